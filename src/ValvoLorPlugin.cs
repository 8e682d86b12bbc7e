/*
 * Registers a plugin that binds one server-synced lock setting when it loads. It then defines a
 * long run of hammer build pieces loaded from the embedded asset bundle. Each piece gets English
 * text, a resource cost, the build tab, a workbench requirement and an icon, and most also get a
 * shader swap. After the pieces exist, it applies the Harmony patches in its own assembly and
 * starts a file watcher that reloads the config file whenever that file changes on disk. The
 * config helper appends a sync note to each description, binds the entry in the plugin's config
 * file and registers it with the one shared ConfigSync instance. Config values are written back to
 * disk when the plugin object is destroyed.
 */
using BepInEx;
using BepInEx.Bootstrap;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using JetBrains.Annotations;
using UnityEngine;
using ServerSync;
using System.Reflection;
using System.IO;
using System;

namespace ValvoLor;

/// <summary>
/// BepInEx's chainloader finds this attribute, creates the component and calls Awake once. The GUID
/// passed here is the same constant that keys the Harmony instance and the ConfigSync channel, so
/// all three stay in step as long as they read from it.
/// </summary>
[BepInPlugin(ModGUID, ModName, ModVersion)]
public class ValvoLorPlugin : BaseUnityPlugin
{
    /// <summary>
    /// Used as the log source name, as the display name handed to ConfigSync, and as the second
    /// half of the GUID. Renaming it therefore also changes the GUID, and with that the config file
    /// name and the sync channel.
    /// </summary>
    internal const string ModName = "ValvoLor";
    /// <summary>
    /// Passed to ConfigSync as both the current and the minimum required version. Raising this
    /// string raises, in the same step, the minimum version a peer must report to meet the
    /// requirement.
    /// </summary>
    internal const string ModVersion = "1.0.2";
    /// <summary>
    /// Forms the first half of the GUID. Like the name, any change moves the config file and the
    /// sync channel along with it.
    /// </summary>
    internal const string Author = "SoltaTor";
    /// <summary>
    /// The GUID is "SoltaTor.ValvoLor". It names the BepInEx plugin, the Harmony instance, the
    /// ConfigSync channel and the config file. Changing it orphans existing config files and breaks
    /// sync with peers that still use the old GUID.
    /// </summary>
    private const string ModGUID = Author + "." + ModName;
    /// <summary>
    /// Only the bare file name. BepInEx names a plugin's config file after its GUID with a .cfg
    /// suffix, so this matches the file Config binds to. The watcher uses it as its filter inside
    /// the config folder.
    /// </summary>
    private static string ConfigFileName = ModGUID + ".cfg";
    /// <summary>
    /// Joined by hand with the platform separator. For a config folder of C:\Game\BepInEx\config,
    /// the result is C:\Game\BepInEx\config\ followed by the GUID and .cfg. ReadConfigValues checks
    /// this exact path before it reloads anything.
    /// </summary>
    private static string ConfigFileFullPath = BepInEx.Paths.ConfigPath + System.IO.Path.DirectorySeparatorChar + ConfigFileName;
    internal static string ConnectionError = "";

    /// <summary>
    /// One Harmony instance for the plugin, keyed by the GUID so its patches can be told apart from
    /// other plugins' patches. It is used once, by PatchAll at the end of Awake.
    /// </summary>
    private readonly Harmony _harmony = new(ModGUID);

    /// <summary>
    /// Public and static so any class in the assembly can log under this plugin's name. In this
    /// class only ReadConfigValues writes to it.
    /// </summary>
    public static readonly ManualLogSource ValvoLorLogger =
        BepInEx.Logging.Logger.CreateLogSource(ModName);

    /// <summary>
    /// Static, so it is built the first time the class is touched, before Awake binds any entry.
    /// The lock entry and every entry made through the config helper register with this one
    /// instance.
    /// </summary>
    private static readonly ConfigSync ConfigSync = new(ModGUID)
        { DisplayName = ModName, CurrentVersion = ModVersion, MinimumRequiredVersion = ModVersion };


    /// <summary>
    /// Value type of the lock entry. BepInEx writes enum values to the config file by name, so a
    /// user edits the setting by typing On or Off.
    /// </summary>
    public enum Toggle
    {
        /// <summary>
        /// Off is pinned to 0 and On to 1, so the toggle converts to those integers wherever it is
        /// read as a number. Renumbering the members would change that mapping.
        /// </summary>
        On = 1, Off = 0
    }

    #region ConfigOptions
    /// <summary>
    /// Assigned in Awake. The null-forgiving initializer only silences the nullable warning, so
    /// reading the field before Awake has run yields null.
    /// </summary>
    private static ConfigEntry<Toggle> _serverConfigLocked = null!;

    #endregion

    /// <summary>
    /// Runs once when BepInEx loads the plugin, in a fixed order: translations, then the lock
    /// setting, then the piece library's config switch, then every piece definition, then Harmony
    /// patches, then the file watcher. The pieces come after the switch so that all of them are
    /// built with it already on.
    /// </summary>
    public void Awake()
    {
        // Runs before any piece below sets its English name or description, so translation loading
        // is finished by the time piece text is added.
        LocalizationManager.Localizer.Load();

        // Made through the config helper. It therefore lands in section "1 - General", gets the
        // synced suffix on its description, and starts as On in a new config file. An existing
        // file keeps the value it already stores.
        _serverConfigLocked = config("1 - General", "Lock Configuration", Toggle.On,
            "If on, the configuration is locked and can be changed by server admins only.");
        // Hands this entry to ConfigSync as the setting that decides locking. The returned wrapper
        // is not needed afterwards and is discarded.
        _ = ConfigSync.AddLockingConfigEntry(_serverConfigLocked);

        // A static switch on the piece library, set before the first BuildPiece is created so that
        // every piece below gets its generated config entries. Pieces can still opt out one by one
        // through SpecialProperties.NoConfig.
        PieceManager.BuildPiece.ConfigurationEnabled = true;

        // Create the piece
        PieceManager.BuildPiece piece0 = new("valvolor", "RWJ_JAPANHOUSE01", "assets");
        // The prefab comes from the asset bundle named valvolor in the assets folder, looked up by
        // the exact prefab name passed to the constructor. The display name and tooltip are set in
        // English only. Every block below follows the same sequence of calls, so a new piece can
        // be added by copying one block and changing its strings and costs.
        piece0.Name.English("Japanese House");
        piece0.Description.English("A traditional Japanese-style house.");
        // Each RequiredItems.Add takes an item prefab name, an amount and a recover flag; with
        // recover true, the item is returned when the piece is deconstructed. This house costs 200
        // + 200 + 100 + 50 = 550 items, all refundable.
        piece0.RequiredItems.Add("Wood", 200, true);
        piece0.RequiredItems.Add("FineWood", 200, true);
        piece0.RequiredItems.Add("Stone", 100, true);
        // In many blocks this last amount is one tenth of the other materials added together. Here
        // 200 Wood + 200 FineWood + 100 Stone = 500, and 500 / 10 = 50.
        piece0.RequiredItems.Add("RWc_Deer", 50, true);
        // Every piece in this mod is placed in the same custom hammer category, "Syrino", so
        // they all appear on one build tab.
        piece0.Category.Set("Syrino");
        // Placement needs a workbench in range. Every block in Awake sets this same table.
        piece0.Crafting.Set(PieceManager.CraftingTable.Workbench);
        // Adds the piece to the hammer's build list. A piece with no tool listed cannot be picked
        // for placement.
        piece0.Tool.Add("Hammer");
        // NoConfig false keeps this piece in the config entries the library generates, so its cost
        // and settings can be changed there. AdminOnly false on the next line leaves the piece
        // open to any player.
        piece0.SpecialProperties.NoConfig = false;
        piece0.SpecialProperties.AdminOnly = false;
        // Renders the build-menu icon from the prefab, with 1.3 as the light intensity. Every
        // block uses the same value, so the icons are lit alike.
        piece0.Snapshot(1.3f);
        // Registers the prefab so its materials are switched to the shader that
        // ShaderType.PieceShader selects. The registration is keyed on the prefab object, so it
        // has to come after the BuildPiece constructor has loaded that prefab.
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece0.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);

        // Create the piece
        PieceManager.BuildPiece piece1 = new("valvolor", "RWJ_ShojiDoor01", "assets");
        // A door block with two items. The 10 FineWood comes back on removal, but the single
        // RWc_Deer does not, because its recover flag is false.
        piece1.Name.English("Shoji Door");
        piece1.Description.English("A traditional Japanese sliding door.");
        piece1.RequiredItems.Add("FineWood", 10, true);
        piece1.RequiredItems.Add("RWc_Deer", 1, false);
        piece1.Category.Set("Syrino");
        piece1.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece1.Tool.Add("Hammer");
        piece1.SpecialProperties.NoConfig = false;
        piece1.SpecialProperties.AdminOnly = false;
        piece1.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece1.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);

        // Create the piece
        PieceManager.BuildPiece piece2 = new("valvolor", "RWJ_JAPANHOUSE02", "assets");
        // Doubles the first house in Wood, FineWood and Stone (400, 400 and 200), while the last
        // item stays at 50. The full cost is 1050 items, all refundable.
        piece2.Name.English("Japanese House II");
        piece2.Description.English("A traditional Japanese-style house.");
        piece2.RequiredItems.Add("Wood", 400, true);
        piece2.RequiredItems.Add("FineWood", 400, true);
        piece2.RequiredItems.Add("Stone", 200, true);
        piece2.RequiredItems.Add("RWc_Deer", 50, true);
        piece2.Category.Set("Syrino");
        piece2.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece2.Tool.Add("Hammer");
        piece2.SpecialProperties.NoConfig = false;
        piece2.SpecialProperties.AdminOnly = false;
        piece2.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece2.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // The prefab name differs from the first door's only in its digit. Names are matched
        // exactly, so each suffix must exist in the bundle just as it is written.
        PieceManager.BuildPiece piece3 = new("valvolor", "RWJ_ShojiDoor02", "assets");
        piece3.Name.English("Shoji Door II");
        piece3.Description.English("A traditional Japanese sliding door.");
        // Two FineWood fewer than the first door. Costs are set independently in each block, so
        // retuning one door leaves the others unchanged.
        piece3.RequiredItems.Add("FineWood", 8, true);
        piece3.RequiredItems.Add("RWc_Deer", 1, false);
        piece3.Category.Set("Syrino");
        piece3.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece3.Tool.Add("Hammer");
        piece3.SpecialProperties.NoConfig = false;
        piece3.SpecialProperties.AdminOnly = false;
        piece3.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece3.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 500 + 400 + 100 = 1000 of the first three items, and the last item is one tenth of that,
        // 100. All four are refundable.
        PieceManager.BuildPiece piece4 = new("valvolor", "RWJ_JAPANHOUSE03", "assets");
        piece4.Name.English("Japanese House III");
        piece4.Description.English("A traditional Japanese-style house.");
        piece4.RequiredItems.Add("Wood", 500, true);
        piece4.RequiredItems.Add("FineWood", 400, true);
        piece4.RequiredItems.Add("Stone", 100, true);
        piece4.RequiredItems.Add("RWc_Deer", 100, true);
        piece4.Category.Set("Syrino");
        piece4.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece4.Tool.Add("Hammer");
        piece4.SpecialProperties.NoConfig = false;
        piece4.SpecialProperties.AdminOnly = false;
        piece4.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece4.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // Same cost as the second door: 8 FineWood plus 1 non-refundable RWc_Deer.
        PieceManager.BuildPiece piece5 = new("valvolor", "RWJ_ShojiDoor03", "assets");
        piece5.Name.English("Shoji Door III");
        piece5.Description.English("A traditional Japanese sliding door.");
        piece5.RequiredItems.Add("FineWood", 8, true);
        piece5.RequiredItems.Add("RWc_Deer", 1, false);
        piece5.Category.Set("Syrino");
        piece5.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece5.Tool.Add("Hammer");
        piece5.SpecialProperties.NoConfig = false;
        piece5.SpecialProperties.AdminOnly = false;
        piece5.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece5.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // First block to use Coal. 300 + 300 + 30 = 630 gives 63 for the last item. Its recover
        // flag is false, so those 63 are lost when the house is taken down, while the Wood,
        // FineWood and Coal come back.
        PieceManager.BuildPiece piece6 = new("valvolor", "RWJ_JAPANHOUSE04", "assets");
        piece6.Name.English("Japanese House IV");
        piece6.Description.English("A traditional Japanese-style house.");
        piece6.RequiredItems.Add("Wood", 300, true);
        piece6.RequiredItems.Add("FineWood", 300, true);
        piece6.RequiredItems.Add("Coal", 30, true);
        piece6.RequiredItems.Add("RWc_Deer", 63, false);
        piece6.Category.Set("Syrino");
        piece6.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece6.Tool.Add("Hammer");
        piece6.SpecialProperties.NoConfig = false;
        piece6.SpecialProperties.AdminOnly = false;
        piece6.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece6.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // Ten FineWood, the same as the first door. The next door block drops back to 8.
        PieceManager.BuildPiece piece7 = new("valvolor", "RWJ_ShojiDoor04", "assets");
        piece7.Name.English("Shoji Door IV");
        piece7.Description.English("A traditional Japanese sliding door.");
        piece7.RequiredItems.Add("FineWood", 10, true);
        piece7.RequiredItems.Add("RWc_Deer", 1, false);
        piece7.Category.Set("Syrino");
        piece7.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece7.Tool.Add("Hammer");
        piece7.SpecialProperties.NoConfig = false;
        piece7.SpecialProperties.AdminOnly = false;
        piece7.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece7.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 440 + 400 + 40 = 880, which gives 88 of the last item. As in the previous Coal house,
        // that item is not refunded.
        PieceManager.BuildPiece piece8 = new("valvolor", "RWJ_JAPANHOUSE05", "assets");
        piece8.Name.English("Japanese House V");
        piece8.Description.English("A traditional Japanese-style house.");
        piece8.RequiredItems.Add("Wood", 440, true);
        piece8.RequiredItems.Add("FineWood", 400, true);
        piece8.RequiredItems.Add("Coal", 40, true);
        piece8.RequiredItems.Add("RWc_Deer", 88, false);
        piece8.Category.Set("Syrino");
        piece8.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece8.Tool.Add("Hammer");
        piece8.SpecialProperties.NoConfig = false;
        piece8.SpecialProperties.AdminOnly = false;
        piece8.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece8.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // Another 8-FineWood door with one non-refundable RWc_Deer.
        PieceManager.BuildPiece piece9 = new("valvolor", "RWJ_ShojiDoor05", "assets");
        piece9.Name.English("Shoji Door V");
        piece9.Description.English("A traditional Japanese sliding door.");
        piece9.RequiredItems.Add("FineWood", 8, true);
        piece9.RequiredItems.Add("RWc_Deer", 1, false);
        piece9.Category.Set("Syrino");
        piece9.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece9.Tool.Add("Hammer");
        piece9.SpecialProperties.NoConfig = false;
        piece9.SpecialProperties.AdminOnly = false;
        piece9.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece9.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 500 + 400 + 200 = 1100, which gives 110 of the last item, refundable here. That is the
        // largest amount of it among the Stone houses in this first run.
        PieceManager.BuildPiece piece10 = new("valvolor", "RWJ_JAPANHOUSE06", "assets");
        piece10.Name.English("Japanese House VI");
        piece10.Description.English("A traditional Japanese-style house.");
        piece10.RequiredItems.Add("Wood", 500, true);
        piece10.RequiredItems.Add("FineWood", 400, true);
        piece10.RequiredItems.Add("Stone", 200, true);
        piece10.RequiredItems.Add("RWc_Deer", 110, true);
        piece10.Category.Set("Syrino");
        piece10.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece10.Tool.Add("Hammer");
        piece10.SpecialProperties.NoConfig = false;
        piece10.SpecialProperties.AdminOnly = false;
        piece10.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece10.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // A door priced in plain Wood rather than FineWood. The prefab name ends in 6, as does the
        // house above, but nothing in the code ties the two pieces together; each is placed on its
        // own.
        PieceManager.BuildPiece piece11 = new("valvolor", "RWJ_TOBIRADOORHOUSE6", "assets");
        piece11.Name.English("Tobira Door VI");
        piece11.Description.English("A traditional Japanese wooden door.");
        piece11.RequiredItems.Add("Wood", 10, true);
        piece11.RequiredItems.Add("RWc_Deer", 1, false);
        piece11.Category.Set("Syrino");
        piece11.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece11.Tool.Add("Hammer");
        piece11.SpecialProperties.NoConfig = false;
        piece11.SpecialProperties.AdminOnly = false;
        piece11.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece11.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 150 + 350 + 40 = 540 gives 54 of the last item, which is not refunded. This house uses
        // more FineWood than Wood.
        PieceManager.BuildPiece piece12 = new("valvolor", "RWJ_JAPANHOUSE07", "assets");
        piece12.Name.English("Japanese House VII");
        piece12.Description.English("A traditional Japanese-style house.");
        piece12.RequiredItems.Add("Wood", 150, true);
        piece12.RequiredItems.Add("FineWood", 350, true);
        piece12.RequiredItems.Add("Coal", 40, true);
        piece12.RequiredItems.Add("RWc_Deer", 54, false);
        piece12.Category.Set("Syrino");
        piece12.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece12.Tool.Add("Hammer");
        piece12.SpecialProperties.NoConfig = false;
        piece12.SpecialProperties.AdminOnly = false;
        piece12.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece12.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // Wood door costing 8, two fewer than the previous Wood door. The single last item is
        // again not refunded.
        PieceManager.BuildPiece piece13 = new("valvolor", "RWJ_TOBIRADOORHOUSE7", "assets");
        piece13.Name.English("Tobira Door VII");
        piece13.Description.English("A traditional Japanese wooden door.");
        piece13.RequiredItems.Add("Wood", 8, true);
        piece13.RequiredItems.Add("RWc_Deer", 1, false);
        piece13.Category.Set("Syrino");
        piece13.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece13.Tool.Add("Hammer");
        piece13.SpecialProperties.NoConfig = false;
        piece13.SpecialProperties.AdminOnly = false;
        piece13.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece13.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 440 + 140 + 40 = 620 gives 62 of the last item, again with its recover flag false.
        PieceManager.BuildPiece piece14 = new("valvolor", "RWJ_JAPANHOUSE08", "assets");
        piece14.Name.English("Japanese House VIII");
        piece14.Description.English("A traditional Japanese-style house.");
        piece14.RequiredItems.Add("Wood", 440, true);
        piece14.RequiredItems.Add("FineWood", 140, true);
        piece14.RequiredItems.Add("Coal", 40, true);
        piece14.RequiredItems.Add("RWc_Deer", 62, false);
        piece14.Category.Set("Syrino");
        piece14.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece14.Tool.Add("Hammer");
        piece14.SpecialProperties.NoConfig = false;
        piece14.SpecialProperties.AdminOnly = false;
        piece14.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece14.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // The cheapest door in Awake, at 5 FineWood. The prefab suffix is 08, not the next number
        // in the shoji run, and it must match the bundle exactly.
        PieceManager.BuildPiece piece15 = new("valvolor", "RWJ_ShojiDoor08", "assets");
        piece15.Name.English("Shoji Door VIII");
        piece15.Description.English("A traditional Japanese sliding shoji door.");
        piece15.RequiredItems.Add("FineWood", 5, true);
        piece15.RequiredItems.Add("RWc_Deer", 1, false);
        piece15.Category.Set("Syrino");
        piece15.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece15.Tool.Add("Hammer");
        piece15.SpecialProperties.NoConfig = false;
        piece15.SpecialProperties.AdminOnly = false;
        piece15.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece15.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // Uses the same four amounts as the first house block (200, 200, 100 and 50) but a
        // different prefab. Each block carries its own cost, so editing one does not affect the
        // other.
        PieceManager.BuildPiece piece16 = new("valvolor", "RWJ_JAPANHOUSE09", "assets");
        piece16.Name.English("Japanese House IX");
        piece16.Description.English("A traditional Japanese-style house.");
        piece16.RequiredItems.Add("Wood", 200, true);
        piece16.RequiredItems.Add("FineWood", 200, true);
        piece16.RequiredItems.Add("Stone", 100, true);
        piece16.RequiredItems.Add("RWc_Deer", 50, true);
        piece16.Category.Set("Syrino");
        piece16.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece16.Tool.Add("Hammer");
        piece16.SpecialProperties.NoConfig = false;
        piece16.SpecialProperties.AdminOnly = false;
        piece16.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece16.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // Wood door at 5, the cheapest of its kind, with one non-refundable RWc_Deer.
        PieceManager.BuildPiece piece17 = new("valvolor", "RWJ_TOBIRADOORHOUSE9", "assets");
        piece17.Name.English("Tobira Door IX");
        piece17.Description.English("A traditional Japanese wooden door.");
        piece17.RequiredItems.Add("Wood", 5, true);
        piece17.RequiredItems.Add("RWc_Deer", 1, false);
        piece17.Category.Set("Syrino");
        piece17.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece17.Tool.Add("Hammer");
        piece17.SpecialProperties.NoConfig = false;
        piece17.SpecialProperties.AdminOnly = false;
        piece17.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece17.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // First block to use RoundLog and RWc_Bear. Three materials at 440 each make 1320, plus 25
        // RWc_Bear. The one-tenth rule seen with RWc_Deer does not apply to RWc_Bear in any of
        // these blocks.
        PieceManager.BuildPiece piece18 = new("valvolor", "RWJ_JAPANHOUSE10", "assets");
        piece18.Name.English("Japanese House X");
        piece18.Description.English("A traditional Japanese-style house.");
        piece18.RequiredItems.Add("Wood", 440, true);
        piece18.RequiredItems.Add("FineWood", 440, true);
        piece18.RequiredItems.Add("RoundLog", 440, true);
        piece18.RequiredItems.Add("RWc_Bear", 25, true);
        piece18.Category.Set("Syrino");
        piece18.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece18.Tool.Add("Hammer");
        piece18.SpecialProperties.NoConfig = false;
        piece18.SpecialProperties.AdminOnly = false;
        piece18.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece18.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // Three materials at 500 each, 1500 in all, plus 30 RWc_Bear, all refundable. This is the
        // most RWc_Bear any block asks for.
        PieceManager.BuildPiece piece19 = new("valvolor", "RWJ_JAPANHOUSE11", "assets");
        piece19.Name.English("Japanese House XI");
        piece19.Description.English("A traditional Japanese-style house.");
        piece19.RequiredItems.Add("Wood", 500, true);
        piece19.RequiredItems.Add("FineWood", 500, true);
        piece19.RequiredItems.Add("RoundLog", 500, true);
        piece19.RequiredItems.Add("RWc_Bear", 30, true);
        piece19.Category.Set("Syrino");
        piece19.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece19.Tool.Add("Hammer");
        piece19.SpecialProperties.NoConfig = false;
        piece19.SpecialProperties.AdminOnly = false;
        piece19.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece19.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 440 Wood with 400 each of FineWood and RoundLog comes to 1240, plus 25 RWc_Bear.
        PieceManager.BuildPiece piece20 = new("valvolor", "RWJ_JAPANHOUSE12", "assets");
        piece20.Name.English("Japanese House XII");
        piece20.Description.English("A traditional Japanese-style house.");
        piece20.RequiredItems.Add("Wood", 440, true);
        piece20.RequiredItems.Add("FineWood", 400, true);
        piece20.RequiredItems.Add("RoundLog", 400, true);
        piece20.RequiredItems.Add("RWc_Bear", 25, true);
        piece20.Category.Set("Syrino");
        piece20.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece20.Tool.Add("Hammer");
        piece20.SpecialProperties.NoConfig = false;
        piece20.SpecialProperties.AdminOnly = false;
        piece20.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece20.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 333 of each of three materials comes to 999, plus 20 RWc_Bear, the lowest RWc_Bear cost
        // among the houses.
        PieceManager.BuildPiece piece21 = new("valvolor", "RWJ_JAPANHOUSE13", "assets");
        piece21.Name.English("Japanese House XIII");
        piece21.Description.English("A traditional Japanese-style house.");
        piece21.RequiredItems.Add("Wood", 333, true);
        piece21.RequiredItems.Add("FineWood", 333, true);
        piece21.RequiredItems.Add("RoundLog", 333, true);
        piece21.RequiredItems.Add("RWc_Bear", 20, true);
        piece21.Category.Set("Syrino");
        piece21.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece21.Tool.Add("Hammer");
        piece21.SpecialProperties.NoConfig = false;
        piece21.SpecialProperties.AdminOnly = false;
        piece21.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece21.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // The floor series doubles its FineWood cost at each size step: 2, 4, 8, 16, 32 and 64 for
        // sizes 0.25, 1, 2, 4, 8 and 16. The second item is non-refundable at every size.
        PieceManager.BuildPiece piece22 = new("valvolor", "RWJ_JAPANFLOOR_025X025", "assets");
        piece22.Name.English("Japanese Floor 0.25x0.25");
        piece22.Description.English("A very small Japanese wooden floor tile.");
        piece22.RequiredItems.Add("FineWood", 2, true);
        piece22.RequiredItems.Add("RWc_Deer", 1, false);
        piece22.Category.Set("Syrino");
        piece22.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece22.Tool.Add("Hammer");
        piece22.SpecialProperties.NoConfig = false;
        piece22.SpecialProperties.AdminOnly = false;
        piece22.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece22.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece23 = new("valvolor", "RWJ_JAPANFLOOR_1X1", "assets");
        // Four FineWood, twice the smallest tile.
        piece23.Name.English("Japanese Floor 1x1");
        piece23.Description.English("A small Japanese wooden floor.");
        piece23.RequiredItems.Add("FineWood", 4, true);
        piece23.RequiredItems.Add("RWc_Deer", 1, false);
        piece23.Category.Set("Syrino");
        piece23.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece23.Tool.Add("Hammer");
        piece23.SpecialProperties.NoConfig = false;
        piece23.SpecialProperties.AdminOnly = false;
        piece23.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece23.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece24 = new("valvolor", "RWJ_JAPANFLOOR_2X2", "assets");
        // Eight FineWood, twice the 1x1 floor.
        piece24.Name.English("Japanese Floor 2x2");
        piece24.Description.English("A medium Japanese wooden floor.");
        piece24.RequiredItems.Add("FineWood", 8, true);
        piece24.RequiredItems.Add("RWc_Deer", 1, false);
        piece24.Category.Set("Syrino");
        piece24.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece24.Tool.Add("Hammer");
        piece24.SpecialProperties.NoConfig = false;
        piece24.SpecialProperties.AdminOnly = false;
        piece24.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece24.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece25 = new("valvolor", "RWJ_JAPANFLOOR_4X4", "assets");
        // Sixteen FineWood. The non-refundable item rises from 1 to 2 at this size.
        piece25.Name.English("Japanese Floor 4x4");
        piece25.Description.English("A large Japanese wooden floor.");
        piece25.RequiredItems.Add("FineWood", 16, true);
        piece25.RequiredItems.Add("RWc_Deer", 2, false);
        piece25.Category.Set("Syrino");
        piece25.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece25.Tool.Add("Hammer");
        piece25.SpecialProperties.NoConfig = false;
        piece25.SpecialProperties.AdminOnly = false;
        piece25.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece25.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece26 = new("valvolor", "RWJ_JAPANFLOOR_8X8", "assets");
        // Thirty-two FineWood and 3 of the non-refundable item.
        piece26.Name.English("Japanese Floor 8x8");
        piece26.Description.English("An extra large Japanese wooden floor.");
        piece26.RequiredItems.Add("FineWood", 32, true);
        piece26.RequiredItems.Add("RWc_Deer", 3, false);
        piece26.Category.Set("Syrino");
        piece26.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece26.Tool.Add("Hammer");
        piece26.SpecialProperties.NoConfig = false;
        piece26.SpecialProperties.AdminOnly = false;
        piece26.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece26.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece27 = new("valvolor", "RWJ_JAPANFLOOR_16X16", "assets");
        // Sixty-four FineWood. The largest floor switches its second item from RWc_Deer to a
        // single non-refundable RWc_Bear.
        piece27.Name.English("Japanese Floor 16x16");
        piece27.Description.English("A massive Japanese wooden floor.");
        piece27.RequiredItems.Add("FineWood", 64, true);
        piece27.RequiredItems.Add("RWc_Bear", 1, false);
        piece27.Category.Set("Syrino");
        piece27.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece27.Tool.Add("Hammer");
        piece27.SpecialProperties.NoConfig = false;
        piece27.SpecialProperties.AdminOnly = false;
        piece27.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece27.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // First block to use Resin. 250 + 250 + 50 = 550 gives 55 of the last item, all
        // refundable.
        PieceManager.BuildPiece piece28 = new("valvolor", "RWJ_JAPANHOUSE14", "assets");
        piece28.Name.English("Southern asian House");
        piece28.Description.English("A traditional Southern asian style house.");
        piece28.RequiredItems.Add("Wood", 250, true);
        piece28.RequiredItems.Add("RoundLog", 250, true);
        piece28.RequiredItems.Add("Resin", 50, true);
        piece28.RequiredItems.Add("RWc_Deer", 55, true);
        piece28.Category.Set("Syrino");
        piece28.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece28.Tool.Add("Hammer");
        piece28.SpecialProperties.NoConfig = false;
        piece28.SpecialProperties.AdminOnly = false;
        piece28.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece28.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 300 + 300 + 60 = 660, which gives 66 of the last item.
        PieceManager.BuildPiece piece29 = new("valvolor", "RWJ_Tamonyagura", "assets");
        piece29.Name.English("Tamon-yagura Tower");
        piece29.Description.English("A fortified Southern asian corridor tower.");
        piece29.RequiredItems.Add("Wood", 300, true);
        piece29.RequiredItems.Add("RoundLog", 300, true);
        piece29.RequiredItems.Add("Resin", 60, true);
        piece29.RequiredItems.Add("RWc_Deer", 66, true);
        piece29.Category.Set("Syrino");
        piece29.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece29.Tool.Add("Hammer");
        piece29.SpecialProperties.NoConfig = false;
        piece29.SpecialProperties.AdminOnly = false;
        piece29.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece29.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 120 + 120 + 20 = 260 gives 26, the cheapest of the tower blocks.
        PieceManager.BuildPiece piece30 = new("valvolor", "RWJ_Koritsuyagura", "assets");
        piece30.Name.English("Koritsu Yagura Tower");
        piece30.Description.English("An isolated defensive southern asian tower.");
        piece30.RequiredItems.Add("Wood", 120, true);
        piece30.RequiredItems.Add("RoundLog", 120, true);
        piece30.RequiredItems.Add("Resin", 20, true);
        piece30.RequiredItems.Add("RWc_Deer", 26, true);
        piece30.Category.Set("Syrino");
        piece30.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece30.Tool.Add("Hammer");
        piece30.SpecialProperties.NoConfig = false;
        piece30.SpecialProperties.AdminOnly = false;
        piece30.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece30.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 140 + 140 + 30 = 310 gives 31.
        PieceManager.BuildPiece piece31 = new("valvolor", "RWJ_Koritsuyagura1", "assets");
        piece31.Name.English("Koritsu Yagura I");
        piece31.Description.English("An independent defensive tower, variant I.");
        piece31.RequiredItems.Add("Wood", 140, true);
        piece31.RequiredItems.Add("RoundLog", 140, true);
        piece31.RequiredItems.Add("Resin", 30, true);
        piece31.RequiredItems.Add("RWc_Deer", 31, true);
        piece31.Category.Set("Syrino");
        piece31.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece31.Tool.Add("Hammer");
        piece31.SpecialProperties.NoConfig = false;
        piece31.SpecialProperties.AdminOnly = false;
        piece31.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece31.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 200 + 200 + 40 = 440 gives 44.
        PieceManager.BuildPiece piece32 = new("valvolor", "RWJ_Tamonyagura1", "assets");
        piece32.Name.English("Tamon-yagura I");
        piece32.Description.English("A fortified southern asian corridor tower, variant I.");
        piece32.RequiredItems.Add("Wood", 200, true);
        piece32.RequiredItems.Add("RoundLog", 200, true);
        piece32.RequiredItems.Add("Resin", 40, true);
        piece32.RequiredItems.Add("RWc_Deer", 44, true);
        piece32.Category.Set("Syrino");
        piece32.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece32.Tool.Add("Hammer");
        piece32.SpecialProperties.NoConfig = false;
        piece32.SpecialProperties.AdminOnly = false;
        piece32.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece32.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 340 + 340 + 70 = 750 gives 75, the most expensive tower variant.
        PieceManager.BuildPiece piece33 = new("valvolor", "RWJ_Tamonyagura2", "assets");
        piece33.Name.English("Tamon-yagura II");
        piece33.Description.English("A fortified  southern asian corridor tower, variant II.");
        piece33.RequiredItems.Add("Wood", 340, true);
        piece33.RequiredItems.Add("RoundLog", 340, true);
        piece33.RequiredItems.Add("Resin", 70, true);
        piece33.RequiredItems.Add("RWc_Deer", 75, true);
        piece33.Category.Set("Syrino");
        piece33.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece33.Tool.Add("Hammer");
        piece33.SpecialProperties.NoConfig = false;
        piece33.SpecialProperties.AdminOnly = false;
        piece33.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece33.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 50 Wood + 25 RoundLog + 25 Resin = 100, so 10 of the last item.
        PieceManager.BuildPiece piece34 = new("valvolor", "RWJ_AZUMAYA", "assets");
        piece34.Name.English("Azumaya Pavilion");
        piece34.Description.English("A small open pavilion for gardens or courtyards.");
        piece34.RequiredItems.Add("Wood", 50, true);
        piece34.RequiredItems.Add("RoundLog", 25, true);
        piece34.RequiredItems.Add("Resin", 25, true);
        piece34.RequiredItems.Add("RWc_Deer", 10, true);
        piece34.Category.Set("Syrino");
        piece34.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece34.Tool.Add("Hammer");
        piece34.SpecialProperties.NoConfig = false;
        piece34.SpecialProperties.AdminOnly = false;
        piece34.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece34.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece35 = new("valvolor", "RWJ_Nijunoto", "assets");
        // The display name holds non-ASCII letters. The source file has to keep an encoding that
        // preserves them, or the in-game name changes. 220 + 200 + 40 = 460 gives 46.
        piece35.Name.English("Nijū-no-tō Pagoda");
        piece35.Description.English("A two-storied Japanese pagoda structure.");
        piece35.RequiredItems.Add("Wood", 220, true);
        piece35.RequiredItems.Add("RoundLog", 200, true);
        piece35.RequiredItems.Add("Resin", 40, true);
        piece35.RequiredItems.Add("RWc_Deer", 46, true);
        piece35.Category.Set("Syrino");
        piece35.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece35.Tool.Add("Hammer");
        piece35.SpecialProperties.NoConfig = false;
        piece35.SpecialProperties.AdminOnly = false;
        piece35.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece35.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // 300 + 200 + 50 = 550 gives 55 of the last item.
        PieceManager.BuildPiece piece36 = new("valvolor", "RWJ_HAIDEN", "assets");
        piece36.Name.English("Haiden Hall");
        piece36.Description.English("A ceremonial worship hall found in Shinto shrines.");
        piece36.RequiredItems.Add("Wood", 300, true);
        piece36.RequiredItems.Add("RoundLog", 200, true);
        piece36.RequiredItems.Add("Resin", 50, true);
        piece36.RequiredItems.Add("RWc_Deer", 55, true);
        piece36.Category.Set("Syrino");
        piece36.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece36.Tool.Add("Hammer");
        piece36.SpecialProperties.NoConfig = false;
        piece36.SpecialProperties.AdminOnly = false;
        piece36.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece36.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        // From this block through the ninth shelter variant, no RegisterGameObjectForShaderSwap
        // call follows Snapshot. These prefabs therefore keep the materials they carry in the
        // bundle.
        PieceManager.BuildPiece piece37 = new("valvolor", "RWJ_JAPANBAMBOOSHELTER", "assets");
        // Wood with Feathers and LeatherScraps at 20 each, plus 44 RWc_Deer, all refundable.
        piece37.Name.English("Bamboo Shelter");
        piece37.Description.English("A small open bamboo shelter.");
        piece37.RequiredItems.Add("Wood", 200, true);
        piece37.RequiredItems.Add("Feathers", 20, true);
        piece37.RequiredItems.Add("LeatherScraps", 20, true);
        piece37.RequiredItems.Add("RWc_Deer", 44, true);
        piece37.Category.Set("Syrino");
        piece37.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece37.Tool.Add("Hammer");
        piece37.SpecialProperties.NoConfig = false;
        piece37.SpecialProperties.AdminOnly = false;
        piece37.Snapshot(1.3f);
        // Create the piece
        PieceManager.BuildPiece piece38 = new("valvolor", "RWJ_JAPANBAMBOOSHELTER1", "assets");
        // In the shelter variants, Feathers and LeatherScraps are each a tenth of the Wood, and
        // the last item is 12 percent of it. Here 50 Wood gives 5, 5 and 6.
        piece38.Name.English("Bamboo Shelter II");
        piece38.Description.English("A bamboo shelter variant.");
        piece38.RequiredItems.Add("Wood", 50, true);
        piece38.RequiredItems.Add("Feathers", 5, true);
        piece38.RequiredItems.Add("LeatherScraps", 5, true);
        piece38.RequiredItems.Add("RWc_Deer", 6, true);
        piece38.Category.Set("Syrino");
        piece38.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece38.Tool.Add("Hammer");
        piece38.SpecialProperties.NoConfig = false;
        piece38.SpecialProperties.AdminOnly = false;
        piece38.Snapshot(1.3f);
        // Create the piece
        PieceManager.BuildPiece piece39 = new("valvolor", "RWJ_JAPANBAMBOOSHELTER2", "assets");
        // 500 Wood gives 50 Feathers, 50 LeatherScraps and 60 of the last item (500 × 0.12).
        piece39.Name.English("Bamboo Shelter III");
        piece39.Description.English("A bamboo shelter variant.");
        piece39.RequiredItems.Add("Wood", 500, true);
        piece39.RequiredItems.Add("Feathers", 50, true);
        piece39.RequiredItems.Add("LeatherScraps", 50, true);
        piece39.RequiredItems.Add("RWc_Deer", 60, true);
        piece39.Category.Set("Syrino");
        piece39.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece39.Tool.Add("Hammer");
        piece39.SpecialProperties.NoConfig = false;
        piece39.SpecialProperties.AdminOnly = false;
        piece39.Snapshot(1.3f);
        // Create the piece
        PieceManager.BuildPiece piece40 = new("valvolor", "RWJ_JAPANBAMBOOSHELTER3", "assets");
        // 250 Wood gives 25, 25 and 30.
        piece40.Name.English("Bamboo Shelter IV");
        piece40.Description.English("A bamboo shelter variant.");
        piece40.RequiredItems.Add("Wood", 250, true);
        piece40.RequiredItems.Add("Feathers", 25, true);
        piece40.RequiredItems.Add("LeatherScraps", 25, true);
        piece40.RequiredItems.Add("RWc_Deer", 30, true);
        piece40.Category.Set("Syrino");
        piece40.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece40.Tool.Add("Hammer");
        piece40.SpecialProperties.NoConfig = false;
        piece40.SpecialProperties.AdminOnly = false;
        piece40.Snapshot(1.3f);
        // Create the piece
        PieceManager.BuildPiece piece41 = new("valvolor", "RWJ_JAPANBAMBOOSHELTER4", "assets");
        // 400 Wood gives 40, 40 and 48.
        piece41.Name.English("Bamboo Shelter V");
        piece41.Description.English("A bamboo shelter variant.");
        piece41.RequiredItems.Add("Wood", 400, true);
        piece41.RequiredItems.Add("Feathers", 40, true);
        piece41.RequiredItems.Add("LeatherScraps", 40, true);
        piece41.RequiredItems.Add("RWc_Deer", 48, true);
        piece41.Category.Set("Syrino");
        piece41.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece41.Tool.Add("Hammer");
        piece41.SpecialProperties.NoConfig = false;
        piece41.SpecialProperties.AdminOnly = false;
        piece41.Snapshot(1.3f);
        // Create the piece
        PieceManager.BuildPiece piece42 = new("valvolor", "RWJ_JAPANBAMBOOSHELTER5", "assets");
        // 450 Wood gives 45, 45 and 54.
        piece42.Name.English("Bamboo Shelter VI");
        piece42.Description.English("A bamboo shelter variant.");
        piece42.RequiredItems.Add("Wood", 450, true);
        piece42.RequiredItems.Add("Feathers", 45, true);
        piece42.RequiredItems.Add("LeatherScraps", 45, true);
        piece42.RequiredItems.Add("RWc_Deer", 54, true);
        piece42.Category.Set("Syrino");
        piece42.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece42.Tool.Add("Hammer");
        piece42.SpecialProperties.NoConfig = false;
        piece42.SpecialProperties.AdminOnly = false;
        piece42.Snapshot(1.3f);
        // Create the piece
        PieceManager.BuildPiece piece43 = new("valvolor", "RWJ_JAPANBAMBOOSHELTER6", "assets");
        // 350 Wood gives 35, 35 and 42.
        piece43.Name.English("Bamboo Shelter VII");
        piece43.Description.English("A bamboo shelter variant.");
        piece43.RequiredItems.Add("Wood", 350, true);
        piece43.RequiredItems.Add("Feathers", 35, true);
        piece43.RequiredItems.Add("LeatherScraps", 35, true);
        piece43.RequiredItems.Add("RWc_Deer", 42, true);
        piece43.Category.Set("Syrino");
        piece43.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece43.Tool.Add("Hammer");
        piece43.SpecialProperties.NoConfig = false;
        piece43.SpecialProperties.AdminOnly = false;
        piece43.Snapshot(1.3f);
        // Create the piece
        PieceManager.BuildPiece piece44 = new("valvolor", "RWJ_JAPANBAMBOOSHELTER7", "assets");
        // 200 Wood gives 20, 20 and 24.
        piece44.Name.English("Bamboo Shelter VIII");
        piece44.Description.English("A bamboo shelter variant.");
        piece44.RequiredItems.Add("Wood", 200, true);
        piece44.RequiredItems.Add("Feathers", 20, true);
        piece44.RequiredItems.Add("LeatherScraps", 20, true);
        piece44.RequiredItems.Add("RWc_Deer", 24, true);
        piece44.Category.Set("Syrino");
        piece44.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece44.Tool.Add("Hammer");
        piece44.SpecialProperties.NoConfig = false;
        piece44.SpecialProperties.AdminOnly = false;
        piece44.Snapshot(1.3f);
        // Create the piece
        PieceManager.BuildPiece piece45 = new("valvolor", "RWJ_JAPANBAMBOOSHELTER8", "assets");
        // 300 Wood gives 30, 30 and 36. This is the last shelter; the blocks after it register a
        // shader swap again.
        piece45.Name.English("Bamboo Shelter IX");
        piece45.Description.English("A bamboo shelter variant.");
        piece45.RequiredItems.Add("Wood", 300, true);
        piece45.RequiredItems.Add("Feathers", 30, true);
        piece45.RequiredItems.Add("LeatherScraps", 30, true);
        piece45.RequiredItems.Add("RWc_Deer", 36, true);
        piece45.Category.Set("Syrino");
        piece45.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece45.Tool.Add("Hammer");
        piece45.SpecialProperties.NoConfig = false;
        piece45.SpecialProperties.AdminOnly = false;
        piece45.Snapshot(1.3f);
        // Create the piece
        PieceManager.BuildPiece piece114 = new("valvolor", "RWJ_ASIANJAPANHOUSE", "assets");
        // The local variable numbers jump here from 45 to 114, and they return to 46 after this
        // group. They are only locals: pieces register in statement order, not by number. 200 + 20
        // + 10 = 230 gives 23.
        piece114.Name.English("Asian Japanese House");
        piece114.Description.English("A traditional Japanese-style house.");
        piece114.RequiredItems.Add("Wood", 200, true);
        piece114.RequiredItems.Add("LeatherScraps", 20, true);
        piece114.RequiredItems.Add("DeerHide", 10, true);
        piece114.RequiredItems.Add("RWc_Deer", 23, true);
        piece114.Category.Set("Syrino");
        piece114.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece114.Tool.Add("Hammer");
        piece114.SpecialProperties.NoConfig = false;
        piece114.SpecialProperties.AdminOnly = false;
        piece114.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece114.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece115 = new("valvolor", "RWJ_ASIANJAPANHOUSE1", "assets");
        // 250 + 25 + 12 = 287; a tenth is 28.7, and the block uses 28.
        piece115.Name.English("Asian Japanese House II");
        piece115.Description.English("A Japanese-style house variant I.");
        piece115.RequiredItems.Add("Wood", 250, true);
        piece115.RequiredItems.Add("LeatherScraps", 25, true);
        piece115.RequiredItems.Add("DeerHide", 12, true);
        piece115.RequiredItems.Add("RWc_Deer", 28, true);
        piece115.Category.Set("Syrino");
        piece115.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece115.Tool.Add("Hammer");
        piece115.SpecialProperties.NoConfig = false;
        piece115.SpecialProperties.AdminOnly = false;
        piece115.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece115.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece116 = new("valvolor", "RWJ_ASIANJAPANHOUSE2", "assets");
        // Only one DeerHide, with Resin in place of LeatherScraps. 300 + 30 + 1 = 331 gives 33.
        piece116.Name.English("Asian Japanese House III");
        piece116.Description.English("A Japanese-style house variant II.");
        piece116.RequiredItems.Add("Wood", 300, true);
        piece116.RequiredItems.Add("Resin", 30, true);
        piece116.RequiredItems.Add("DeerHide", 1, true);
        piece116.RequiredItems.Add("RWc_Deer", 33, true);
        piece116.Category.Set("Syrino");
        piece116.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece116.Tool.Add("Hammer");
        piece116.SpecialProperties.NoConfig = false;
        piece116.SpecialProperties.AdminOnly = false;
        piece116.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece116.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece117 = new("valvolor", "RWJ_ASIANJAPANHOUSE3", "assets");
        // 400 + 40 + 20 = 460 gives 46.
        piece117.Name.English("Asian Japanese House IV");
        piece117.Description.English("A Japanese-style house variant III.");
        piece117.RequiredItems.Add("Wood", 400, true);
        piece117.RequiredItems.Add("LeatherScraps", 40, true);
        piece117.RequiredItems.Add("DeerHide", 20, true);
        piece117.RequiredItems.Add("RWc_Deer", 46, true);
        piece117.Category.Set("Syrino");
        piece117.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece117.Tool.Add("Hammer");
        piece117.SpecialProperties.NoConfig = false;
        piece117.SpecialProperties.AdminOnly = false;
        piece117.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece117.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece118 = new("valvolor", "RWJ_ASIANJAPANHOUSE4", "assets");
        // 300 + 30 + 15 = 345; a tenth is 34.5, and the block uses 35.
        piece118.Name.English("Asian Japanese House V");
        piece118.Description.English("A Japanese-style house variant IV.");
        piece118.RequiredItems.Add("Wood", 300, true);
        piece118.RequiredItems.Add("LeatherScraps", 30, true);
        piece118.RequiredItems.Add("DeerHide", 15, true);
        piece118.RequiredItems.Add("RWc_Deer", 35, true);
        piece118.Category.Set("Syrino");
        piece118.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece118.Tool.Add("Hammer");
        piece118.SpecialProperties.NoConfig = false;
        piece118.SpecialProperties.AdminOnly = false;
        piece118.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece118.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece119 = new("valvolor", "RWJ_ASIANJAPANHOUSE5", "assets");
        // Keeps the usual proportions at 280 Wood, with 28 LeatherScraps and 14 DeerHide, and sets
        // the last item to 42.
        piece119.Name.English("Asian Japanese House VI");
        piece119.Description.English("A Japanese-style house variant V.");
        piece119.RequiredItems.Add("Wood", 280, true);
        piece119.RequiredItems.Add("LeatherScraps", 28, true);
        piece119.RequiredItems.Add("DeerHide", 14, true);
        piece119.RequiredItems.Add("RWc_Deer", 42, true);
        piece119.Category.Set("Syrino");
        piece119.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece119.Tool.Add("Hammer");
        piece119.SpecialProperties.NoConfig = false;
        piece119.SpecialProperties.AdminOnly = false;
        piece119.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece119.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece120 = new("valvolor", "RWJ_ASIANJAPANHOUSE6", "assets");
        // Costs the same as the fifth variant (300, 30, 15 and 35) but uses its own prefab.
        piece120.Name.English("Asian Japanese House VII");
        piece120.Description.English("A Japanese-style house variant VI.");
        piece120.RequiredItems.Add("Wood", 300, true);
        piece120.RequiredItems.Add("LeatherScraps", 30, true);
        piece120.RequiredItems.Add("DeerHide", 15, true);
        piece120.RequiredItems.Add("RWc_Deer", 35, true);
        piece120.Category.Set("Syrino");
        piece120.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece120.Tool.Add("Hammer");
        piece120.SpecialProperties.NoConfig = false;
        piece120.SpecialProperties.AdminOnly = false;
        piece120.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece120.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece121 = new("valvolor", "RWJ_ASIANJAPANHOUSE7", "assets");
        // Drops DeerHide and uses Resin. 300 + 30 = 330 gives 33, and here the recover flag is
        // false.
        piece121.Name.English("Asian Japanese House VIII");
        piece121.Description.English("A Japanese-style house variant VII.");
        piece121.RequiredItems.Add("Wood", 300, true);
        piece121.RequiredItems.Add("Resin", 30, true);
        piece121.RequiredItems.Add("RWc_Deer", 33, false);
        piece121.Category.Set("Syrino");
        piece121.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece121.Tool.Add("Hammer");
        piece121.SpecialProperties.NoConfig = false;
        piece121.SpecialProperties.AdminOnly = false;
        piece121.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece121.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece122 = new("valvolor", "RWJ_ASIANJAPANHOUSE8", "assets");
        // 350 + 35 + 15 = 400 gives 40.
        piece122.Name.English("Asian Japanese House IX");
        piece122.Description.English("A Japanese-style house variant VIII.");
        piece122.RequiredItems.Add("Wood", 350, true);
        piece122.RequiredItems.Add("LeatherScraps", 35, true);
        piece122.RequiredItems.Add("DeerHide", 15, true);
        piece122.RequiredItems.Add("RWc_Deer", 40, true);
        piece122.Category.Set("Syrino");
        piece122.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece122.Tool.Add("Hammer");
        piece122.SpecialProperties.NoConfig = false;
        piece122.SpecialProperties.AdminOnly = false;
        piece122.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece122.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece46 = new("valvolor", "RWJ_Kabukimon", "assets");
        // 40 Wood + 10 Flint = 50 gives 5 of the last item, which is not refunded.
        piece46.Name.English("Kabukimon Gate");
        piece46.Description.English("A traditional Kabukimon-style entrance gate for Japanese fortifications.");
        piece46.RequiredItems.Add("Wood", 40, true);
        piece46.RequiredItems.Add("Flint", 10, true);
        piece46.RequiredItems.Add("RWc_Deer", 5, false);
        piece46.Category.Set("Syrino");
        piece46.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece46.Tool.Add("Hammer");
        piece46.SpecialProperties.NoConfig = false;
        piece46.SpecialProperties.AdminOnly = false;
        piece46.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece46.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece47 = new("valvolor", "RWJ_Kankodai", "assets");
        // 40 + 10 + 50 = 100 gives 10, all refundable.
        piece47.Name.English("Kankodai Platform");
        piece47.Description.English("An elevated viewing platform used in mountain and castle complexes.");
        piece47.RequiredItems.Add("Wood", 40, true);
        piece47.RequiredItems.Add("RoundLog", 10, true);
        piece47.RequiredItems.Add("Stone", 50, true);
        piece47.RequiredItems.Add("RWc_Deer", 10, true);
        piece47.Category.Set("Syrino");
        piece47.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece47.Tool.Add("Hammer");
        piece47.SpecialProperties.NoConfig = false;
        piece47.SpecialProperties.AdminOnly = false;
        piece47.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece47.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece48 = new("valvolor", "RWJ_Kankodai1", "assets");
        // A different mix of the same items that still adds up to 100 (40, 20 and 40), so the last
        // item stays at 10.
        piece48.Name.English("Kankodai Platform I");
        piece48.Description.English("A variant of the Kankodai viewing platform.");
        piece48.RequiredItems.Add("Wood", 40, true);
        piece48.RequiredItems.Add("RoundLog", 20, true);
        piece48.RequiredItems.Add("Stone", 40, true);
        piece48.RequiredItems.Add("RWc_Deer", 10, true);
        piece48.Category.Set("Syrino");
        piece48.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece48.Tool.Add("Hammer");
        piece48.SpecialProperties.NoConfig = false;
        piece48.SpecialProperties.AdminOnly = false;
        piece48.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece48.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece49 = new("valvolor", "RWJ_Kankodai2", "assets");
        // 50 + 25 + 50 = 125; a tenth is 12.5, and the block uses 12.
        piece49.Name.English("Kankodai Platform II");
        piece49.Description.English("Another variant of the Kankodai viewing platform.");
        piece49.RequiredItems.Add("Wood", 50, true);
        piece49.RequiredItems.Add("RoundLog", 25, true);
        piece49.RequiredItems.Add("Stone", 50, true);
        piece49.RequiredItems.Add("RWc_Deer", 12, true);
        piece49.Category.Set("Syrino");
        piece49.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece49.Tool.Add("Hammer");
        piece49.SpecialProperties.NoConfig = false;
        piece49.SpecialProperties.AdminOnly = false;
        piece49.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece49.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece50 = new("valvolor", "RWJ_Nijumon", "assets");
        // The only block with no Wood or FineWood. 20 + 20 + 20 = 60 gives 6, not refunded.
        piece50.Name.English("Nijūmon Gate");
        piece50.Description.English("A grand two-storied gate often found at temples and castles.");
        piece50.RequiredItems.Add("RoundLog", 20, true);
        piece50.RequiredItems.Add("Stone", 20, true);
        piece50.RequiredItems.Add("Flint", 20, true);
        piece50.RequiredItems.Add("RWc_Deer", 6, false);
        piece50.Category.Set("Syrino");
        piece50.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece50.Tool.Add("Hammer");
        piece50.SpecialProperties.NoConfig = false;
        piece50.SpecialProperties.AdminOnly = false;
        piece50.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece50.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece51 = new("valvolor", "RWJ_Yamashiro", "assets");
        // 50 + 50 + 50 = 150 gives 15 of the last item, with its recover flag false.
        piece51.Name.English("Yamashiro Keep");
        piece51.Description.English("A mountain castle keep built to command the high ground.");
        piece51.RequiredItems.Add("Wood", 50, true);
        piece51.RequiredItems.Add("RoundLog", 50, true);
        piece51.RequiredItems.Add("Flint", 50, true);
        piece51.RequiredItems.Add("RWc_Deer", 15, false);
        piece51.Category.Set("Syrino");
        piece51.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece51.Tool.Add("Hammer");
        piece51.SpecialProperties.NoConfig = false;
        piece51.SpecialProperties.AdminOnly = false;
        piece51.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece51.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece52 = new("valvolor", "RWJ_Yamashiro1", "assets");
        // The same 150 total as the keep above, built from a different mix with Stone instead of
        // Flint, and here the last item is refundable.
        piece52.Name.English("Yamashiro Keep I");
        piece52.Description.English("A variant of the Yamashiro mountain keep.");
        piece52.RequiredItems.Add("Wood", 25, true);
        piece52.RequiredItems.Add("RoundLog", 50, true);
        piece52.RequiredItems.Add("Stone", 75, true);
        piece52.RequiredItems.Add("RWc_Deer", 15, true);
        piece52.Category.Set("Syrino");
        piece52.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece52.Tool.Add("Hammer");
        piece52.SpecialProperties.NoConfig = false;
        piece52.SpecialProperties.AdminOnly = false;
        piece52.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece52.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader); 
        // Create the piece
        PieceManager.BuildPiece piece53 = new("valvolor", "RWJ_Sankomon", "assets");
        // The display name contains a non-ASCII letter and depends on the file keeping its
        // encoding. 40 + 40 + 20 = 100 gives 10.
        piece53.Name.English("Sankōmon Gate");
        piece53.Description.English("A triple-structured ceremonial gate, marking an important threshold.");
        piece53.RequiredItems.Add("Wood", 40, true);
        piece53.RequiredItems.Add("RoundLog", 40, true);
        piece53.RequiredItems.Add("Stone", 20, true);
        piece53.RequiredItems.Add("RWc_Deer", 10, true);
        piece53.Category.Set("Syrino");
        piece53.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece53.Tool.Add("Hammer");
        piece53.SpecialProperties.NoConfig = false;
        piece53.SpecialProperties.AdminOnly = false;
        piece53.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece53.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece54 = new("valvolor", "RWJ_Enmon", "assets");
        // 15 + 15 + 15 = 45; a tenth is 4.5, and the block uses 5.
        piece54.Name.English("Enmon Gate");
        piece54.Description.English("A distinctive rounded-gable gate, often used as a refined entrance.");
        piece54.RequiredItems.Add("Wood", 15, true);
        piece54.RequiredItems.Add("RoundLog", 15, true);
        piece54.RequiredItems.Add("Stone", 15, true);
        piece54.RequiredItems.Add("RWc_Deer", 5, true);
        piece54.Category.Set("Syrino");
        piece54.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece54.Tool.Add("Hammer");
        piece54.SpecialProperties.NoConfig = false;
        piece54.SpecialProperties.AdminOnly = false;
        piece54.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece54.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece55 = new("valvolor", "RWJ_TORIGATE", "assets");
        // 40 FineWood + 50 RoundLog + 10 Stone = 100 gives 10.
        piece55.Name.English("Torii Gate");
        piece55.Description.English("A sacred Shinto torii gate marking the entrance to holy ground.");
        piece55.RequiredItems.Add("FineWood", 40, true);
        piece55.RequiredItems.Add("RoundLog", 50, true);
        piece55.RequiredItems.Add("Stone", 10, true);
        piece55.RequiredItems.Add("RWc_Deer", 10, true);
        piece55.Category.Set("Syrino");
        piece55.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece55.Tool.Add("Hammer");
        piece55.SpecialProperties.NoConfig = false;
        piece55.SpecialProperties.AdminOnly = false;
        piece55.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece55.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece56 = new("valvolor", "RWJ_O_dera", "assets");
        // The temple hall series keeps 75 FineWood and 75 RoundLog across its first three variants
        // and changes only Stone: 20, then 50, then 100. Here 170 gives 17.
        piece56.Name.English("O-dera Temple Hall");
        piece56.Description.English("A main temple hall used for worship and ceremonies.");
        piece56.RequiredItems.Add("FineWood", 75, true);
        piece56.RequiredItems.Add("RoundLog", 75, true);
        piece56.RequiredItems.Add("Stone", 20, true);
        piece56.RequiredItems.Add("RWc_Deer", 17, true);
        piece56.Category.Set("Syrino");
        piece56.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece56.Tool.Add("Hammer");
        piece56.SpecialProperties.NoConfig = false;
        piece56.SpecialProperties.AdminOnly = false;
        piece56.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece56.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece57 = new("valvolor", "RWJ_O_dera1", "assets");
        // 75 + 75 + 50 = 200 gives 20.
        piece57.Name.English("O-dera Temple Hall I");
        piece57.Description.English("A variant of the main temple hall.");
        piece57.RequiredItems.Add("FineWood", 75, true);
        piece57.RequiredItems.Add("RoundLog", 75, true);
        piece57.RequiredItems.Add("Stone", 50, true);
        piece57.RequiredItems.Add("RWc_Deer", 20, true);
        piece57.Category.Set("Syrino");
        piece57.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece57.Tool.Add("Hammer");
        piece57.SpecialProperties.NoConfig = false;
        piece57.SpecialProperties.AdminOnly = false;
        piece57.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece57.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader); 
        // Create the piece
        PieceManager.BuildPiece piece58 = new("valvolor", "RWJ_O_dera2", "assets");
        // 75 + 75 + 100 = 250 gives 25.
        piece58.Name.English("O-dera Temple Hall II");
        piece58.Description.English("A variant of the main temple hall.");
        piece58.RequiredItems.Add("FineWood", 75, true);
        piece58.RequiredItems.Add("RoundLog", 75, true);
        piece58.RequiredItems.Add("Stone", 100, true);
        piece58.RequiredItems.Add("RWc_Deer", 25, true);
        piece58.Category.Set("Syrino");
        piece58.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece58.Tool.Add("Hammer");
        piece58.SpecialProperties.NoConfig = false;
        piece58.SpecialProperties.AdminOnly = false;
        piece58.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece58.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece59 = new("valvolor", "RWJ_O_dera3", "assets");
        // 120 + 120 + 80 = 320 gives 32.
        piece59.Name.English("O-dera Temple Hall III");
        piece59.Description.English("A variant of the main temple hall.");
        piece59.RequiredItems.Add("FineWood", 120, true);
        piece59.RequiredItems.Add("RoundLog", 120, true);
        piece59.RequiredItems.Add("Stone", 80, true);
        piece59.RequiredItems.Add("RWc_Deer", 32, true);
        piece59.Category.Set("Syrino");
        piece59.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece59.Tool.Add("Hammer");
        piece59.SpecialProperties.NoConfig = false;
        piece59.SpecialProperties.AdminOnly = false;
        piece59.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece59.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece60 = new("valvolor", "RWJ_O_dera4", "assets");
        // From this variant through the seventh, the last item's recover flag is false. 70 + 150 +
        // 20 = 240 gives 24.
        piece60.Name.English("O-dera Temple Hall IV");
        piece60.Description.English("A variant of the main temple hall.");
        piece60.RequiredItems.Add("FineWood", 70, true);
        piece60.RequiredItems.Add("RoundLog", 150, true);
        piece60.RequiredItems.Add("Stone", 20, true);
        piece60.RequiredItems.Add("RWc_Deer", 24, false);
        piece60.Category.Set("Syrino");
        piece60.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece60.Tool.Add("Hammer");
        piece60.SpecialProperties.NoConfig = false;
        piece60.SpecialProperties.AdminOnly = false;
        piece60.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece60.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece61 = new("valvolor", "RWJ_O_dera5", "assets");
        // 70 + 100 + 50 = 220 gives 22, not refunded.
        piece61.Name.English("O-dera Temple Hall V");
        piece61.Description.English("A variant of the main temple hall.");
        piece61.RequiredItems.Add("FineWood", 70, true);
        piece61.RequiredItems.Add("RoundLog", 100, true);
        piece61.RequiredItems.Add("Stone", 50, true);
        piece61.RequiredItems.Add("RWc_Deer", 22, false);
        piece61.Category.Set("Syrino");
        piece61.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece61.Tool.Add("Hammer");
        piece61.SpecialProperties.NoConfig = false;
        piece61.SpecialProperties.AdminOnly = false;
        piece61.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece61.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece62 = new("valvolor", "RWJ_O_dera6", "assets");
        // 300 + 300 + 200 = 800 gives 80, not refunded.
        piece62.Name.English("O-dera Temple Hall VI");
        piece62.Description.English("A variant of the main temple hall.");
        piece62.RequiredItems.Add("FineWood", 300, true);
        piece62.RequiredItems.Add("RoundLog", 300, true);
        piece62.RequiredItems.Add("Stone", 200, true);
        piece62.RequiredItems.Add("RWc_Deer", 80, false);
        piece62.Category.Set("Syrino");
        piece62.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece62.Tool.Add("Hammer");
        piece62.SpecialProperties.NoConfig = false;
        piece62.SpecialProperties.AdminOnly = false;
        piece62.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece62.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece63 = new("valvolor", "RWJ_O_dera7", "assets");
        // 375 + 375 + 250 = 1000 gives 100. Of the 1100 items spent, 1000 come back when the hall
        // is removed.
        piece63.Name.English("O-dera Temple Hall VII");
        piece63.Description.English("A variant of the main temple hall.");
        piece63.RequiredItems.Add("FineWood", 375, true);
        piece63.RequiredItems.Add("RoundLog", 375, true);
        piece63.RequiredItems.Add("Stone", 250, true);
        piece63.RequiredItems.Add("RWc_Deer", 100, false);
        piece63.Category.Set("Syrino");
        piece63.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece63.Tool.Add("Hammer");
        piece63.SpecialProperties.NoConfig = false;
        piece63.SpecialProperties.AdminOnly = false;
        piece63.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece63.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader); 
        // Create the piece
        PieceManager.BuildPiece piece64 = new("valvolor", "RWJ_JAPANHOUSE1", "assets");
        // The prefab name differs from the first block's name only by a missing leading zero. The
        // two are separate prefabs, since the lookup uses the exact name. 300 + 350 + 100 = 750
        // gives 75.
        piece64.Name.English("Japanese House 1");
        piece64.Description.English("A traditional Japanese-style house.");
        piece64.RequiredItems.Add("Wood", 300, true);
        piece64.RequiredItems.Add("FineWood", 350, true);
        piece64.RequiredItems.Add("Stone", 100, true);
        piece64.RequiredItems.Add("RWc_Deer", 75, true);
        piece64.Category.Set("Syrino");
        piece64.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece64.Tool.Add("Hammer");
        piece64.SpecialProperties.NoConfig = false;
        piece64.SpecialProperties.AdminOnly = false;
        piece64.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece64.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece65 = new("valvolor", "RWJ_JAPANHOUSE2", "assets");
        // 200 + 240 + 60 = 500 gives 50.
        piece65.Name.English("Japanese House 2");
        piece65.Description.English("A traditional Japanese-style house.");
        piece65.RequiredItems.Add("Wood", 200, true);
        piece65.RequiredItems.Add("FineWood", 240, true);
        piece65.RequiredItems.Add("Stone", 60, true);
        piece65.RequiredItems.Add("RWc_Deer", 50, true);
        piece65.Category.Set("Syrino");
        piece65.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece65.Tool.Add("Hammer");
        piece65.SpecialProperties.NoConfig = false;
        piece65.SpecialProperties.AdminOnly = false;
        piece65.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece65.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece66 = new("valvolor", "RWJ_JAPANHOUSE3", "assets");
        // The two-material houses apply the same tenth to Wood plus FineWood. 300 + 100 = 400
        // gives 40. This prefab is distinct from the one whose suffix is 03.
        piece66.Name.English("Japanese House 3");
        piece66.Description.English("A traditional Japanese-style house.");
        piece66.RequiredItems.Add("Wood", 300, true);
        piece66.RequiredItems.Add("FineWood", 100, true);
        piece66.RequiredItems.Add("RWc_Deer", 40, true);
        piece66.Category.Set("Syrino");
        piece66.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece66.Tool.Add("Hammer");
        piece66.SpecialProperties.NoConfig = false;
        piece66.SpecialProperties.AdminOnly = false;
        piece66.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece66.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece67 = new("valvolor", "RWJ_JAPANHOUSE4", "assets");
        // 330 + 120 = 450 gives 45.
        piece67.Name.English("Japanese House 4");
        piece67.Description.English("A traditional Japanese-style house.");
        piece67.RequiredItems.Add("Wood", 330, true);
        piece67.RequiredItems.Add("FineWood", 120, true);
        piece67.RequiredItems.Add("RWc_Deer", 45, true);
        piece67.Category.Set("Syrino");
        piece67.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece67.Tool.Add("Hammer");
        piece67.SpecialProperties.NoConfig = false;
        piece67.SpecialProperties.AdminOnly = false;
        piece67.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece67.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece68 = new("valvolor", "RWJ_JAPANHOUSE5", "assets");
        // 350 + 300 = 650 gives 65.
        piece68.Name.English("Japanese House 5");
        piece68.Description.English("A traditional Japanese-style house.");
        piece68.RequiredItems.Add("Wood", 350, true);
        piece68.RequiredItems.Add("FineWood", 300, true);
        piece68.RequiredItems.Add("RWc_Deer", 65, true);
        piece68.Category.Set("Syrino");
        piece68.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece68.Tool.Add("Hammer");
        piece68.SpecialProperties.NoConfig = false;
        piece68.SpecialProperties.AdminOnly = false;
        piece68.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece68.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece69 = new("valvolor", "RWJ_JAPANHOUSE6", "assets");
        // Its prefab differs from the earlier name with suffix 06 only by the leading zero. 250 +
        // 250 = 500 gives 50.
        piece69.Name.English("Japanese House 6");
        piece69.Description.English("A traditional Japanese-style house.");
        piece69.RequiredItems.Add("Wood", 250, true);
        piece69.RequiredItems.Add("FineWood", 250, true);
        piece69.RequiredItems.Add("RWc_Deer", 50, true);
        piece69.Category.Set("Syrino");
        piece69.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece69.Tool.Add("Hammer");
        piece69.SpecialProperties.NoConfig = false;
        piece69.SpecialProperties.AdminOnly = false;
        piece69.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece69.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece70 = new("valvolor", "RWJ_JAPANHOUSE7", "assets");
        // 300 + 200 = 500 gives 50, the same total as the house above with a different split.
        piece70.Name.English("Japanese House 7");
        piece70.Description.English("A traditional Japanese-style house.");
        piece70.RequiredItems.Add("Wood", 300, true);
        piece70.RequiredItems.Add("FineWood", 200, true);
        piece70.RequiredItems.Add("RWc_Deer", 50, true);
        piece70.Category.Set("Syrino");
        piece70.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece70.Tool.Add("Hammer");
        piece70.SpecialProperties.NoConfig = false;
        piece70.SpecialProperties.AdminOnly = false;
        piece70.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece70.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece71 = new("valvolor", "RWJ_JAPANHOUSE8", "assets");
        // Same cost as the sixth house, 250, 250 and 50.
        piece71.Name.English("Japanese House 8");
        piece71.Description.English("A traditional Japanese-style house.");
        piece71.RequiredItems.Add("Wood", 250, true);
        piece71.RequiredItems.Add("FineWood", 250, true);
        piece71.RequiredItems.Add("RWc_Deer", 50, true);
        piece71.Category.Set("Syrino");
        piece71.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece71.Tool.Add("Hammer");
        piece71.SpecialProperties.NoConfig = false;
        piece71.SpecialProperties.AdminOnly = false;
        piece71.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece71.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece72 = new("valvolor", "RWJ_JAPANHOUSE9", "assets");
        // 200 + 150 = 350 gives 35.
        piece72.Name.English("Japanese House 9");
        piece72.Description.English("A traditional Japanese-style house.");
        piece72.RequiredItems.Add("Wood", 200, true);
        piece72.RequiredItems.Add("FineWood", 150, true);
        piece72.RequiredItems.Add("RWc_Deer", 35, true);
        piece72.Category.Set("Syrino");
        piece72.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece72.Tool.Add("Hammer");
        piece72.SpecialProperties.NoConfig = false;
        piece72.SpecialProperties.AdminOnly = false;
        piece72.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece72.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece73 = new("valvolor", "RWJ_JAPANHOUSEA10", "assets");
        // An A sits before the number, which keeps this prefab apart from the one with suffix 10
        // that the RWc_Bear house uses. 200 + 200 + 50 Stone = 450 gives 45.
        piece73.Name.English("Japanese House 10");
        piece73.Description.English("A traditional Japanese-style house.");
        piece73.RequiredItems.Add("Wood", 200, true);
        piece73.RequiredItems.Add("FineWood", 200, true);
        piece73.RequiredItems.Add("Stone", 50, true);
        piece73.RequiredItems.Add("RWc_Deer", 45, true);
        piece73.Category.Set("Syrino");
        piece73.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece73.Tool.Add("Hammer");
        piece73.SpecialProperties.NoConfig = false;
        piece73.SpecialProperties.AdminOnly = false;
        piece73.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece73.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece74 = new("valvolor", "RWJ_JAPANHOUSEA11", "assets");
        // 150 + 200 = 350 gives 35.
        piece74.Name.English("Japanese House 11");
        piece74.Description.English("A traditional Japanese-style house.");
        piece74.RequiredItems.Add("Wood", 150, true);
        piece74.RequiredItems.Add("FineWood", 200, true);
        piece74.RequiredItems.Add("RWc_Deer", 35, true);
        piece74.Category.Set("Syrino");
        piece74.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece74.Tool.Add("Hammer");
        piece74.SpecialProperties.NoConfig = false;
        piece74.SpecialProperties.AdminOnly = false;
        piece74.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece74.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece75 = new("valvolor", "RWJ_JAPANHOUSEA12", "assets");
        // 250 + 250 + 100 Stone = 600 gives 60.
        piece75.Name.English("Japanese House 12");
        piece75.Description.English("A traditional Japanese-style house.");
        piece75.RequiredItems.Add("Wood", 250, true);
        piece75.RequiredItems.Add("FineWood", 250, true);
        piece75.RequiredItems.Add("Stone", 100, true);
        piece75.RequiredItems.Add("RWc_Deer", 60, true);
        piece75.Category.Set("Syrino");
        piece75.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece75.Tool.Add("Hammer");
        piece75.SpecialProperties.NoConfig = false;
        piece75.SpecialProperties.AdminOnly = false;
        piece75.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece75.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece76 = new("valvolor", "RWJ_JAPANHOUSEA13", "assets");
        // 325 + 325 = 650 gives 65.
        piece76.Name.English("Japanese House 13");
        piece76.Description.English("A traditional Japanese-style house.");
        piece76.RequiredItems.Add("Wood", 325, true);
        piece76.RequiredItems.Add("FineWood", 325, true);
        piece76.RequiredItems.Add("RWc_Deer", 65, true);
        piece76.Category.Set("Syrino");
        piece76.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece76.Tool.Add("Hammer");
        piece76.SpecialProperties.NoConfig = false;
        piece76.SpecialProperties.AdminOnly = false;
        piece76.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece76.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece77 = new("valvolor", "RWJ_JAPANHOUSEA14", "assets");
        // Same amounts as the house above, 325, 325 and 65, on a separate prefab.
        piece77.Name.English("Japanese House 14");
        piece77.Description.English("A traditional Japanese-style house.");
        piece77.RequiredItems.Add("Wood", 325, true);
        piece77.RequiredItems.Add("FineWood", 325, true);
        piece77.RequiredItems.Add("RWc_Deer", 65, true);
        piece77.Category.Set("Syrino");
        piece77.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece77.Tool.Add("Hammer");
        piece77.SpecialProperties.NoConfig = false;
        piece77.SpecialProperties.AdminOnly = false;
        piece77.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece77.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece78 = new("valvolor", "RWJ_JAPANHOUSE15", "assets");
        // Same cost as the third house in this run: 300 Wood, 100 FineWood and 40 of the last
        // item.
        piece78.Name.English("Japanese House 15");
        piece78.Description.English("A traditional Japanese-style house.");
        piece78.RequiredItems.Add("Wood", 300, true);
        piece78.RequiredItems.Add("FineWood", 100, true);
        piece78.RequiredItems.Add("RWc_Deer", 40, true);
        piece78.Category.Set("Syrino");
        piece78.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece78.Tool.Add("Hammer");
        piece78.SpecialProperties.NoConfig = false;
        piece78.SpecialProperties.AdminOnly = false;
        piece78.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece78.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece79 = new("valvolor", "RWJ_JAPANHOUSE16", "assets");
        // 350 + 350 = 700 gives 70.
        piece79.Name.English("Japanese House 16 ");
        piece79.Description.English("A traditional Japanese-style house.");
        piece79.RequiredItems.Add("Wood", 350, true);
        piece79.RequiredItems.Add("FineWood", 350, true);
        piece79.RequiredItems.Add("RWc_Deer", 70, true);
        piece79.Category.Set("Syrino");
        piece79.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece79.Tool.Add("Hammer");
        piece79.SpecialProperties.NoConfig = false;
        piece79.SpecialProperties.AdminOnly = false;
        piece79.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece79.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece80 = new("valvolor", "RWJ_JAPANHOUSE17", "assets");
        // 375 + 375 = 750 gives 75.
        piece80.Name.English("Japanese House 17");
        piece80.Description.English("A traditional Japanese-style house.");
        piece80.RequiredItems.Add("Wood", 375, true);
        piece80.RequiredItems.Add("FineWood", 375, true);
        piece80.RequiredItems.Add("RWc_Deer", 75, true);
        piece80.Category.Set("Syrino");
        piece80.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece80.Tool.Add("Hammer");
        piece80.SpecialProperties.NoConfig = false;
        piece80.SpecialProperties.AdminOnly = false;
        piece80.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece80.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece81 = new("valvolor", "RWJ_JAPANHOUSE18", "assets");
        // 300 + 300 = 600 gives 60.
        piece81.Name.English("Japanese House 18");
        piece81.Description.English("A traditional Japanese-style house.");
        piece81.RequiredItems.Add("Wood", 300, true);
        piece81.RequiredItems.Add("FineWood", 300, true);
        piece81.RequiredItems.Add("RWc_Deer", 60, true);
        piece81.Category.Set("Syrino");
        piece81.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece81.Tool.Add("Hammer");
        piece81.SpecialProperties.NoConfig = false;
        piece81.SpecialProperties.AdminOnly = false;
        piece81.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece81.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece82 = new("valvolor", "RWJ_JAPANHOUSE19", "assets");
        // FineWood is higher than Wood here. 350 + 400 = 750 gives 75.
        piece82.Name.English("Japanese House 19");
        piece82.Description.English("A traditional Japanese-style house.");
        piece82.RequiredItems.Add("Wood", 350, true);
        piece82.RequiredItems.Add("FineWood", 400, true);
        piece82.RequiredItems.Add("RWc_Deer", 75, true);
        piece82.Category.Set("Syrino");
        piece82.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece82.Tool.Add("Hammer");
        piece82.SpecialProperties.NoConfig = false;
        piece82.SpecialProperties.AdminOnly = false;
        piece82.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece82.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece83 = new("valvolor", "RWJ_JAPANHOUSE20", "assets");
        // Adds 200 Stone. 300 + 150 + 200 = 650 gives 65.
        piece83.Name.English("Japanese House 20");
        piece83.Description.English("A traditional Japanese-style house.");
        piece83.RequiredItems.Add("Wood", 300, true);
        piece83.RequiredItems.Add("FineWood", 150, true);
        piece83.RequiredItems.Add("Stone", 200, true);
        piece83.RequiredItems.Add("RWc_Deer", 65, true);
        piece83.Category.Set("Syrino");
        piece83.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece83.Tool.Add("Hammer");
        piece83.SpecialProperties.NoConfig = false;
        piece83.SpecialProperties.AdminOnly = false;
        piece83.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece83.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece84 = new("valvolor", "RWJ_JAPANHOUSE21", "assets");
        // 350 + 350 = 700 gives 70.
        piece84.Name.English("Japanese House 21");
        piece84.Description.English("A traditional Japanese-style house.");
        piece84.RequiredItems.Add("Wood", 350, true);
        piece84.RequiredItems.Add("FineWood", 350, true);
        piece84.RequiredItems.Add("RWc_Deer", 70, true);
        piece84.Category.Set("Syrino");
        piece84.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece84.Tool.Add("Hammer");
        piece84.SpecialProperties.NoConfig = false;
        piece84.SpecialProperties.AdminOnly = false;
        piece84.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece84.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece85 = new("valvolor", "RWJ_JAPANHOUSE22", "assets");
        // 375 + 375 = 750 gives 75.
        piece85.Name.English("Japanese House 22");
        piece85.Description.English("A traditional Japanese-style house.");
        piece85.RequiredItems.Add("Wood", 375, true);
        piece85.RequiredItems.Add("FineWood", 375, true);
        piece85.RequiredItems.Add("RWc_Deer", 75, true);
        piece85.Category.Set("Syrino");
        piece85.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece85.Tool.Add("Hammer");
        piece85.SpecialProperties.NoConfig = false;
        piece85.SpecialProperties.AdminOnly = false;
        piece85.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece85.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece86 = new("valvolor", "RWJ_JAPANHOUSE23", "assets");
        // 350 + 350 + 200 = 900 gives 90, the largest amount of the last item among the Stone
        // houses in this numbered run.
        piece86.Name.English("Japanese House 23");
        piece86.Description.English("A traditional Japanese-style house.");
        piece86.RequiredItems.Add("Wood", 350, true);
        piece86.RequiredItems.Add("FineWood", 350, true);
        piece86.RequiredItems.Add("Stone", 200, true);
        piece86.RequiredItems.Add("RWc_Deer", 90, true);
        piece86.Category.Set("Syrino");
        piece86.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece86.Tool.Add("Hammer");
        piece86.SpecialProperties.NoConfig = false;
        piece86.SpecialProperties.AdminOnly = false;
        piece86.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece86.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece87 = new("valvolor", "RWJ_JAPANHOUSE24", "assets");
        // 150 + 200 + 200 = 550 gives 55.
        piece87.Name.English("Japanese House 24");
        piece87.Description.English("A traditional Japanese-style house.");
        piece87.RequiredItems.Add("Wood", 150, true);
        piece87.RequiredItems.Add("FineWood", 200, true);
        piece87.RequiredItems.Add("Stone", 200, true);
        piece87.RequiredItems.Add("RWc_Deer", 55, true);
        piece87.Category.Set("Syrino");
        piece87.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece87.Tool.Add("Hammer");
        piece87.SpecialProperties.NoConfig = false;
        piece87.SpecialProperties.AdminOnly = false;
        piece87.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece87.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece88 = new("valvolor", "RWJ_JAPANHOUSE25", "assets");
        // 200 + 200 + 20 = 420 gives 42.
        piece88.Name.English("Japanese House 25");
        piece88.Description.English("A traditional Japanese-style house.");
        piece88.RequiredItems.Add("Wood", 200, true);
        piece88.RequiredItems.Add("FineWood", 200, true);
        piece88.RequiredItems.Add("Stone", 20, true);
        piece88.RequiredItems.Add("RWc_Deer", 42, true);
        piece88.Category.Set("Syrino");
        piece88.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece88.Tool.Add("Hammer");
        piece88.SpecialProperties.NoConfig = false;
        piece88.SpecialProperties.AdminOnly = false;
        piece88.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece88.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece89 = new("valvolor", "RWJ_JAPANHOUSE26", "assets");
        // 300 + 300 = 600 gives 60.
        piece89.Name.English("Japanese House 26");
        piece89.Description.English("A traditional Japanese-style house.");
        piece89.RequiredItems.Add("Wood", 300, true);
        piece89.RequiredItems.Add("FineWood", 300, true);
        piece89.RequiredItems.Add("RWc_Deer", 60, true);
        piece89.Category.Set("Syrino");
        piece89.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece89.Tool.Add("Hammer");
        piece89.SpecialProperties.NoConfig = false;
        piece89.SpecialProperties.AdminOnly = false;
        piece89.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece89.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece90 = new("valvolor", "RWJ_JAPANHOUSE27", "assets");
        // 350 + 350 = 700 gives 70.
        piece90.Name.English("Japanese House 27");
        piece90.Description.English("A traditional Japanese-style house.");
        piece90.RequiredItems.Add("Wood", 350, true);
        piece90.RequiredItems.Add("FineWood", 350, true);
        piece90.RequiredItems.Add("RWc_Deer", 70, true);
        piece90.Category.Set("Syrino");
        piece90.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece90.Tool.Add("Hammer");
        piece90.SpecialProperties.NoConfig = false;
        piece90.SpecialProperties.AdminOnly = false;
        piece90.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece90.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece91 = new("valvolor", "RWJ_JAPANHOUSE28", "assets");
        // 300 + 300 = 600 gives 60.
        piece91.Name.English("Japanese House 28");
        piece91.Description.English("A traditional Japanese-style house.");
        piece91.RequiredItems.Add("Wood", 300, true);
        piece91.RequiredItems.Add("FineWood", 300, true);
        piece91.RequiredItems.Add("RWc_Deer", 60, true);
        piece91.Category.Set("Syrino");
        piece91.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece91.Tool.Add("Hammer");
        piece91.SpecialProperties.NoConfig = false;
        piece91.SpecialProperties.AdminOnly = false;
        piece91.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece91.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece92 = new("valvolor", "RWJ_JAPANHOUSE29", "assets");
        // 325 + 325 = 650 gives 65.
        piece92.Name.English("Japanese House 29");
        piece92.Description.English("A traditional Japanese-style house.");
        piece92.RequiredItems.Add("Wood", 325, true);
        piece92.RequiredItems.Add("FineWood", 325, true);
        piece92.RequiredItems.Add("RWc_Deer", 65, true);
        piece92.Category.Set("Syrino");
        piece92.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece92.Tool.Add("Hammer");
        piece92.SpecialProperties.NoConfig = false;
        piece92.SpecialProperties.AdminOnly = false;
        piece92.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece92.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece93 = new("valvolor", "RWJ_JAPANHOUSE30", "assets");
        // 375 + 375 = 750 gives 75.
        piece93.Name.English("Japanese House 30");
        piece93.Description.English("A traditional Japanese-style house.");
        piece93.RequiredItems.Add("Wood", 375, true);
        piece93.RequiredItems.Add("FineWood", 375, true);
        piece93.RequiredItems.Add("RWc_Deer", 75, true);
        piece93.Category.Set("Syrino");
        piece93.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece93.Tool.Add("Hammer");
        piece93.SpecialProperties.NoConfig = false;
        piece93.SpecialProperties.AdminOnly = false;
        piece93.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece93.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece94 = new("valvolor", "RWJ_JAPANHOUSE31", "assets");
        // 400 + 400 = 800 gives 80.
        piece94.Name.English("Japanese House 31");
        piece94.Description.English("A traditional Japanese-style house.");
        piece94.RequiredItems.Add("Wood", 400, true);
        piece94.RequiredItems.Add("FineWood", 400, true);
        piece94.RequiredItems.Add("RWc_Deer", 80, true);
        piece94.Category.Set("Syrino");
        piece94.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece94.Tool.Add("Hammer");
        piece94.SpecialProperties.NoConfig = false;
        piece94.SpecialProperties.AdminOnly = false;
        piece94.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece94.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece95 = new("valvolor", "RWJ_JAPANHOUSE32", "assets");
        // 500 + 500 = 1000 gives 100.
        piece95.Name.English("Japanese House 32");
        piece95.Description.English("A traditional Japanese-style house.");
        piece95.RequiredItems.Add("Wood", 500, true);
        piece95.RequiredItems.Add("FineWood", 500, true);
        piece95.RequiredItems.Add("RWc_Deer", 100, true);
        piece95.Category.Set("Syrino");
        piece95.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece95.Tool.Add("Hammer");
        piece95.SpecialProperties.NoConfig = false;
        piece95.SpecialProperties.AdminOnly = false;
        piece95.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece95.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece96 = new("valvolor", "RWJ_JAPANHOUSE33", "assets");
        // 250 + 200 = 450 gives 45.
        piece96.Name.English("Japanese House 33");
        piece96.Description.English("A traditional Japanese-style house.");
        piece96.RequiredItems.Add("Wood", 250, true);
        piece96.RequiredItems.Add("FineWood", 200, true);
        piece96.RequiredItems.Add("RWc_Deer", 45, true);
        piece96.Category.Set("Syrino");
        piece96.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece96.Tool.Add("Hammer");
        piece96.SpecialProperties.NoConfig = false;
        piece96.SpecialProperties.AdminOnly = false;
        piece96.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece96.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece97 = new("valvolor", "RWJ_JAPANHOUSE34", "assets");
        // 400 + 400 = 800 gives 80.
        piece97.Name.English("Japanese House 34");
        piece97.Description.English("A traditional Japanese-style house.");
        piece97.RequiredItems.Add("Wood", 400, true);
        piece97.RequiredItems.Add("FineWood", 400, true);
        piece97.RequiredItems.Add("RWc_Deer", 80, true);
        piece97.Category.Set("Syrino");
        piece97.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece97.Tool.Add("Hammer");
        piece97.SpecialProperties.NoConfig = false;
        piece97.SpecialProperties.AdminOnly = false;
        piece97.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece97.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece98 = new("valvolor", "RWJ_JAPANHOUSE35", "assets");
        // 225 + 225 + 50 Stone = 500 gives 50.
        piece98.Name.English("Japanese House 35");
        piece98.Description.English("A traditional Japanese-style house.");
        piece98.RequiredItems.Add("Wood", 225, true);
        piece98.RequiredItems.Add("FineWood", 225, true);
        piece98.RequiredItems.Add("Stone", 50, true);
        piece98.RequiredItems.Add("RWc_Deer", 50, true);
        piece98.Category.Set("Syrino");
        piece98.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece98.Tool.Add("Hammer");
        piece98.SpecialProperties.NoConfig = false;
        piece98.SpecialProperties.AdminOnly = false;
        piece98.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece98.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece99 = new("valvolor", "RWJ_JAPANHOUSE36", "assets");
        // 375 + 375 = 750 gives 75.
        piece99.Name.English("Japanese House 36");
        piece99.Description.English("A traditional Japanese-style house.");
        piece99.RequiredItems.Add("Wood", 375, true);
        piece99.RequiredItems.Add("FineWood", 375, true);
        piece99.RequiredItems.Add("RWc_Deer", 75, true);
        piece99.Category.Set("Syrino");
        piece99.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece99.Tool.Add("Hammer");
        piece99.SpecialProperties.NoConfig = false;
        piece99.SpecialProperties.AdminOnly = false;
        piece99.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece99.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece100 = new("valvolor", "RWJ_JAPANHOUSE37", "assets");
        // 275 + 275 = 550 gives 55.
        piece100.Name.English("Japanese House 37");
        piece100.Description.English("A traditional Japanese-style house.");
        piece100.RequiredItems.Add("Wood", 275, true);
        piece100.RequiredItems.Add("FineWood", 275, true);
        piece100.RequiredItems.Add("RWc_Deer", 55, true);
        piece100.Category.Set("Syrino");
        piece100.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece100.Tool.Add("Hammer");
        piece100.SpecialProperties.NoConfig = false;
        piece100.SpecialProperties.AdminOnly = false;
        piece100.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece100.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece101 = new("valvolor", "RWJ_JAPANHOUSE38", "assets");
        // 300 + 300 = 600 gives 60.
        piece101.Name.English("Japanese House 38");
        piece101.Description.English("A traditional Japanese-style house.");
        piece101.RequiredItems.Add("Wood", 300, true);
        piece101.RequiredItems.Add("FineWood", 300, true);
        piece101.RequiredItems.Add("RWc_Deer", 60, true);
        piece101.Category.Set("Syrino");
        piece101.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece101.Tool.Add("Hammer");
        piece101.SpecialProperties.NoConfig = false;
        piece101.SpecialProperties.AdminOnly = false;
        piece101.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece101.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece102 = new("valvolor", "RWJ_JAPANHOUSE39", "assets");
        // 350 + 350 = 700 gives 70.
        piece102.Name.English("Japanese House 39");
        piece102.Description.English("A traditional Japanese-style house.");
        piece102.RequiredItems.Add("Wood", 350, true);
        piece102.RequiredItems.Add("FineWood", 350, true);
        piece102.RequiredItems.Add("RWc_Deer", 70, true);
        piece102.Category.Set("Syrino");
        piece102.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece102.Tool.Add("Hammer");
        piece102.SpecialProperties.NoConfig = false;
        piece102.SpecialProperties.AdminOnly = false;
        piece102.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece102.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece103 = new("valvolor", "RWJ_JAPANHOUSE40", "assets");
        // The most expensive house in this numbered run. 600 + 600 = 1200 gives 120, so 1320 items
        // in total.
        piece103.Name.English("Japanese House 40");
        piece103.Description.English("A traditional Japanese-style house.");
        piece103.RequiredItems.Add("Wood", 600, true);
        piece103.RequiredItems.Add("FineWood", 600, true);
        piece103.RequiredItems.Add("RWc_Deer", 120, true);
        piece103.Category.Set("Syrino");
        piece103.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece103.Tool.Add("Hammer");
        piece103.SpecialProperties.NoConfig = false;
        piece103.SpecialProperties.AdminOnly = false;
        piece103.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece103.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece104 = new("valvolor", "RWJ_JAPANHOUSE41", "assets");
        // 325 + 325 = 650 gives 65.
        piece104.Name.English("Japanese House 41");
        piece104.Description.English("A traditional Japanese-style house.");
        piece104.RequiredItems.Add("Wood", 325, true);
        piece104.RequiredItems.Add("FineWood", 325, true);
        piece104.RequiredItems.Add("RWc_Deer", 65, true);
        piece104.Category.Set("Syrino");
        piece104.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece104.Tool.Add("Hammer");
        piece104.SpecialProperties.NoConfig = false;
        piece104.SpecialProperties.AdminOnly = false;
        piece104.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece104.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece105 = new("valvolor", "RWJ_JAPANHOUSE42", "assets");
        // 300 + 300 = 600 gives 60.
        piece105.Name.English("Japanese House 42");
        piece105.Description.English("A traditional Japanese-style house.");
        piece105.RequiredItems.Add("Wood", 300, true);
        piece105.RequiredItems.Add("FineWood", 300, true);
        piece105.RequiredItems.Add("RWc_Deer", 60, true);
        piece105.Category.Set("Syrino");
        piece105.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece105.Tool.Add("Hammer");
        piece105.SpecialProperties.NoConfig = false;
        piece105.SpecialProperties.AdminOnly = false;
        piece105.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece105.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece106 = new("valvolor", "RWJ_JAPANHOUSE43", "assets");
        // 275 + 275 = 550 gives 55.
        piece106.Name.English("Japanese House 43");
        piece106.Description.English("A traditional Japanese-style house.");
        piece106.RequiredItems.Add("Wood", 275, true);
        piece106.RequiredItems.Add("FineWood", 275, true);
        piece106.RequiredItems.Add("RWc_Deer", 55, true);
        piece106.Category.Set("Syrino");
        piece106.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece106.Tool.Add("Hammer");
        piece106.SpecialProperties.NoConfig = false;
        piece106.SpecialProperties.AdminOnly = false;
        piece106.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece106.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece107 = new("valvolor", "RWJ_JAPANHOUSE44", "assets");
        // 250 + 200 = 450 gives 45.
        piece107.Name.English("Japanese House 44");
        piece107.Description.English("A traditional Japanese-style house.");
        piece107.RequiredItems.Add("Wood", 250, true);
        piece107.RequiredItems.Add("FineWood", 200, true);
        piece107.RequiredItems.Add("RWc_Deer", 45, true);
        piece107.Category.Set("Syrino");
        piece107.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece107.Tool.Add("Hammer");
        piece107.SpecialProperties.NoConfig = false;
        piece107.SpecialProperties.AdminOnly = false;
        piece107.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece107.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece108 = new("valvolor", "RWJ_JAPANHOUSE45", "assets");
        // 500 + 500 = 1000 gives 100.
        piece108.Name.English("Japanese House 45");
        piece108.Description.English("A traditional Japanese-style house.");
        piece108.RequiredItems.Add("Wood", 500, true);
        piece108.RequiredItems.Add("FineWood", 500, true);
        piece108.RequiredItems.Add("RWc_Deer", 100, true);
        piece108.Category.Set("Syrino");
        piece108.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece108.Tool.Add("Hammer");
        piece108.SpecialProperties.NoConfig = false;
        piece108.SpecialProperties.AdminOnly = false;
        piece108.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece108.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece109 = new("valvolor", "RWJ_JAPANHOUSE46", "assets");
        // 350 + 350 = 700 gives 70.
        piece109.Name.English("Japanese House 46");
        piece109.Description.English("A traditional Japanese-style house.");
        piece109.RequiredItems.Add("Wood", 350, true);
        piece109.RequiredItems.Add("FineWood", 350, true);
        piece109.RequiredItems.Add("RWc_Deer", 70, true);
        piece109.Category.Set("Syrino");
        piece109.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece109.Tool.Add("Hammer");
        piece109.SpecialProperties.NoConfig = false;
        piece109.SpecialProperties.AdminOnly = false;
        piece109.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece109.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece110 = new("valvolor", "RWJ_JAPANHOUSE47", "assets");
        // 250 + 250 = 500 gives 50.
        piece110.Name.English("Japanese House 47");
        piece110.Description.English("A traditional Japanese-style house.");
        piece110.RequiredItems.Add("Wood", 250, true);
        piece110.RequiredItems.Add("FineWood", 250, true);
        piece110.RequiredItems.Add("RWc_Deer", 50, true);
        piece110.Category.Set("Syrino");
        piece110.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece110.Tool.Add("Hammer");
        piece110.SpecialProperties.NoConfig = false;
        piece110.SpecialProperties.AdminOnly = false;
        piece110.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece110.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece111 = new("valvolor", "RWJ_JAPANHOUSE48", "assets");
        // 350 + 350 = 700 gives 70.
        piece111.Name.English("Japanese House 48");
        piece111.Description.English("A traditional Japanese-style house.");
        piece111.RequiredItems.Add("Wood", 350, true);
        piece111.RequiredItems.Add("FineWood", 350, true);
        piece111.RequiredItems.Add("RWc_Deer", 70, true);
        piece111.Category.Set("Syrino");
        piece111.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece111.Tool.Add("Hammer");
        piece111.SpecialProperties.NoConfig = false;
        piece111.SpecialProperties.AdminOnly = false;
        piece111.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece111.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece112 = new("valvolor", "RWJ_JAPANHOUSE49", "assets");
        // 300 + 300 = 600 gives 60.
        piece112.Name.English("Japanese House 49");
        piece112.Description.English("A traditional Japanese-style house.");
        piece112.RequiredItems.Add("Wood", 300, true);
        piece112.RequiredItems.Add("FineWood", 300, true);
        piece112.RequiredItems.Add("RWc_Deer", 60, true);
        piece112.Category.Set("Syrino");
        piece112.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece112.Tool.Add("Hammer");
        piece112.SpecialProperties.NoConfig = false;
        piece112.SpecialProperties.AdminOnly = false;
        piece112.Snapshot(1.3f);
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece112.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);        // Create the piece
        PieceManager.BuildPiece piece113 = new("valvolor", "RWJ_JAPANHOUSE50", "assets");
        // 275 + 275 = 550 gives 55. This is the last block in the numbered house run.
        piece113.Name.English("Japanese House 50");
        piece113.Description.English("A traditional Japanese-style house.");
        piece113.RequiredItems.Add("Wood", 275, true);
        piece113.RequiredItems.Add("FineWood", 275, true);
        piece113.RequiredItems.Add("RWc_Deer", 55, true);
        piece113.Category.Set("Syrino");
        piece113.Crafting.Set(PieceManager.CraftingTable.Workbench);
        piece113.Tool.Add("Hammer");
        piece113.SpecialProperties.NoConfig = false;
        piece113.SpecialProperties.AdminOnly = false;
        piece113.Snapshot(1.3f);
        // The final piece registration. Everything after this line runs only once every piece
        // above has been created.
        PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(piece113.Prefab, PieceManager.MaterialReplacer.ShaderType.PieceShader);

        // Taken from the running code, so PatchAll scans only this plugin's own assembly for patch
        // classes.
        Assembly assembly = Assembly.GetExecutingAssembly();
        // Applies every Harmony patch class found in that assembly through the instance keyed by
        // the GUID. It comes after the piece definitions in this method.
        _harmony.PatchAll(assembly);
        // Started last, once the lock entry is bound, so a reload triggered by a file change
        // always has bound entries to refresh.
        SetupWatcher();
    }

    /// <summary>
    /// Unity calls this when the GameObject holding the plugin is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        // Writes the current value of every bound entry back to the file. If the watcher is still
        // active, that write can raise a change event that leads into ReadConfigValues.
        Config.Save();
    }

    /// <summary>
    /// Watches the config folder for this plugin's file, so edits made while the game runs take
    /// effect without a restart.
    /// </summary>
    private void SetupWatcher()
    {
        // The filter is the bare file name, so only files with exactly this name raise events.
        FileSystemWatcher watcher = new(BepInEx.Paths.ConfigPath, ConfigFileName);
        // All three event kinds go to the same handler. Created and Renamed cover editors that
        // save by writing a new file or by renaming a temporary file over the old one.
        watcher.Changed += ReadConfigValues;
        watcher.Created += ReadConfigValues;
        watcher.Renamed += ReadConfigValues;
        // With subdirectories included, a file of the same name in a subfolder also raises events.
        // The handler still reloads only from the path built above.
        watcher.IncludeSubdirectories = true;
        // FileSystemWatcher raises its events on a worker thread. Routing them through BepInEx's
        // synchronizing object runs ReadConfigValues on the main thread, where Config.Reload and
        // its change events then fire.
        watcher.SynchronizingObject = ThreadingHelper.SynchronizingObject;
        // No event is raised until this is set, so the handlers and options above are all in place
        // before the first event arrives.
        watcher.EnableRaisingEvents = true;
    }

    /// <summary>
    /// The event arguments go unused because every event leads to the same full reload of the one
    /// file.
    /// </summary>
    private void ReadConfigValues(object sender, FileSystemEventArgs e)
    {
        // A rename or delete can leave nothing at the path. Returning early skips the reload in
        // that case without logging anything.
        if (!File.Exists(ConfigFileFullPath)) return;
        try
        {
            ValvoLorLogger.LogDebug("ReadConfigValues called");
            // Rereads the file into every entry bound to Config. Entries whose values changed
            // raise their own change events.
            Config.Reload();
        }
        catch
        {
            // Any exception from the reload is caught and logged with the file name, so it does
            // not escape the watcher callback. Later file changes still trigger new attempts.
            ValvoLorLogger.LogError($"There was an issue loading your {ConfigFileName}");
            ValvoLorLogger.LogError("Please check your config entries for spelling and format!");
        }
    }


    #region ConfigOptions

    /// <summary>
    /// Central helper for binding a setting. It appends a sync note to the description, binds the
    /// entry in this plugin's config file and registers it with ConfigSync. With
    /// synchronizedSetting true the entry takes part in server sync; with false it is still
    /// registered but marked as not synced.
    /// </summary>
    private ConfigEntry<T> config<T>(string group, string name, T value, ConfigDescription description,
        bool synchronizedSetting = true)
    {
        // The description is rebuilt because the original ConfigDescription's text is get-only,
        // while AcceptableValues and Tags carry over unchanged. For the lock setting, the stored
        // text becomes its sentence followed by " [Synced with Server]".
        ConfigDescription extendedDescription =
            new(
                description.Description +
                (synchronizedSetting ? " [Synced with Server]" : " [Not Synced with Server]"),
                description.AcceptableValues, description.Tags);
        // Bind returns the stored value when the file already has this section and key. The
        // default given here applies only to a new file or a new key.
        ConfigEntry<T> configEntry = Config.Bind(group, name, value, extendedDescription);

        // Registering with ConfigSync returns a wrapper around the entry. The next line sets the
        // sync flag on that wrapper.
        SyncedConfigEntry<T> syncedConfigEntry = ConfigSync.AddConfigEntry(configEntry);
        syncedConfigEntry.SynchronizedConfig = synchronizedSetting;

        // Callers get back the plain BepInEx entry and read its Value. The ConfigSync wrapper is
        // not kept here.
        return configEntry;
    }

    /// <summary>
    /// Overload for a plain text description. It wraps the string in a ConfigDescription with no
    /// acceptable-value limits and no tags, then defers to the overload above with the same sync
    /// flag.
    /// </summary>
    private ConfigEntry<T> config<T>(string group, string name, T value, string description,
        bool synchronizedSetting = true)
    {
        return config(group, name, value, new ConfigDescription(description), synchronizedSetting);
    }

    /// <summary>
    /// The shape the BepInEx configuration manager reads through reflection when an instance of it
    /// is placed among a ConfigDescription's tags; its fields are matched by name. UsedImplicitly
    /// tells JetBrains code analysis that they are used even though no code here touches them.
    /// </summary>
    private class ConfigurationManagerAttributes
    {
        /// <summary>
        /// Null leaves each option at the manager's default. Order sorts entries within a section,
        /// Browsable false hides an entry, Category overrides the section name, and CustomDrawer
        /// replaces the entry's editor.
        /// </summary>
        [UsedImplicitly] public int? Order = null;
        [UsedImplicitly] public bool? Browsable = null;
        [UsedImplicitly] public string? Category = null;
        [UsedImplicitly] public Action<ConfigEntryBase>? CustomDrawer = null;
    }


    /// <summary>
    /// An acceptable-value check for KeyboardShortcut entries that accepts any value, so BepInEx
    /// keeps whatever shortcut is stored. What it adds is the list of key codes written into the
    /// entry's comment in the config file.
    /// </summary>
    class AcceptableShortcuts : AcceptableValueBase
    {
        /// <summary>
        /// Passing KeyboardShortcut to the base ties this check to entries of that type.
        /// </summary>
        public AcceptableShortcuts() : base(typeof(KeyboardShortcut))
        {
        }

        /// <summary>
        /// Returns the value unchanged, so no stored shortcut is ever altered by clamping.
        /// </summary>
        public override object Clamp(object value) => value;
        /// <summary>
        /// Every value passes, whatever it holds.
        /// </summary>
        public override bool IsValid(object value) => true;

        /// <summary>
        /// BepInEx writes this string into the config file above the entry. It joins every key code
        /// the current Unity input reports as supported, separated by commas.
        /// </summary>
        public override string ToDescriptionString() =>
            "# Acceptable values: " + string.Join(", ", UnityInput.Current.SupportedKeyCodes);
    }

    #endregion
}
