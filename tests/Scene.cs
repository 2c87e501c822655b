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

    public static void RunFor(double seconds)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(seconds);
        RunUntil(() => DateTime.UtcNow >= end, seconds + 5);
    }
}
