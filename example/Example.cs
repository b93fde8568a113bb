/*
 * Builds a block whose child mesh sits 10 along Z, so its corners reach world Z 10 and 50, prints
 * the measured length, then collects one coin and prints the count.
 */
#:project ../src/TunnelRush.csproj
// Does the engine's part.
using UnityEngine;
using VelnoLia.TunnelRush;

GameObject block = new();
GameObject child = new();
child.transform.parent = block.transform;
child.transform.localPosition = new(0, 0, 10);
child.AddComponent<MeshFilter>().sharedMesh = new Mesh { bounds = new Bounds { max = new(1, 1, 40) } };
LevelBlock level = block.AddComponent<LevelBlock>();
level.CalcBounds();
Console.WriteLine($"BlockLength: {level.BlockLength}");

new GameObject().AddComponent<Coin>().OnCollected();
Console.WriteLine($"Coins collected: {Coin.Collected}");
