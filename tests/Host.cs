using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using BepInEx;
using BepInEx.Bootstrap;
using UnityEngine;
using ValvoLor;
using Xunit;

namespace ValvoLor.Tests;

/// <summary>Does the host's part once for every test: the plugin loaded through the Chainloader
/// with its config under a new folder, then the game started.</summary>
public sealed class Host
{
    public Host()
    {
        Paths.ConfigPath = Path.Combine(Path.GetTempPath(), "valvolor-tests-" + Guid.NewGuid(), "config");
        Chainloader.LoadPlugins(typeof(ValvoLorPlugin).Assembly);
        new GameObject("_GameMain").AddComponent<ObjectDB>();
    }

    public BaseUnityPlugin Plugin => Chainloader.Plugins.Single();

    public string ConfigFilePath => Path.Combine(Paths.ConfigPath, "SoltaTor.ValvoLor.cfg");

    public List<GameObject> Hammer => ObjectDB.instance.m_pieceTables["Hammer"];

    public Piece Piece(string prefabName) => Hammer.Single(p => p.name == prefabName).GetComponent<Piece>()!;

    /// <summary>Sets a value in the config file on disk, as an edit by hand would.</summary>
    public void EditConfig(string section, string key, string value)
    {
        List<string> lines = File.ReadAllLines(ConfigFilePath).ToList();
        int line = lines.FindIndex(lines.IndexOf($"[{section}]"), l => l.StartsWith(key + " ="));
        lines[line] = $"{key} = {value}";
        File.WriteAllLines(ConfigFilePath, lines);
    }

    /// <summary>Runs the work queued for the main thread until done holds, for ten seconds at most.</summary>
    public static bool RunQueuedWorkUntil(Func<bool> done)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (clock.Elapsed < TimeSpan.FromSeconds(10))
        {
            ThreadingHelper.RunQueuedWork();
            if (done()) return true;
            Thread.Sleep(50);
        }
        return false;
    }
}

[CollectionDefinition("host")]
public class HostCollection : ICollectionFixture<Host>
{
}
