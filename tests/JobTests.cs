/*
 * Checks, under xUnit, what SceneLoader, MainMenu and ClearChildren do to the stub engine's shared
 * static state, creating them through Program's reflection helpers Set, Scenes and Wake.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Program;

public class JobTests
{
    /// <summary>
    /// xUnit makes a new instance per test, so this empties the static scene list between tests.
    /// </summary>
    public JobTests() => SceneManager.loadedScenes.Clear();

    [Fact]
    public void AwakeLoadsOwnScenesUnlessTurnedOff()
    {
        Wake(Set(new SceneLoader(), "scenes", Scenes("Background", "Sky")));
        // This loader has no scenes and loadOnAwake off, so only the first two scenes remain.
        Wake(Set(new SceneLoader(), "loadOnAwake", false));
        Assert.Equal(["Background", "Sky"], SceneManager.loadedScenes);
    }

    [Fact]
    public void PlayGameLoadsScenesAndHidesMenu()
    {
        var menu = Set(Set(new MainMenu(), "sceneLoader", new SceneLoader()), "scenesToLoadOnPlay", Scenes("Level1"));
        menu.PlayGame();
        Assert.Equal(["Level1"], SceneManager.loadedScenes);
        Assert.False(menu.gameObject.activeSelf);
    }

    [Fact]
    public void QuitGameQuits()
    {
        var quit = false;
        Application.quitting += () => quit = true;
        new MainMenu().QuitGame();
        Assert.True(quit);
    }

    [Fact]
    public void DestroyChildrenRemovesEveryChildAtFrameEnd()
    {
        var clear = new ClearChildren();
        for (var i = 0; i < 3; i++)
            new GameObject().transform.SetParent(clear.transform);
        clear.DestroyChildren();
        // Needed because Destroy only queues removal until frame end.
        Object.EndFrame();
        Assert.Equal(0, clear.transform.childCount);
    }

    [Fact]
    public void UnloadScenesUnloadsOnlyTheGivenScene()
    {
        var loader = new SceneLoader();
        loader.LoadScenes(Scenes("Level1", "Level2"));
        loader.UnloadScenes(Scenes("Level1")[0]);
        Assert.Equal(["Level2"], SceneManager.loadedScenes);
    }
}
