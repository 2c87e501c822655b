using System;
using System.Threading;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

/// <summary>
/// Does the engine's part for the tests: a new scene, and frames run until something happens.
/// </summary>
internal static class Scene
{
    public static void Reset()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        GUIManager.IsInputEnabled = false;
        Application.platform = RuntimePlatform.Android;
        Social.localUser = new GameCenterUser("gc-" + Guid.NewGuid(), new GameCenterUser("gc-friend"));
    }

    public static T Add<T>(string json = null) where T : MonoBehaviour
    {
        T component = new GameObject(typeof(T).Name).AddComponent<T>();
        if (json != null)
        {
            JsonUtility.FromJsonOverwrite(json, component);
        }
        return component;
    }

    public static void RunUntil(Func<bool> condition, double seconds = 10)
    {
        DateTime deadline = DateTime.UtcNow.AddSeconds(seconds);
        while (!condition())
        {
            Assert.True(DateTime.UtcNow < deadline, "Timed out waiting for the scene.");
            Engine.RunFrame();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Runs one frame with a tap on the button with that label, and returns what it wrote to the console.
    /// </summary>
    public static string Tap(string label)
    {
        var output = new System.IO.StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            Engine.Tap(label);
            Engine.RunFrame();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    public static void RunFor(double seconds)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(seconds);
        RunUntil(() => DateTime.UtcNow >= end, seconds + 5);
    }
}
