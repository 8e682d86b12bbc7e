// Replacement for ServerSync, an outside library that no registry serves: config entries that a
// server's values override, a locking entry, and a version check. The game's server is not
// rebuilt: what a server would send, its mod version and its config values, comes from the host
// through ConnectToServer.
using System;
using System.Collections.Generic;
using System.Linq;
using BepInEx.Configuration;

namespace ServerSync
{
    public class ConfigSync
    {
        private static readonly List<ConfigSync> ConfigSyncs = new();
        private readonly List<SyncedConfigEntry> _entries = new();
        private Dictionary<(string, string), object> _serverValues = new();
        private ConfigEntryBase? _lockingEntry;
        private bool _locked;
        private bool _isAdmin;

        public ConfigSync(string name)
        {
            DisplayName = name;
            ConfigSyncs.Add(this);
        }

        public string DisplayName { get; set; }
        public string? CurrentVersion { get; set; }
        public string? MinimumRequiredVersion { get; set; }

        public SyncedConfigEntry<T> AddConfigEntry<T>(ConfigEntry<T> configEntry)
        {
            SyncedConfigEntry<T> synced = new(configEntry);
            _entries.Add(synced);
            // While connected and locked, a non-admin's change to a synced entry is put back.
            configEntry.SettingChanged += (_, _) =>
            {
                if (_locked && !_isAdmin && synced.SynchronizedConfig &&
                    _serverValues.TryGetValue((configEntry.Section, configEntry.Key), out object? serverValue) &&
                    !Equals(configEntry.BoxedValue, serverValue))
                {
                    configEntry.BoxedValue = serverValue;
                }
            };
            return synced;
        }

        /// <summary>While connected, a non-zero value of this entry locks the synced entries.</summary>
        public SyncedConfigEntry<T> AddLockingConfigEntry<T>(ConfigEntry<T> lockingConfig) where T : IConvertible
        {
            _lockingEntry = lockingConfig;
            return _entries.OfType<SyncedConfigEntry<T>>().FirstOrDefault(e => e.Entry == lockingConfig) ??
                AddConfigEntry(lockingConfig);
        }

        /// <summary>Connects every ConfigSync to a server running the given mod version with the
        /// values of the given config file; returns what was refused or applied.</summary>
        public static List<string> ConnectToServer(string serverVersion, string serverConfigPath, bool isAdmin)
        {
            Dictionary<(string, string), string> serverValues = ConfigFile.ReadValues(serverConfigPath);
            return ConfigSyncs.SelectMany(sync => sync.Connect(serverVersion, serverValues, isAdmin)).ToList();
        }

        private List<string> Connect(string serverVersion, Dictionary<(string, string), string> serverValues, bool isAdmin)
        {
            // The server requires its own version, as this mod requires its own.
            Version version = new(serverVersion);
            if (version < new Version(MinimumRequiredVersion ?? "0.0") || new Version(CurrentVersion ?? "0.0") < version)
            {
                return new List<string>
                {
                    $"{DisplayName}: refused: the server runs version {serverVersion}, this client runs " +
                    $"{CurrentVersion} and needs at least {MinimumRequiredVersion}"
                };
            }
            List<string> applied = new();
            _isAdmin = isAdmin;
            _serverValues = new Dictionary<(string, string), object>();
            foreach (SyncedConfigEntry synced in _entries)
            {
                ConfigEntryBase entry = synced.Entry;
                if (synced.SynchronizedConfig && serverValues.TryGetValue((entry.Section, entry.Key), out string? text))
                {
                    entry.BoxedValue = _serverValues[(entry.Section, entry.Key)] = ConfigFile.Parse(text, entry.SettingType);
                    applied.Add($"{DisplayName}: [{entry.Section}] {entry.Key} = {entry.BoxedValue} (the server's)");
                }
                else
                {
                    applied.Add($"{DisplayName}: [{entry.Section}] {entry.Key} = {entry.BoxedValue} (kept)");
                }
            }
            _locked = _lockingEntry != null && Convert.ToInt32(_lockingEntry.BoxedValue) != 0;
            return applied;
        }
    }

    public class SyncedConfigEntry
    {
        internal readonly ConfigEntryBase Entry;

        internal SyncedConfigEntry(ConfigEntryBase entry) => Entry = entry;

        /// <summary>If true, a server's value replaces the local one while connected.</summary>
        public bool SynchronizedConfig { get; set; } = true;
    }

    public class SyncedConfigEntry<T> : SyncedConfigEntry
    {
        internal SyncedConfigEntry(ConfigEntry<T> entry) : base(entry)
        {
        }
    }
}
