using System;
using UnityEngine;

/// <summary>
/// Plays the engine's part for the game's one scene. The display's modes are the arguments,
/// WIDTHxHEIGHT each; each line on standard input is one action of the player.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        Resolution[] modes = new Resolution[args.Length];
        for (int i = 0; i < args.Length; i++)
        {
            string[] sides = args[i].Split('x');
            if (sides.Length != 2 || !int.TryParse(sides[0], out modes[i].width) || !int.TryParse(sides[1], out modes[i].height))
            {
                Console.Error.WriteLine("usage: Example [WIDTHxHEIGHT ...] < actions");
                return 2;
            }
        }
        var scene = new Scene(modes);
        Print(scene);
        string line;
        while (!scene.Ended && (line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0)
            {
                continue;
            }
            Console.WriteLine("> " + line);
            if (!scene.Act(line))
            {
                Console.WriteLine("unknown action: " + line);
            }
            else if (!scene.Ended)
            {
                Print(scene);
            }
        }
        return 0;
    }

    static void Print(Scene scene)
    {
        foreach (string change in scene.Changes())
        {
            Console.WriteLine("  " + change);
        }
    }
}
