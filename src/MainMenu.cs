/*
 * Menu buttons start play by loading the configured scenes additively through a SceneLoader, then
 * hide the menu, or quit.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{
    [SerializeField]
    private SceneLoader sceneLoader = default;
    [SerializeField]
    private SceneField[] scenesToLoadOnPlay = default;

    public void PlayGame()
    {
        sceneLoader.LoadScenes(scenesToLoadOnPlay);
        gameObject.SetActive(false);
    }

    public void QuitGame()
    {
        Application.Quit();
    }
}
