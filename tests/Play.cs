using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using UnityEngine;

/// <summary>Runs the host example (player/) as the program runs: its own process, a save folder of its own,
/// typed lines on standard input; gives back what it printed.</summary>
public sealed class Play : IDisposable
{
    public string StateDir { get; } = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
    public Dictionary<string, string> Settings { get; } = new Dictionary<string, string> { ["UNITY_RANDOM_SEED"] = "7" };

    public string Run(params string[] lines)
    {
        var psi = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Player.dll"))
        {
            RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
        };
        psi.Environment["UNITY_PERSISTENT_DATA_PATH"] = StateDir;
        foreach (var s in Settings) psi.Environment[s.Key] = s.Value;
        using var p = Process.Start(psi);
        var err = p.StandardError.ReadToEndAsync();
        var output = p.StandardOutput.ReadToEndAsync();
        foreach (var line in lines) p.StandardInput.WriteLine(line);
        p.StandardInput.WriteLine("quit");
        p.StandardInput.Close();
        if (!p.WaitForExit(600000)) { p.Kill(true); throw new TimeoutException("the program did not end"); }
        return output.Result + err.Result;
    }

    /// <summary>Adds lines ("i|f|s TAB key TAB value" each) to this run's save, as if the program had saved them.</summary>
    public void Save(string prefs) => File.AppendAllText(Path.Combine(StateDir, "playerprefs.txt"), prefs);

    /// <summary>What the program saved, read back through the stand-in's PlayerPrefs from this run's folder.</summary>
    public int GetInt(string key) => Read(() => PlayerPrefs.GetInt(key));
    public string GetString(string key) => Read(() => PlayerPrefs.GetString(key));
    public float GetFloat(string key) => Read(() => PlayerPrefs.GetFloat(key));

    static readonly object prefsLock = new object();
    T Read<T>(Func<T> get)
    {
        lock (prefsLock)
        {
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", StateDir);
            PlayerPrefs.Reload();
            return get();
        }
    }

    public void Dispose() { try { Directory.Delete(StateDir, true); } catch (IOException) { } }
}
