using System;
using UnityEngine;

/// <summary>
/// The start: builds the scene and runs the engine's loop on typed commands from standard input. An
/// optional first argument seeds Random, so that a run can be repeated.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length > 0)
        {
            UnityEngine.Random.InitState(int.Parse(args[0]));
        }
        EngineLoop.NewScene();
        DungeonScene.Build();
        Host host = new Host(Console.Out);
        host.Frame();
        Console.WriteLine("Commands: touch NAME, leave NAME, bump NAME SECONDS, click NAME, send NAME METHOD [VALUE], key E, wait SECONDS, show NAME, scene");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            host.Run(line);
        }
    }
}
