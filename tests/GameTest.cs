using System;
using System.IO;
using PreviewLabs;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty save, with time running, as a new user's first run does.
/// </summary>
public abstract class GameTest
{
    protected GameTest()
    {
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1f;
    }

    /// <summary>
    /// What the engine stand-in prints while the action runs.
    /// </summary>
    protected static string Printed(Action action)
    {
        TextWriter console = Console.Out;
        var printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
    }

    /// <summary>
    /// Adds the start to a GameObject, as the engine and the example do.
    /// </summary>
    protected static string StartGame()
    {
        return Printed(() => new GameObject("Main").AddComponent<GameStart>());
    }
}
