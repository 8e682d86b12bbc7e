// Stand-in for the game that loads this plugin: its pieces, their support check, prefab names and
// the object database whose Awake is the game's start. Plain: none of the game is rebuilt.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class WearNTear : MonoBehaviour
{
    /// <summary>The game's own check, plain: a piece at ground height has support.</summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool HaveSupport() => Math.Abs(transform.position.y) <= 0.5f;
}

public static class Utils
{
    public static string GetPrefabName(GameObject gameObject) =>
        gameObject.name.EndsWith("(Clone)") ? gameObject.name[..^"(Clone)".Length] : gameObject.name;
}

public class Piece : MonoBehaviour
{
    public string m_name = "";
    public string m_description = "";
    public string m_category = "";
    public string? m_craftingStation;
    public Requirement[] m_resources = Array.Empty<Requirement>();
    public Sprite? m_icon;

    public class Requirement
    {
        public string m_resItem = "";
        public int m_amount;
        public bool m_recover;
    }
}

public class ObjectDB : MonoBehaviour
{
    public static ObjectDB instance = null!;

    /// <summary>Each tool's build pieces, by the tool's name.</summary>
    public readonly Dictionary<string, List<GameObject>> m_pieceTables = new() { ["Hammer"] = new() };

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Awake() => instance = this;
}
