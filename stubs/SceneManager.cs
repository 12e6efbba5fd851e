// Plain stand-in for Unity's scene manager; a load is done at once.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public enum LoadSceneMode { Single, Additive }

public static class SceneManager
{
    public static List<string> loadedScenes { get; } = [];

    public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
    {
        if (mode == LoadSceneMode.Single)
            loadedScenes.Clear();
        loadedScenes.Add(sceneName);
        return new();
    }

    public static void UnloadSceneAsync(string sceneName) => loadedScenes.Remove(sceneName);
}
