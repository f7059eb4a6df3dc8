// A plain stand-in for the game, Unity and BepInEx: the members the plugin calls, and the start.
using System.Numerics;
using System.Reflection;
using UnityEngine;

namespace BepInEx
{
    /// <summary>
    /// Imitates the BepInEx and Unity members the plugin uses; each input line is one frame of held
    /// keys.
    /// </summary>
    class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin
    {
    }
}

namespace UnityEngine
{
    enum KeyCode
    {
        Minus, Equals, LeftAlt
    }

    static class Input
    {
        public static string[] Keys;

        public static bool GetKey(KeyCode key) => Keys.Contains(key.ToString());

        /// <summary>
        /// Unlike Unity, this is true on every frame the key is held, not just the first.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => GetKey(key);
    }

    class Transform
    {
        public Vector3 forward;
    }

    class Rigidbody
    {
        public Vector3 velocity;
    }

    class GameObject
    {
        public static Dictionary<string, GameObject> Scene = new();
        public Transform transform = new();
        public Rigidbody rigidbody;

        public GameObject(string name)
        {
            Scene[name] = this;
        }

        public static GameObject Find(string name) => Scene.GetValueOrDefault(name);

        public T GetComponent<T>() where T : class => rigidbody as T;
    }
}

class HudMessageReceiver
{
    public void SendHudMessage(string message) => Console.WriteLine(message);
}

class MonoSingleton<T> where T : new()
{
    public static T Instance = new();
}

static class Host
{
    public static void Main()
    {
        var plugin = new UltraJetpack.UltraJetpack();
        var player = new GameObject("Player") { rigidbody = new() };
        new GameObject("Main Camera").transform.forward = Vector3.UnitZ;
        for (string line; (line = Console.ReadLine()) != null; Console.WriteLine(player.rigidbody.velocity))
        {
            Frame(plugin, line);
        }
    }

    public static void Frame(object plugin, string keys)
    {
        Input.Keys = keys.Split(' ');
        foreach (var step in new[] { "Update", "FixedUpdate" })
        {
            plugin.GetType().GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
        }
    }
}
