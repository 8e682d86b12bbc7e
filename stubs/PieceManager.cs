// Replacement for PieceManager, an outside library that no registry serves: loads a plugin's
// build pieces from the asset bundle embedded in it, and at the game's start (a Harmony patch on
// ObjectDB.Awake) puts each piece's settings onto its prefab's Piece and the prefab into the piece
// table of each tool it names. With ConfigurationEnabled, a piece gets config entries for its
// costs and crafting station, which take effect when they change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using HarmonyLib;
using LocalizationManager;
using UnityEngine;

namespace PieceManager
{
    public enum CraftingTable
    {
        None, Workbench, Forge, Stonecutter, ArtisanTable
    }

    public class BuildPiece
    {
        public static bool ConfigurationEnabled = false;
        private static readonly List<BuildPiece> RegisteredPieces = new();
        private static readonly Dictionary<string, AssetBundle> Bundles = new();

        public readonly GameObject Prefab;
        public readonly LocalizeKey Name;
        public readonly LocalizeKey Description;
        public readonly RequiredResourcesList RequiredItems = new();
        public readonly BuildingPieceCategory Category = new();
        public readonly CraftingStation Crafting = new();
        public readonly List<string> Tool = new();
        public SpecialProperties SpecialProperties;
        private readonly Assembly _plugin;

        static BuildPiece()
        {
            new Harmony("PieceManager").Patch(AccessTools.DeclaredMethod(typeof(ObjectDB), "Awake"),
                postfix: new HarmonyMethod(AccessTools.DeclaredMethod(typeof(BuildPiece), nameof(RegisterAll))));
        }

        /// <summary>Loads the prefab from the bundle embedded in the calling plugin as
        /// "&lt;assembly&gt;.&lt;folderName&gt;.&lt;assetBundleFileName&gt;".</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuildPiece(string assetBundleFileName, string prefabName, string folderName = "assets")
        {
            _plugin = Assembly.GetCallingAssembly();
            string resource = $"{_plugin.GetName().Name}.{folderName}.{assetBundleFileName}";
            if (!Bundles.TryGetValue(resource, out AssetBundle? bundle))
            {
                Bundles[resource] = bundle = AssetBundle.LoadFromStream(_plugin.GetManifestResourceStream(resource) ??
                    throw new FileNotFoundException($"No asset bundle {resource} in {_plugin.GetName().Name}"));
            }
            Prefab = bundle.LoadAsset<GameObject>(prefabName) ??
                throw new InvalidOperationException($"The asset bundle {assetBundleFileName} has no prefab {prefabName}");
            Name = new LocalizeKey($"piece_{prefabName}");
            Description = new LocalizeKey($"piece_{prefabName}_description");
            RegisteredPieces.Add(this);
        }

        /// <summary>The renderer is not rebuilt: the icon is a blank sprite.</summary>
        public void Snapshot(float lightIntensity = 1.3f) => Prefab.GetComponent<Piece>()!.m_icon = new Sprite { name = Prefab.name };

        private static void RegisterAll(ObjectDB __instance)
        {
            // Bind every piece's entries first, then save each plugin's file once.
            List<ConfigFile> configs = Chainloader.Plugins.Select(p => p.Config).ToList();
            configs.ForEach(config => config.SaveOnConfigSet = false);
            foreach (BuildPiece buildPiece in RegisteredPieces) buildPiece.Register(__instance);
            foreach (ConfigFile config in configs)
            {
                config.SaveOnConfigSet = true;
                config.Save();
            }
        }

        private void Register(ObjectDB objectDB)
        {
            Piece piece = Prefab.GetComponent<Piece>()!;
            piece.m_name = "$" + Name.Key;
            piece.m_description = "$" + Description.Key;
            piece.m_category = Category.Name;
            string costs = string.Join(",", RequiredItems.Items.Select(i => $"{i.Item}:{i.Amount}:{i.Recover}"));
            if (ConfigurationEnabled && !SpecialProperties.NoConfig)
            {
                ConfigFile config = Chainloader.Plugins.First(p => p.GetType().Assembly == _plugin).Config;
                ConfigEntry<string> costsEntry = config.Bind(Prefab.name, "Crafting Costs", costs,
                    new ConfigDescription($"Costs of {Prefab.name} as item:amount:returned, comma-separated."));
                ConfigEntry<CraftingTable> stationEntry = config.Bind(Prefab.name, "Crafting Station", Crafting.Table,
                    new ConfigDescription($"Crafting station needed to build {Prefab.name}."));
                EventHandler apply = (_, _) => Apply(piece, costsEntry.Value, stationEntry.Value);
                costsEntry.SettingChanged += apply;
                stationEntry.SettingChanged += apply;
                apply(null, EventArgs.Empty);
            }
            else
            {
                Apply(piece, costs, Crafting.Table);
            }
            foreach (string tool in Tool) objectDB.m_pieceTables[tool].Add(Prefab);
        }

        private static void Apply(Piece piece, string costs, CraftingTable station)
        {
            piece.m_resources = costs.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(cost => cost.Split(':'))
                .Select(parts => new Piece.Requirement
                {
                    m_resItem = parts[0].Trim(),
                    m_amount = int.Parse(parts[1], CultureInfo.InvariantCulture),
                    m_recover = bool.Parse(parts[2])
                }).ToArray();
            piece.m_craftingStation = station == CraftingTable.None ? null : station.ToString();
        }
    }

    public class LocalizeKey
    {
        internal readonly string Key;

        public LocalizeKey(string key) => Key = key;

        public void English(string text) => Localizer.AddText(Key, text);
    }

    public class RequiredResourcesList
    {
        internal readonly List<(string Item, int Amount, bool Recover)> Items = new();

        public void Add(string itemName, int amount, bool recover) => Items.Add((itemName, amount, recover));
    }

    public class BuildingPieceCategory
    {
        internal string Name = "";

        public void Set(string category) => Name = category;
    }

    public class CraftingStation
    {
        internal CraftingTable Table = CraftingTable.None;

        public void Set(CraftingTable table) => Table = table;
    }

    public struct SpecialProperties
    {
        public bool NoConfig;
        /// <summary>
        /// This stub never reads AdminOnly, so such a piece still goes into each named tool's piece
        /// table for every player, whereas the library keeps an admin-only piece from players who
        /// are not admins.
        /// </summary>
        public bool AdminOnly;
    }

    public static class MaterialReplacer
    {
        public enum ShaderType
        {
            PieceShader
        }

        private static readonly Dictionary<GameObject, ShaderType> ObjectsForShaderSwap = new();

        /// <summary>Records the object and its shader type; the swap itself needs the renderer,
        /// which is not rebuilt.</summary>
        public static void RegisterGameObjectForShaderSwap(GameObject gameObject, ShaderType shaderType) =>
            ObjectsForShaderSwap[gameObject] = shaderType;
    }
}
