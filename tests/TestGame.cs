using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the example host does: the game server stand-in on the example save, and the
/// scene built and awake.
/// </summary>
static class TestGame
{
    public static void Start(string channel = "HMReceiver")
    {
        GameDefine.THIRD_PARTY_ID = 0;
        ChannelSDK.answerPaid = false;
        Application.isPlaying = true;
        GameData.Instance.playerInfo = null;
        GameServer.Load(Path.Combine(AppContext.BaseDirectory, "save.json"));
        Scene.Build(channel);
    }

    /// <summary>
    /// Logs in the way the channel kit does, by a LoginEvent message to LowerAPI.
    /// </summary>
    public static void Login(string channel = "HMReceiver")
    {
        Start(channel);
        Send("LowerAPI", "LoginEvent", "uid-1");
    }

    public static void Send(string path, string method, object arg = null)
    {
        Engine.FindPath(path).SendMessage(method, arg);
    }

    public static GameObject Go(string path)
    {
        return Engine.FindPath(path);
    }

    public static T Get<T>(string path) where T : class
    {
        return Go(path).GetComponent<T>();
    }

    public static string Text(string path)
    {
        return Get<UILabel>(path).text;
    }

    public static string Sprite(string path)
    {
        return Get<UISprite>(path).spriteName;
    }

    public static bool Active(string path)
    {
        return Go(path).activeSelf;
    }

    public static PlayerInfo Player
    {
        get { return GameData.Instance.playerInfo; }
    }

    public static string LastRequest
    {
        get { return GameServer.requests[GameServer.requests.Count - 1]; }
    }
}
