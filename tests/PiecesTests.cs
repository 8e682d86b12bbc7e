/*
 * Checks through the shared host fixture that the loaded plugin fills the hammer and that one door
 * gets its expected name, category, station and recipe.
 */
using System.Linq;
using LocalizationManager;
using Xunit;

namespace ValvoLor.Tests;

[Collection("host")]
public class PiecesTests(Host host)
{
    [Fact]
    public void LoadedPluginPutsItsPiecesOnTheHammer()
    {
        Assert.Equal(123, host.Hammer.Count);
        Piece door = host.Piece("RWJ_ShojiDoor01");
        Assert.Equal("Shoji Door", Localizer.Localize(door.m_name));
        Assert.Equal("Syrino", door.m_category);
        Assert.Equal("Workbench", door.m_craftingStation);
        // Each tuple is the item name, the amount and the recover flag, in recipe order.
        Assert.Equal([("FineWood", 10, true), ("RWc_Deer", 1, false)],
            door.m_resources.Select(r => (r.m_resItem, r.m_amount, r.m_recover)));
    }
}
