using System.IO;
using System.Linq;
using DungeonKIT;
using HeathenEngineering.SteamAPI;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a new copy of the example host's scene, with Random seeded, and drives it
/// through the host's typed commands or the scripts' own methods.
/// </summary>
public abstract class SceneTest
{
    protected readonly StringWriter output = new StringWriter();
    protected readonly Host host;

    protected SceneTest()
    {
        UnityEngine.Random.InitState(1);
        EngineLoop.NewScene();
        DungeonScene.Build();
        host = new Host(output);
        host.Frame();
    }

    protected void Run(params string[] lines)
    {
        foreach (string line in lines)
        {
            host.Run(line);
        }
    }

    /// <summary>
    /// The active object of that name made last, as the host's commands pick it.
    /// </summary>
    protected static GameObject Named(string name)
    {
        return Host.Newest(name);
    }

    protected static T Get<T>(string name)
    {
        return Named(name).GetComponent<T>();
    }

    protected static int ActiveChildren(GameObject go)
    {
        return Enumerable.Range(0, go.transform.childCount).Count(i => go.transform.GetChild(i).gameObject.activeSelf);
    }

    /// <summary>
    /// The scene's root made last: the newest room.
    /// </summary>
    protected static GameObject NewestRoot()
    {
        return UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects().OrderBy(go => go.GetInstanceID()).Last();
    }

    protected static string Played(string name)
    {
        return Get<AudioSource>(name).played.LastOrDefault()?.name;
    }

    protected static PlayerStats Stats
    {
        get { return PlayerStats.Instance; }
    }

    protected static ItemMaker Maker
    {
        get { return Get<ItemMaker>("COOKERS"); }
    }

    protected static ExampleLeaderboardScoring Board
    {
        get { return Get<ExampleLeaderboardScoring>("LeaderboardS"); }
    }
}
