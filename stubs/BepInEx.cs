// Stand-in for BepInEx, the plugin loader that hosts this plugin: the plugin attribute and base
// class, the paths, console logging, the main-thread queue, the config file and the chainloader.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using BepInEx.Configuration;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Version is dropped in this stub, while BepInEx keeps it on the attribute as its Version
        /// property.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
        }

        public string GUID { get; }
        public string Name { get; }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            string guid = GetType().GetCustomAttribute<BepInPlugin>()!.GUID;
            Config = new ConfigFile(Path.Combine(Paths.ConfigPath, guid + ".cfg"));
        }

        public ConfigFile Config { get; }
    }

    public static class Paths
    {
        public static string ConfigPath { get; set; } = "";
    }

    /// <summary>Work handed to the main thread by other threads waits here until the host runs it.</summary>
    public static class ThreadingHelper
    {
        private static readonly ConcurrentQueue<Action> Queue = new();

        public static ISynchronizeInvoke SynchronizingObject { get; } = new MainThreadInvoker();

        /// <summary>Runs on the calling (main) thread everything queued so far.</summary>
        public static void RunQueuedWork()
        {
            while (Queue.TryDequeue(out Action? work)) work();
        }

        private sealed class MainThreadInvoker : ISynchronizeInvoke
        {
            /// <summary>
            /// This is always true in this stub. BepInEx answers it by checking whether the caller
            /// is on the main thread, and it runs the queued work each frame from its own Update
            /// instead of waiting for the host to call RunQueuedWork.
            /// </summary>
            public bool InvokeRequired => true;

            public IAsyncResult BeginInvoke(Delegate method, object?[]? args)
            {
                TaskCompletionSource<object?> result = new();
                Queue.Enqueue(() =>
                {
                    try
                    {
                        result.SetResult(method.DynamicInvoke(args));
                    }
                    catch (TargetInvocationException e)
                    {
                        result.SetException(e.InnerException!);
                    }
                });
                return result.Task;
            }

            public object? EndInvoke(IAsyncResult result) => ((Task<object?>)result).GetAwaiter().GetResult();

            public object? Invoke(Delegate method, object?[]? args) => EndInvoke(BeginInvoke(method, args));
        }
    }

    public class UnityInput
    {
        public static UnityInput Current { get; } = new();

        public IEnumerable<KeyCode> SupportedKeyCodes => Enum.GetValues<KeyCode>();
    }
}

namespace BepInEx.Logging
{
    public static class Logger
    {
        /// <summary>
        /// BepInEx also registers a new source in Logger.Sources, and each source hands its
        /// messages to the registered log listeners. Here a source only writes straight to the
        /// console.
        /// </summary>
        public static ManualLogSource CreateLogSource(string sourceName) => new(sourceName);
    }

    public class ManualLogSource
    {
        private readonly string _sourceName;

        public ManualLogSource(string sourceName) => _sourceName = sourceName;

        public void LogDebug(object data) => Console.WriteLine($"[Debug  :{_sourceName,10}] {data}");

        public void LogError(object data) => Console.WriteLine($"[Error  :{_sourceName,10}] {data}");
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        public static List<BaseUnityPlugin> Plugins { get; } = new();

        /// <summary>Makes a GameObject for each [BepInPlugin] type of the assembly and adds the
        /// plugin to it, which runs its Awake.</summary>
        public static void LoadPlugins(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes().Where(t => t.GetCustomAttribute<BepInPlugin>() != null))
            {
                // Each plugin gets its own GameObject in this stub, while BepInEx adds every
                // plugin to its one manager object.
                GameObject gameObject = new(type.GetCustomAttribute<BepInPlugin>()!.Name);
                Plugins.Add((BaseUnityPlugin)gameObject.AddComponent(type));
            }
        }
    }
}

namespace BepInEx.Configuration
{
    /// <summary>A BepInEx config file: [Section] headers, each entry's description as a "## "
    /// line above it, then "Key = Value".</summary>
    public class ConfigFile
    {
        private readonly string _path;
        private readonly List<ConfigEntryBase> _entries = new();
        private Dictionary<(string, string), string> _fileValues;

        /// <summary>Whether binding a new entry saves the file.</summary>
        public bool SaveOnConfigSet { get; set; } = true;

        public ConfigFile(string configPath)
        {
            _path = configPath;
            _fileValues = File.Exists(_path) ? ReadValues(_path) : new();
        }

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription)
        {
            // An entry already bound under another type is not returned here but bound a second
            // time. BepInEx throws for that instead. AcceptableValues are ignored throughout this
            // stub.
            if (_entries.FirstOrDefault(e => e.Section == section && e.Key == key) is ConfigEntry<T> bound) return bound;
            ConfigEntry<T> entry = new(section, key, defaultValue, configDescription);
            _entries.Add(entry);
            if (_fileValues.TryGetValue((section, key), out string? text)) entry.Value = (T)Parse(text, typeof(T));
            else if (SaveOnConfigSet) Save();
            return entry;
        }

        /// <summary>Rereads every bound entry from the file; a value that does not parse throws.</summary>
        public void Reload()
        {
            _fileValues = ReadValues(_path);
            foreach (ConfigEntryBase entry in _entries)
            {
                if (_fileValues.TryGetValue((entry.Section, entry.Key), out string? text))
                    entry.BoxedValue = Parse(text, entry.SettingType);
            }
        }

        /// <summary>Writes every bound entry, keeping the file's entries that nothing has bound yet.</summary>
        public void Save()
        {
            StringBuilder text = new();
            HashSet<(string, string)> bound = _entries.Select(e => (e.Section, e.Key)).ToHashSet();
            var unbound = _fileValues.Where(v => !bound.Contains(v.Key)).ToList();
            ILookup<string, ConfigEntryBase> entriesBySection = _entries.ToLookup(e => e.Section);
            foreach (string section in entriesBySection.Select(g => g.Key).Concat(unbound.Select(v => v.Key.Item1)).Distinct())
            {
                text.AppendLine($"[{section}]");
                foreach (ConfigEntryBase entry in entriesBySection[section])
                {
                    // BepInEx also writes "# Setting type" and "# Default value" lines under the
                    // description, which this stub leaves out.
                    text.AppendLine().AppendLine($"## {entry.Description.Description}");
                    text.AppendLine($"{entry.Key} = {Format(entry.BoxedValue)}");
                }
                foreach (var value in unbound.Where(v => v.Key.Item1 == section))
                {
                    text.AppendLine().AppendLine($"{value.Key.Item2} = {value.Value}");
                }
                text.AppendLine();
            }
            Directory.CreateDirectory(Path.GetDirectoryName(_path)!);
            File.WriteAllText(_path, text.ToString());
        }

        internal static Dictionary<(string, string), string> ReadValues(string path)
        {
            Dictionary<(string, string), string> values = new();
            string section = "";
            foreach (string line in File.ReadAllLines(path).Select(l => l.Trim()))
            {
                if (line.StartsWith('[') && line.EndsWith(']')) section = line[1..^1];
                else if (line.Length > 0 && !line.StartsWith('#') && line.IndexOf('=') is var i and > 0)
                    values[(section, line[..i].Trim())] = line[(i + 1)..].Trim();
            }
            return values;
        }

        /// <summary>Enums by name, numbers and booleans invariantly, strings as they are.</summary>
        internal static object Parse(string text, Type type) =>
            type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);

        private static string Format(object value) => Convert.ToString(value, CultureInfo.InvariantCulture)!;
    }

    public abstract class ConfigEntryBase
    {
        protected ConfigEntryBase(string section, string key, ConfigDescription description)
        {
            Section = section;
            Key = key;
            Description = description;
        }

        public string Section { get; }
        public string Key { get; }
        public ConfigDescription Description { get; }
        public abstract Type SettingType { get; }
        public abstract object BoxedValue { get; set; }
    }

    public sealed class ConfigEntry<T> : ConfigEntryBase
    {
        private T _value;

        internal ConfigEntry(string section, string key, T defaultValue, ConfigDescription description)
            : base(section, key, description) => _value = defaultValue;

        /// <summary>Raised when Value is set to a different value.</summary>
        public event EventHandler? SettingChanged;

        public T Value
        {
            get => _value;
            // Setting Value here only raises SettingChanged. In BepInEx it also clamps to
            // AcceptableValues and saves the file when SaveOnConfigSet is on.
            set
            {
                if (Equals(_value, value)) return;
                _value = value;
                SettingChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override Type SettingType => typeof(T);

        public override object BoxedValue
        {
            get => _value!;
            set => Value = (T)value;
        }
    }

    public class ConfigDescription
    {
        public ConfigDescription(string description, AcceptableValueBase? acceptableValues = null, params object[] tags)
        {
            Description = description;
            AcceptableValues = acceptableValues;
            Tags = tags;
        }

        public string Description { get; }
        public AcceptableValueBase? AcceptableValues { get; }
        public object[] Tags { get; }
    }

    public abstract class AcceptableValueBase
    {
        /// <summary>
        /// The value type is ignored here, while BepInEx keeps it as ValueType.
        /// </summary>
        protected AcceptableValueBase(Type valueType)
        {
        }

        public abstract object Clamp(object value);
        public abstract bool IsValid(object value);
        public abstract string ToDescriptionString();
    }

    public struct KeyboardShortcut
    {
    }
}
