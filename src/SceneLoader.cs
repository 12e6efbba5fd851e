/*
 * Loads scenes additively, on Awake when loadOnAwake is set or on request, and polls until every
 * load finishes; single scenes can be unloaded asynchronously.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Threading.Tasks;

public class SceneLoader : MonoBehaviour
{
    [SerializeField]
    private bool loadOnAwake = true;
    [SerializeField]
    [Tooltip("All scenes will be loaded additive")]
    private SceneField[] scenes;

    private void Awake()
    {
        if (!loadOnAwake)
            return;

        LoadScenes();
    }

    public void LoadScenes()
    {
        LoadScenes(scenes);
    }

    /// <summary>
    /// Being async void, it returns to the caller at its first await and cannot be awaited.
    /// </summary>
    public async void LoadScenes(SceneField[] scenes)
    {
        var loadTasks = new AsyncOperation[scenes.Length];
        for (var i = 0; i < scenes.Length; i++)
        {
            // SceneField converts implicitly to its scene name here.
            loadTasks[i] = SceneManager.LoadSceneAsync(scenes[i], LoadSceneMode.Additive);
        }
        while (true)
        {
            var done = true;
            for (var i = 0; i < scenes.Length; i++)
            {
                if (!loadTasks[i].isDone)
                {
                    done = false;
                    break;
                }
            }
            // Polls every 100 ms; an empty array breaks out on the first pass.
            if (done) break;
            await Task.Delay(100);
        }
    }

    public void UnloadScenes(SceneField scene)
    {
        SceneManager.UnloadSceneAsync(scene);
    }
}
