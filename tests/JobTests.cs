using UnityEngine;
using Xunit;

// The tests share the stand-in's scene, so they must not run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests {
	[Fact]
	public void ArrowKeyMovesRollsAndFiresAndOtherKeysDoNothing () {
		Scene.Load();
		Scene.Frame("left");
		Assert.Equal("Player (1, 0, 0) | Cube faces 1,3,4,6,5,2 turn (90, 0, 0) | bolts 1", Scene.State());
		Assert.Equal(new Vector3(100, 0, 0), GameObject.Find("Laser").GetComponent<Rigidbody>().velocity);
		// A key with no handler must leave the position, faces and bolt count as the first frame
		// left them.
		Scene.Frame("space");
		Assert.Equal("Player (1, 0, 0) | Cube faces 1,3,4,6,5,2 turn (90, 0, 0) | bolts 1", Scene.State());
	}
	
	[Fact]
	public void EachRollIsUndoneByItsOppositeAndUnknownDirectionsDoNothing () {
		// State() joins its parts with " | ", so index 1 is the Cube part alone, e.g. "Cube faces
		// 1,2,3,4,5,6 turn (0, 0, 0)".
		string Cube () => Scene.State().Split(" | ")[1];
		Scene.Load();
		string start = Cube();
		Assert.Equal("Cube faces 1,2,3,4,5,6 turn (0, 0, 0)", start);
		foreach (string[] keys in new[] { new[] { "left", "right" }, new[] { "right", "left" }, new[] { "up", "down" }, new[] { "down", "up" } }) {
			Scene.Frame(keys[0]);
			Assert.NotEqual(start, Cube());
			Scene.Frame(keys[1]);
			Assert.Equal(start, Cube());
		}
		// Calling Rotate directly with a direction no key gives must leave the Cube unchanged.
		GameObject.Find("Cube").GetComponent<Rotation>().Rotate("spin");
		Assert.Equal(start, Cube());
	}
	
	[Fact]
	public void BoltCarriesItsPartsAndTheMaterialOfItsColour () {
		Scene.Load();
		Scene.Frame("left");
		GameObject laser = GameObject.Find("Laser");
		CapsuleCollider collider = laser.GetComponent<CapsuleCollider>();
		Light light = laser.GetComponent<Light>();
		Assert.Equal(new Vector3(1, 0, 0), laser.transform.position);
		Assert.Equal((1.5f, 0.05f, 1), (collider.height, collider.radius, collider.direction));
		Assert.False(laser.GetComponent<Rigidbody>().useGravity);
		Assert.Equal((new Vector4(1, 0, 0, 1), 1f, 25f), (light.color, light.intensity, light.range));
		Assert.Equal("Models/bullet", laser.GetComponent<MeshFilter>().mesh.name);
		Assert.Equal("Materials/Laser4", laser.GetComponent<MeshRenderer>().material.name);
	}
}
