// The scenes the host builds, by name, as the game's scene files would hold them.
using System;
using System.Collections.Generic;

public static partial class Scenes
{
    /// <summary>
    /// Maps each scene name to the action that builds it. Lookups use the default string comparer,
    /// so a name must match exactly, case included.
    /// </summary>
    private static readonly Dictionary<string, Action> all = new Dictionary<string, Action>
    {
        { "Preloader", Preloader },
        { "MainMenu", MainMenu },
        { "TinShotClassic", TinShotClassic },
        { "GameOverMenuClassic", GameOverMenuClassic },
        { "TinShotDuet", TinShotDuet },
        { "TinShotBotRival", TinShotBotRival },
        { "GameOverDuet", GameOverDuet },
        { "GameOverBotRival", GameOverBotRival },
        { "TinShotDuel", TinShotDuel },
        { "GameOverDuel", GameOverDuel },
    };

    public static bool Exists(string name) { return all.ContainsKey(name); }

    /// <summary>
    /// Returns the builder without running it, or null for a name not in the table.
    /// </summary>
    public static Action Build(string name) { return all.TryGetValue(name, out Action build) ? build : null; }
}
