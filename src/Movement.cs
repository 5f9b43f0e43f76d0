/*
 * Reads the arrow keys each frame. Each press shifts this object one unit on the ground plane,
 * rolls the Cube object's Rotation and fires a laser through this object's LaserShooter.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Movement : UnityEngine.MonoBehaviour {
	public virtual void Start () {
	}
	
	public virtual void Update () {
		// Left moves +1 on x, rolls the Cube "right" and fires colour 4 at velocity (100, 0, 0).
		// The four checks are separate ifs, so several keys pressed in one frame all run.
		if (Input.GetKeyDown("left")) {
			transform.position = transform.position + new Vector3(1, 0, 0);
			GameObject.Find("Cube").GetComponent<Rotation>().Rotate("right");
			gameObject.GetComponent<LaserShooter>().Shoot(4, 100, 0);
		}
		if (Input.GetKeyDown("right")) {
			transform.position = transform.position + new Vector3(-1, 0, 0);
			GameObject.Find("Cube").GetComponent<Rotation>().Rotate("left");
			gameObject.GetComponent<LaserShooter>().Shoot(2, -100, 0);
		}
		if (Input.GetKeyDown("up")) {
			transform.position = transform.position + new Vector3(0, 0, -1);
			GameObject.Find("Cube").GetComponent<Rotation>().Rotate("down");
			gameObject.GetComponent<LaserShooter>().Shoot(5, 0, -100);
		}
		if (Input.GetKeyDown("down")) {
			transform.position = transform.position + new Vector3(0, 0, 1);
			GameObject.Find("Cube").GetComponent<Rotation>().Rotate("up");
			gameObject.GetComponent<LaserShooter>().Shoot(1, 0, 100);
		}
	}
}
