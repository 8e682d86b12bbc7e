/*
 * Checks that editing the plugin's config file changes a piece once queued work has run. It also
 * checks that an unparsable station is logged while the old station stays, and that a value set
 * only in memory reaches the file when the plugin object is destroyed.
 */
using System;
using System.IO;
using BepInEx.Configuration;
using Xunit;

namespace ValvoLor.Tests;

[Collection("host")]
public class ConfigTests(Host host)
{
    [Fact]
    public void EditedFileTakesEffectBadValueIsLoggedAndMemoryIsSavedOnDestroy()
    {
        Piece house = host.Piece("RWJ_JAPANHOUSE01");
        host.EditConfig("RWJ_JAPANHOUSE01", "Crafting Costs", "Wood:5:False");
        Assert.True(Host.RunQueuedWorkUntil(() =>
            house.m_resources is [{ m_resItem: "Wood", m_amount: 5, m_recover: false }]));

        StringWriter log = new();
        TextWriter console = Console.Out;
        // Log sources write to Console, so output is captured here and restored in finally, so
        // that a failed wait does not leave later tests writing into this buffer.
        Console.SetOut(log);
        try
        {
            host.EditConfig("RWJ_JAPANHOUSE01", "Crafting Station", "NoSuchTable");
            Assert.True(Host.RunQueuedWorkUntil(() =>
                log.ToString().Contains("There was an issue loading your SoltaTor.ValvoLor.cfg")));
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("Please check your config entries for spelling and format!", log.ToString());
        Assert.Equal("Workbench", house.m_craftingStation);

        // Setting Value in this stub does not save the file, so the file check below shows that
        // the save comes from Destroy.
        ConfigEntry<string> costs = host.Plugin.Config.Bind("RWJ_JAPANHOUSE01", "Crafting Costs", "", new ConfigDescription(""));
        costs.Value = "Stone:7:True";
        UnityEngine.Object.Destroy(host.Plugin.gameObject);
        Assert.Contains("Crafting Costs = Stone:7:True", File.ReadAllText(host.ConfigFilePath));
    }
}
