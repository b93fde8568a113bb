/*
 * MSTest checks that CalcBounds spans every mesh under a block, flipped ones included, and that
 * collecting a coin counts once and removes only that coin.
 */
#:sdk MSTest.Sdk@4.5.3
#:property PublishAot=false
#:project ../src/TunnelRush.csproj
using UnityEngine;
using VelnoLia.TunnelRush;

[TestClass]
public class TunnelRushTests
{
    /// <summary>
    /// Adds a mesh reaching from its origin to maxZ at local Z z under parent.
    /// </summary>
    static Transform AddMesh(Transform parent, float z, float maxZ)
    {
        GameObject go = new();
        go.transform.parent = parent;
        go.transform.localPosition = new(0, 0, z);
        go.AddComponent<MeshFilter>().sharedMesh = new Mesh { bounds = new Bounds { max = new(0, 0, maxZ) } };
        return go.transform;
    }

    [TestMethod]
    public void CalcBoundsSpansChildMeshesIncludingAFlippedOne()
    {
        GameObject block = new();
        LevelBlock level = block.AddComponent<LevelBlock>();
        Assert.AreEqual(50f, level.BlockLength);
        Transform child = AddMesh(block.transform, 0, 10);
        // Flipped: corners at Z 40 and 20.
        AddMesh(child, 40, 20).localScale = new(1, 1, -1);
        // The first mesh covers world Z 0 to 10, the flipped one 20 to 40.
        level.CalcBounds();
        Assert.AreEqual(40f, level.BlockLength);
    }

    [TestMethod]
    public void CollectingACoinCountsOnceAndRemovesOnlyTheCoin()
    {
        GameObject go = new();
        // Collected is static and shared between tests, so only the increase is checked.
        int before = Coin.Collected;
        go.AddComponent<Coin>().OnCollected();
        Assert.AreEqual(before + 1, Coin.Collected);
        CollectionAssert.AreEqual(new Component[] { go.transform }, go.transform.GetComponentsInChildren<Component>());
    }
}
