// Plays the engine's part for a menu scene.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

Application.quitting += () => Console.WriteLine("Quit");
// Set fills the private scenes field; Wake then runs the private Awake by reflection, as the
// engine would.
var loader = Set(new SceneLoader(), "scenes", Scenes("Background"));
Wake(loader);
// Each command-line argument becomes a scene to load on play.
var menu = Set(Set(new MainMenu(), "sceneLoader", loader), "scenesToLoadOnPlay", Scenes(args));
menu.PlayGame();
var clear = new ClearChildren();
foreach (var arg in args)
    new GameObject().transform.SetParent(clear.transform);
clear.DestroyChildren();
// Destroy only queues, so without this the children would still be counted.
UnityEngine.Object.EndFrame();
Console.WriteLine($"Loaded: {string.Join(", ", SceneManager.loadedScenes)}; menu shows: {menu.gameObject.activeSelf}; children left: {clear.transform.childCount}");
menu.QuitGame();

public partial class Program
{
    /// <summary>
    /// Looks the field up on T, the static type, and returns target for chaining; a wrong name
    /// makes GetField return null and SetValue throw.
    /// </summary>
    public static T Set<T>(T target, string field, object value)
    {
        typeof(T).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        return target;
    }

    public static SceneField[] Scenes(params string[] names) =>
        Array.ConvertAll(names, name => Set(new SceneField(), "sceneName", name));

    public static void Wake(object target) => target.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
}
