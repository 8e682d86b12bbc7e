/*
 * Places hammer prefabs as live objects in the host scene and asks each one's WearNTear whether it
 * has support, so earlier placements can affect later checks.
 */
using UnityEngine;
using Xunit;

namespace ValvoLor.Tests;

[Collection("host")]
public class SupportTests(Host host)
{
    private bool PlaceAndCheckSupport(string prefabName, float x, float y)
    {
        GameObject prefab = host.Hammer.Find(p => p.name == prefabName)!;
        return Object.Instantiate(prefab, new Vector3(x, y, 0), Quaternion.identity).GetComponent<WearNTear>()!.HaveSupport();
    }

    [Fact]
    public void PiecesNearJapaneseBuildingsHaveSupport()
    {
        Assert.True(PlaceAndCheckSupport("RWJ_ShojiDoor01", 100, 0));

        // Each scenario uses its own x range so that pieces from other scenarios stay apart.
        PlaceAndCheckSupport("RWJ_JAPANHOUSEA12", 200, 0);
        Assert.True(PlaceAndCheckSupport("RWJ_ShojiDoor01", 200, 5));

        PlaceAndCheckSupport("RWJ_JAPANHOUSE01", 300, 0);
        Assert.True(PlaceAndCheckSupport("RWJ_ShojiDoor01", 303, 1));
        // At twenty units to the side and five up, the door is expected to lack support.
        Assert.False(PlaceAndCheckSupport("RWJ_ShojiDoor01", 320, 5));

        PlaceAndCheckSupport("RWJ_JAPANHOUSE01", 400, 0);
        PlaceAndCheckSupport("RWJ_ShojiDoor01", 400, 5);
        Assert.False(PlaceAndCheckSupport("RWJ_ShojiDoor01", 400, 10));

        Assert.False(PlaceAndCheckSupport("RWJ_JAPANHOUSE01", 500, 10));
    }
}
