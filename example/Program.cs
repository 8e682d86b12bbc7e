// The stand-in host: does the part of BepInEx and of the game that the plugin needs, no more.
// It loads ValvoLor.dll, starts the game, then runs commands from standard input, one a line.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using BepInEx.Bootstrap;
using LocalizationManager;
using ServerSync;
using UnityEngine;

// BaseUnityPlugin's constructor builds each plugin's config path from Paths.ConfigPath, so this
// must be set before any plugin is created.
Paths.ConfigPath = Path.Combine(Directory.GetCurrentDirectory(), "BepInEx", "config");
// Pieces reach the tool tables through a postfix on ObjectDB.Awake, so any BuildPiece a plugin
// makes while loading has to exist before the ObjectDB below is created.
Chainloader.LoadPlugins(Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "ValvoLor.dll")));
// AddComponent runs Awake at once, and with it the RegisterAll postfix that fills the piece
// tables.
new GameObject("_GameMain").AddComponent<ObjectDB>();
var hammer = ObjectDB.instance.m_pieceTables["Hammer"];

while (Console.ReadLine() is { } line && line.Trim() != "quit")
{
    // Work queued by other threads runs only here, on this thread, so it waits until the next line
    // of input arrives.
    ThreadingHelper.RunQueuedWork();
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words.FirstOrDefault())
        {
            case null:
                break;
            case "pieces":
                // Every prefab on the hammer is taken to carry a Piece.
                foreach (Piece piece in hammer.Select(prefab => prefab.GetComponent<Piece>()!))
                {
                    string costs = string.Join(", ", piece.m_resources.Select(r =>
                        $"{r.m_resItem} {r.m_amount} {(r.m_recover ? "returned" : "not returned")}"));
                    Console.WriteLine($"{piece.m_category} | {Localizer.Localize(piece.m_name)} | " +
                        $"{Localizer.Localize(piece.m_description)} | {costs} | {piece.m_craftingStation ?? "no station"}");
                }
                break;
            // The command needs exactly a name and three coordinates, as in "place
            // RWJ_JAPANHOUSE01 0 0.5 0". Any other count falls through to "unknown command".
            case "place" when words.Length == 5:
                GameObject? prefab = hammer.FirstOrDefault(p => p.name == words[1]);
                if (prefab == null)
                {
                    Console.WriteLine($"{words[1]} is not on the hammer");
                    break;
                }
                // Parsing is invariant, so "0.5" reads the same in every culture. A bad number
                // throws, and the catch below reports it.
                float[] xyz = words[2..].Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
                GameObject placed = UnityEngine.Object.Instantiate(prefab, new Vector3(xyz[0], xyz[1], xyz[2]), Quaternion.identity);
                bool supported = placed.GetComponent<WearNTear>()!.HaveSupport();
                Console.WriteLine($"{words[1]} at {placed.transform.position}: {(supported ? "supported" : "not supported")}");
                break;
            case "connect" when words.Length is 3 or 4:
                // Only a fourth word of exactly "admin" connects as admin. With three words,
                // ElementAtOrDefault gives null.
                ConfigSync.ConnectToServer(words[1], words[2], words.ElementAtOrDefault(3) == "admin").ForEach(Console.WriteLine);
                break;
            default:
                Console.WriteLine($"unknown command: {line}");
                break;
        }
    }
    catch (Exception e)
    {
        // A failed command is reported, and the loop goes on to the next line.
        Console.WriteLine($"error: {e.Message}");
    }
}

// Destroy runs each plugin's OnDestroy before the host exits.
foreach (BaseUnityPlugin plugin in Chainloader.Plugins) UnityEngine.Object.Destroy(plugin.gameObject);
