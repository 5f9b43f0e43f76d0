/*
 * Spawns lit projectiles at the Player object's position and sends them across the ground plane.
 * Start loads a shared bullet mesh, and each Shoot builds a fresh object, colours it by a material
 * suffix and sets its velocity.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class LaserShooter : UnityEngine.MonoBehaviour {
	public Mesh mesh;
	
	public virtual void Start () {
		// Loaded once and reused by every laser; a Shoot call made before Start assigns a null
		// mesh.
		mesh = (Mesh)Resources.Load("Models/bullet", typeof(Mesh));
	}
	
	public virtual void Update () {
	}
	
	public virtual void Shoot (object colour, object x, object z) {
		GameObject laser = new GameObject("Laser", new System.Type[] { typeof(CapsuleCollider), typeof(MeshFilter), typeof(MeshRenderer), typeof(Rigidbody), typeof(Light)});
		laser.GetComponent<CapsuleCollider>().height = 1.5f;
		laser.GetComponent<CapsuleCollider>().radius = 0.05f;
		// Direction 1 is the Y axis, so the 1.5-unit capsule stands along Y.
		laser.GetComponent<CapsuleCollider>().direction = 1;
		laser.transform.position = GameObject.Find("Player").transform.position;
		laser.GetComponent<Rigidbody>().useGravity = false;
		laser.GetComponent<Light>().color = new Vector4(1, 0, 0, 1);
		laser.GetComponent<Light>().intensity = 1;
		laser.GetComponent<Light>().range = 25;
		laser.GetComponent<MeshFilter>().mesh = mesh;
		// The colour is appended to the path, so colour 4 loads Materials/Laser4.
		laser.GetComponent<MeshRenderer>().material = (Material)Resources.Load("Materials/Laser" + colour);
		Debug.Log("Mat");
		laser.GetComponent<Rigidbody>().velocity = new Vector3(RuntimeServices.UnboxSingle(x), 0, RuntimeServices.UnboxSingle(z));
	}
}
