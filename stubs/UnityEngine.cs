// Stand-in for the Unity engine, a host program that is not rebuilt: only the members that src/
// calls, with no physics and no rendering. Assets are the files under Resources/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;
	}
	
	public class Component : Object {
		public GameObject gameObject;
		
		public Transform transform {
			get { return gameObject.transform; }
		}
	}
	
	public class MonoBehaviour : Component {
	}
	
	public class GameObject : Object {
		/// <summary>
		/// Every object of the scene, in the order made.
		/// </summary>
		internal static readonly List<GameObject> all = new List<GameObject>();
		
		internal readonly List<Component> components = new List<Component>();
		
		public Transform transform;
		
		/// <summary>
		/// Makes the object with a Transform and one new component of each type, joined to it.
		/// </summary>
		public GameObject (string name, params Type[] components) {
			this.name = name;
			foreach (Type type in new Type[] { typeof(Transform) }.Concat(components)) {
				Component component = (Component)Activator.CreateInstance(type);
				component.gameObject = this;
				this.components.Add(component);
			}
			transform = GetComponent<Transform>();
			all.Add(this);
		}
		
		public static GameObject Find (string name) {
			return all.FirstOrDefault(o => o.name == name);
		}
		
		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}
	}
	
	public class Transform : Component {
		public Vector3 position;
		
		/// <summary>
		/// The angles turned so far, in degrees.
		/// </summary>
		public Vector3 eulerAngles;
		
		public virtual void Rotate (float x, float y, float z) {
			eulerAngles = eulerAngles + new Vector3(x, y, z);
		}
	}
	
	public struct Vector3 {
		public float x, y, z;
		
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		
		public static Vector3 operator + (Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
		
		public override string ToString () {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}
	
	public struct Vector4 {
		public float x, y, z, w;
		
		public Vector4 (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}
	
	public class Mesh : Object {
	}
	
	public class Material : Object {
	}
	
	public class CapsuleCollider : Component {
		public float height, radius;
		public int direction;
	}
	
	public class MeshFilter : Component {
		public Mesh mesh;
	}
	
	public class MeshRenderer : Component {
		public Material material;
	}
	
	public class Rigidbody : Component {
		public bool useGravity = true;
		public Vector3 velocity;
	}
	
	public class Light : Component {
		public Vector4 color;
		public float intensity, range;
	}
	
	public static class Resources {
		/// <summary>
		/// Finds the file at path under Resources/, whatever its extension, and gives an asset of
		/// the type asked, named by its path; null where no such file is.
		/// </summary>
		public static Object Load (string path, Type type) {
			string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string directory = Path.GetDirectoryName(full);
			string file = Directory.Exists(directory) ? Directory.EnumerateFiles(directory, Path.GetFileName(full) + ".*").FirstOrDefault() : null;
			if (file == null) {
				return null;
			}
			// Without a type the asset is of the file's own kind: .mat a Material, else a Mesh.
			Object asset = (Object)Activator.CreateInstance(type ?? (Path.GetExtension(file) == ".mat" ? typeof(Material) : typeof(Mesh)));
			asset.name = path;
			return asset;
		}
		
		public static Object Load (string path) {
			return Load(path, null);
		}
	}
	
	public static class Input {
		/// <summary>
		/// The key pressed in this frame; the start sets it.
		/// </summary>
		internal static string keyDown;
		
		public static bool GetKeyDown (string name) {
			return name == keyDown;
		}
	}
	
	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}
}
