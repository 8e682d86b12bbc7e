/*
 * Checks through the shared host that a server's config values are taken only when the client and
 * server versions match. It also checks that a locked server config stops a non-admin's own file
 * edits from changing the lock, while an admin's edits still apply. Each file edit is confirmed by
 * waiting for a piece's costs to change before the lock is checked.
 */
using System.IO;
using BepInEx;
using BepInEx.Configuration;
using ServerSync;
using Xunit;
using static ValvoLor.ValvoLorPlugin;

namespace ValvoLor.Tests;

[Collection("host")]
public class ConfigSyncTests(Host host)
{
    /// <summary>Edits the lock in the file as a player would, with a piece's costs as a marker
    /// that shows when the watcher has reloaded the file.</summary>
    private void EditLockAndWaitForReload(string costs)
    {
        host.EditConfig("1 - General", "Lock Configuration", "Off");
        host.EditConfig("RWJ_ShojiDoor02", "Crafting Costs", costs);
        // The amount is the middle field of "item:amount:returned", so "FineWood:2:True" waits
        // until the first requirement's amount is 2.
        Assert.True(Host.RunQueuedWorkUntil(() => host.Piece("RWJ_ShojiDoor02").m_resources[0].m_amount == int.Parse(costs.Split(':')[1])));
    }

    [Fact]
    public void ServerValuesApplyOnlyToTheSameVersionAndTheLockHoldsThemForNonAdmins()
    {
        // Bind returns the entry the plugin already holds under this section and key when the
        // types match, so locked is the plugin's live entry.
        ConfigEntry<Toggle> locked = host.Plugin.Config.Bind("1 - General", "Lock Configuration", Toggle.On, new ConfigDescription(""));
        string serverConfig = Path.Combine(Paths.ConfigPath, "server.cfg");
        File.WriteAllText(serverConfig, "[1 - General]\nLock Configuration = Off\n");
        locked.Value = Toggle.On;

        // A mismatched version gives one message naming both versions and leaves the lock as it
        // was.
        string refusal = Assert.Single(ConfigSync.ConnectToServer("1.0.1", serverConfig, false));
        Assert.Contains("1.0.1", refusal);
        Assert.Contains("1.0.2", refusal);
        Assert.Equal(Toggle.On, locked.Value);

        ConfigSync.ConnectToServer("1.0.2", serverConfig, false);
        Assert.Equal(Toggle.Off, locked.Value);

        File.WriteAllText(serverConfig, "[1 - General]\nLock Configuration = On\n");
        ConfigSync.ConnectToServer("1.0.2", serverConfig, false);
        EditLockAndWaitForReload("FineWood:1:True");
        Assert.Equal(Toggle.On, locked.Value);

        ConfigSync.ConnectToServer("1.0.2", serverConfig, true);
        // The costs differ from the previous edit, so the wait cannot succeed on the old value.
        EditLockAndWaitForReload("FineWood:2:True");
        Assert.Equal(Toggle.Off, locked.Value);
    }
}
