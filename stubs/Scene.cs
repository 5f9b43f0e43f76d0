// Stand-in for the Unity player and the scene: it makes the objects that the scripts look up by
// name, calls Start on each component, then runs one frame for each key typed, one a line.
using System;
using System.Linq;
using UnityEngine;

public static class Scene {
	/// <summary>
	/// Makes "Player" and "Cube" and calls Start on each component, as Unity does before the first frame.
	/// </summary>
	public static void Load () {
		GameObject.all.Clear();
		new GameObject("Player", typeof(Movement), typeof(LaserShooter));
		new GameObject("Cube", typeof(Rotation));
		Call("Start");
	}
	
	/// <summary>
	/// One frame with the named key pressed: Update on each component of each object.
	/// </summary>
	public static void Frame (string key) {
		Input.keyDown = key;
		Call("Update");
		Input.keyDown = null;
	}
	
	/// <summary>
	/// Calls the method by name on each MonoBehaviour that declares it, as Unity does.
	/// </summary>
	static void Call (string method) {
		foreach (GameObject gameObject in GameObject.all.ToList()) {
			foreach (MonoBehaviour component in gameObject.components.OfType<MonoBehaviour>()) {
				component.GetType().GetMethod(method)?.Invoke(component, null);
			}
		}
	}
	
	/// <summary>
	/// What the last frame left: the Player's position, the Cube's faces and turn, the bolts fired.
	/// </summary>
	public static string State () {
		Transform cube = GameObject.Find("Cube").transform;
		UnityScript.Lang.Array faces = cube.gameObject.GetComponent<Rotation>().currentRotation;
		return "Player " + GameObject.Find("Player").transform.position + " | Cube faces " + string.Join(",", Enumerable.Range(0, 6).Select(i => faces[i])) + " turn " + cube.eulerAngles + " | bolts " + GameObject.all.Count(o => o.name == "Laser");
	}
	
	public static void Main () {
		Load();
		string key;
		while ((key = Console.ReadLine()) != null) {
			Frame(key.Trim());
			Console.WriteLine(State());
		}
	}
}
