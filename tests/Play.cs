// A run of the host, as a person plays it: typed commands in, what the device shows and plays out.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Play
{
    private readonly StringWriter output = new StringWriter();
    private readonly GameHost host;
    private int read;

    /// <summary>Starts the host at Preloader, with PlayerPrefs in memory unless a file is named.</summary>
    public Play(string prefsFile = null)
    {
        host = new GameHost(output, prefsFile);
        host.Start();
    }

    /// <summary>Runs the commands and returns what they printed.</summary>
    public string Do(params string[] commands)
    {
        foreach (string command in commands) host.Execute(command);
        string all = output.ToString();
        string text = all.Substring(read);
        read = all.Length;
        return text;
    }

    /// <summary>Through the intro to the main menu, then to the scene.</summary>
    public static Play In(string scene, params string[] before)
    {
        var play = new Play();
        play.Do(before);
        play.Do("wait 9");
        if (scene != "MainMenu") play.Do("load " + scene, "wait 0.1");
        return play;
    }

    public static T Find<T>(string name) where T : Component
    {
        GameObject go = GameObject.Find(name);
        Assert.True(go != null, "no active object " + name);
        return go.GetComponent<T>();
    }

    public static bool Shown(string name) { return GameObject.Find(name) != null; }

    /// <summary>A component of an object of the scene, shown or hidden.</summary>
    public static T Any<T>(string name) where T : Component
    {
        GameObject go = System.Array.Find(GameObject.FindObjectsInScene(), g => g.name == name);
        Assert.True(go != null, "no object " + name);
        return go.GetComponent<T>();
    }
}

/// <summary>What a player does in the ball games, in the host's commands.</summary>
public static class Moves
{
    public static string BallName() { return GameObject.FindWithTag("Ball").name; }

    /// <summary>Finger down on the ball, a short hold, and up over the cans.</summary>
    public static string Throw(this Play play, float hold = 0.2f)
    {
        return play.Do("press " + BallName(), "wait " + hold.ToString(System.Globalization.CultureInfo.InvariantCulture), "release 540 1100");
    }

    /// <summary>Every can of the level into the catch area.</summary>
    public static string ClearLevel(this Play play, string catchArea)
    {
        var text = new System.Text.StringBuilder();
        foreach (GameObject can in GameObject.FindGameObjectsWithTag("Can")) text.Append(play.Do("hit " + can.name + " " + catchArea));
        return text.ToString();
    }

    public static int Cans() { return GameObject.FindGameObjectsWithTag("Can").Length; }
}
