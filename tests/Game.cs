// Runs the game as the README starts it, one process a test: a prefs file, typed commands, the printed lines.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Game
{
    readonly List<string> commands = new List<string>();
    List<string> ran;
    readonly string prefs = Path.GetTempFileName();
    (int x, int y) aim = (400, 360);
    public string[] Lines = new string[0];

    public static readonly string[] StoreButtons = { "ADS_FREE", "UNLOCK_ALL_WEAPONS", "UNLOCK_ALL_LEVEL", "UNLOCK_LEVEL_6TO10",
        "UNLOCK_LEVEL_11TO20", "UNLOCK_LEVEL_21TO30", "COIN_20000", "COIN_50000", "COIN_75000", "COIN_100000", "COIN_150000", "COIN_300000" };

    public Game(params string[] savedPrefs) => File.WriteAllLines(prefs, savedPrefs);

    /// <summary>A prefs file with levels 1 to n-1 completed, so level n is open.</summary>
    public static Game Upto(int level, params string[] more) =>
        new Game(Enumerable.Range(1, level - 1).Select(i => "LevelComplete" + i + "=1").Concat(more).ToArray());

    public Game Do(params string[] lines)
    {
        commands.AddRange(lines);
        return this;
    }

    /// <summary>Menu, weapon, level: the way a player reaches a level.</summary>
    public Game ToLevel(int level) => Do("SplashScreenManager.PLAY", "WeaponManager.CONTINUE",
        "SelectLevelManager.OnClickedButton Button_Level" + level, "SelectLevelManager.Continue Continue_Button");

    /// <summary>Drags the aim onto bottle k's body or cap, or onto a world point.</summary>
    public Game Aim(int bottle, bool cap = false) => AimAt(-17 + 2 * bottle, cap ? -1 : -3);

    public Game AimAt(float x, float y)
    {
        var to = ((int)(400 + 15 * x), (int)(300 + 15 * y));
        Do($"touch began {aim.x} {aim.y}", $"touch moved {to.Item1} {to.Item2}", $"touch ended {to.Item1} {to.Item2}");
        aim = to;
        return this;
    }

    public Game Run()
    {
        var host = Path.Combine(AppContext.BaseDirectory, "Host.dll");
        var start = new ProcessStartInfo("dotnet", $"\"{host}\" \"{prefs}\"") { RedirectStandardInput = true, RedirectStandardOutput = true };
        using var process = Process.Start(start);
        var output = process.StandardOutput.ReadToEndAsync();
        foreach (var line in commands) process.StandardInput.WriteLine(line);
        process.StandardInput.Close();
        Assert.True(process.WaitForExit(60000), "the game did not end");
        Lines = output.Result.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
        ran = commands.ToList();
        commands.Clear();
        aim = (400, 360);
        return this;
    }

    /// <summary>The last show line of that object.</summary>
    public string Show(string name) => Lines.LastOrDefault(l => l.StartsWith("show " + name + " ")) ?? "";

    /// <summary>The lines of each show command of that name, in order.</summary>
    public string[][] Shows(string name)
    {
        var lines = Lines.Where(l => l.StartsWith("show " + name + " ")).ToArray();
        int shows = ran.Count(c => c == "show " + name);
        return lines.Chunk(lines.Length / shows).ToArray();
    }

    /// <summary>The position a show line prints.</summary>
    public static float[] Position(string line) =>
        line.Split("position=(")[1].Split(')')[0].Split(", ").Select(n => float.Parse(n, System.Globalization.CultureInfo.InvariantCulture)).ToArray();

    public bool Printed(string text) => Lines.Any(l => l.Contains(text));

    public int Pref(string key) =>
        File.ReadAllLines(prefs).Where(l => l.StartsWith(key + "=")).Select(l => int.Parse(l.Substring(key.Length + 1))).FirstOrDefault();

    public void NoErrors() => Assert.DoesNotContain(Lines, l => l.StartsWith("error") || l.StartsWith("unknown") || l.StartsWith("not pressed"));
}
