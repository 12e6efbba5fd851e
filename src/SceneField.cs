using UnityEngine;

[System.Serializable]
public class SceneField
{
    [SerializeField]
    private Object sceneAsset = default;

    [SerializeField]
    private string sceneName = "";
    public string SceneName { get { return sceneName; } }

    // makes it work with the existing Unity methods (LoadLevel/LoadScene)
    public static implicit operator string(SceneField sceneField)
    {
        // Only the stored name is used for loading; the asset field plays no part here.
        return sceneField.SceneName;
    }
}
