// Stand-in for the Unity engine: only the members that these scripts and their host call. It also
// does the host's part: AddComponent runs Awake then OnEnable, Application.RunFrame runs Start once
// on each component added since the last frame whose object lives, and Application.LoadLevel
// removes every object not kept by DontDestroyOnLoad. GameObject.Find, whose order Unity leaves open,
// looks from the newest object.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		public static Object Instantiate(Object original){
			// Unity copies field values and the original's transform. This stub instead makes
			// fresh components of the same types, placed at position zero.
			GameObject prefab = (GameObject)original, copy = new GameObject(prefab.name + "(Clone)");
			foreach(Component c in prefab.components)
				copy.AddComponent(c.GetType());
			return copy;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation){
			GameObject copy = (GameObject)Instantiate(original);
			copy.transform.position = position;
			return copy;
		}

		/// <summary>
		/// Removes the object at once, and a component passed in removes nothing. Unity waits for
		/// the end of the frame and can destroy a single component.
		/// </summary>
		public static void Destroy(Object obj){
			GameObject.live.Remove(obj as GameObject);
		}

		public static void DontDestroyOnLoad(Object target){
			GameObject.kept.Add((GameObject)target);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		internal void Call(string method){
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component {}

	public class GameObject : Object {
		internal static List<GameObject> live = new List<GameObject>();
		internal static HashSet<GameObject> kept = new HashSet<GameObject>();
		internal static List<Component> starting = new List<Component>();
		internal List<Component> components = new List<Component>();
		public Transform transform = new Transform();

		public GameObject(string name){
			this.name = name;
			live.Add(this);
		}

		public static GameObject Find(string name){
			return live.FindLast(go => go.name == name);
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		internal Component AddComponent(Type type){
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			starting.Add(c);
			c.Call("Awake");
			c.Call("OnEnable");
			return c;
		}
	}

	public class Transform {
		public Vector3 position;
	}

	public struct Vector3 {
		public static readonly Vector3 zero;
		public float x, y, z;

		public Vector3(float x, float y, float z){
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString(){
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Quaternion {
		public static readonly Quaternion identity;
	}

	public static class Debug {
		public static void Log(object message){
			Console.WriteLine(message);
		}
	}

	public static class Application {
		public static void OpenURL(string url){
			Console.WriteLine("Opening " + url);
		}

		/// <summary>
		/// The name is ignored and no scene objects are loaded, unlike Unity.
		/// </summary>
		public static void LoadLevel(string name){
			GameObject.live.RemoveAll(go => !GameObject.kept.Contains(go));
		}

		public static void RunFrame(){
			List<Component> due = new List<Component>(GameObject.starting);
			GameObject.starting.Clear();
			foreach(Component c in due)
				if(GameObject.live.Contains(c.gameObject))
					c.Call("Start");
		}
	}

	public static class Screen {
		public static int width { get; private set; }
		public static int height { get; private set; }

		public static void SetResolution(int width, int height, bool fullscreen){
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue){
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value){
			ints[key] = value;
		}
	}
}
