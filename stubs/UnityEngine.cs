// Stand-in for the Unity engine: only the members that the game's scripts and the host call.
// There are no scene files and no renderer: GameObject.Find makes an object it cannot find, and the
// host (example/Program.cs) runs the frames through Application.Frame and builds each level asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		/// <summary>
		/// This takes effect at once, so the object equals null straight away, while Unity puts off
		/// actual destruction until after the current Update loop.
		/// </summary>
		public static void Destroy (Object obj) {
			GameObject go = obj as GameObject;
			if ((object) go != null) {
				go.Remove ();
				return;
			}
			Component component = (Component) obj;
			component.destroyed = true;
			component.gameObject.components.Remove (component);
		}

		public static void DontDestroyOnLoad (Object target) {
			GameObject go = target as GameObject;
			if ((object) go == null)
				go = ((Component) target).gameObject;
			go.kept = true;
		}

		public static T FindObjectOfType<T> () where T : Component {
			return GameObject.scene.SelectMany (go => go.components).OfType<T> ().FirstOrDefault ();
		}

		// As in Unity, a destroyed object equals null.
		public static bool operator == (Object a, Object b) {
			bool aNull = (object) a == null || a.destroyed;
			bool bNull = (object) b == null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}

		public override bool Equals (object other) {
			return base.Equals (other);
		}

		public override int GetHashCode () {
			return base.GetHashCode ();
		}
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> scene = new List<GameObject> ();
		internal readonly List<Component> components = new List<Component> ();
		internal bool kept;
		public readonly Transform transform;

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add (this);
		}

		// No scene files: an object that is not there yet is made at the origin.
		public static GameObject Find (string name) {
			return scene.FirstOrDefault (go => go.name == name) ?? new GameObject (name);
		}

		public T AddComponent<T> () where T : Component, new() {
			return (T) AddComponent (typeof (T));
		}

		public Component AddComponent (Type type) {
			Component component = (Component) Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		// No inspector: an object that has no T gets one.
		public T GetComponent<T> () where T : Component, new() {
			return components.OfType<T> ().FirstOrDefault () ?? AddComponent<T> ();
		}

		public T[] GetComponents<T> () where T : Component {
			return components.OfType<T> ().ToArray ();
		}

		/// <summary>
		/// A method that no behaviour has is skipped without a word here, while Unity's SendMessage
		/// by default logs an error when nothing receives it.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour> ().ToArray ())
				behaviour.Call (methodName);
		}

		internal void Remove () {
			foreach (GameObject child in scene.Where (go => go.transform.parent == transform).ToArray ())
				child.Remove ();
			destroyed = true;
			transform.destroyed = true;
			foreach (Component component in components)
				component.destroyed = true;
			scene.Remove (this);
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component, new() {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component {
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Vector3 eulerAngles;

		// A child moves with its parent.
		public Vector3 position {
			// Positions are only added, so a parent's rotation and scale have no effect here,
			// while Unity's world position applies both.
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		// A new parent keeps the world position.
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position;
				parentTransform = value;
				position = world;
			}
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void Invoke (string methodName, float time) {
			Application.timers.Add (new Application.Timer { owner = this, due = Time.time + time, method = methodName });
		}

		/// <summary>
		/// This returns nothing, unlike Unity, which gives back a Coroutine; as in Unity, the
		/// routine runs at once up to its first yield.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			Application.Resume (this, routine);
		}

		// A method of any access that takes nothing, as Unity's messages find it.
		internal void Call (string methodName) {
			for (Type type = GetType (); type != null; type = type.BaseType) {
				MethodInfo method = type.GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null) {
					method.Invoke (this, null);
					return;
				}
			}
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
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
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b) {
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3 (a.x * d, a.y * d, a.z * d);
		}

		public static float Distance (Vector3 a, Vector3 b) {
			Vector3 d = a - b;
			return (float) Math.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z);
		}

		public static implicit operator Vector3 (Vector2 v) {
			return new Vector3 (v.x, v.y, 0);
		}

		public static implicit operator Vector2 (Vector3 v) {
			return new Vector2 (v.x, v.y);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public class AudioSource : Behaviour {
		public bool isPlaying;

		/// <summary>
		/// This only sets the flag and plays no sound, and isPlaying stays true until Stop, whereas
		/// in Unity it turns false when a clip that does not loop ends.
		/// </summary>
		public void Play () {
			isPlaying = true;
		}

		public void Stop () {
			isPlaying = false;
		}
	}

	public class ParticleSystem : Component {
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}

		public void Stop () {
			isPlaying = false;
		}
	}

	public class Camera : Behaviour {
		/// <summary>
		/// The camera is looked up by the name "Main Camera" and made when absent, while Unity
		/// looks for the MainCamera tag and gives null if no camera has it.
		/// </summary>
		public static Camera main {
			get { return GameObject.Find ("Main Camera").GetComponent<Camera> (); }
		}

		// Screen points are world points here.
		public Vector3 ScreenToWorldPoint (Vector3 position) {
			return position;
		}
	}

	public static class Input {
		public static Vector3 mousePosition;
	}

	public static class Time {
		public static float time;
		public static float deltaTime;
	}

	public static class Random {
		static readonly System.Random random = new System.Random ();

		/// <summary>
		/// This never returns max itself, while Unity's float Range includes both ends.
		/// </summary>
		public static float Range (float min, float max) {
			return min + (float) random.NextDouble () * (max - min);
		}
	}

	public enum ScreenOrientation { LandscapeLeft }

	public static class Screen {
		public static ScreenOrientation orientation;
	}

	public class WaitForSeconds {
		public readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Application {
		internal class Timer {
			public MonoBehaviour owner;
			public float due;
			public string method;
			public IEnumerator routine;
		}

		internal static readonly List<Timer> timers = new List<Timer> ();
		static int levelToLoad = -1;

		// The host's part, which Unity has no member for: it builds the level that LoadLevel asks for.
		public static Action<int> levelBuilder;

		public static void LoadLevel (int index) {
			levelToLoad = index;
		}

		// The host's part: one frame of deltaTime seconds. A level asked for loads at its end: every
		// object goes but those whose topmost parent was kept, then the host builds the level.
		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			StartNew ();
			foreach (MonoBehaviour behaviour in Behaviours ())
				if (behaviour.enabled && !behaviour.destroyed)
					behaviour.Call ("Update");
			foreach (Timer timer in timers.Where (t => t.due <= Time.time + 0.0001f).OrderBy (t => t.due).ToArray ()) {
				timers.Remove (timer);
				if (timer.owner.destroyed)
					continue;
				if (timer.routine != null)
					Resume (timer.owner, timer.routine);
				else
					timer.owner.Call (timer.method);
			}
			if (levelToLoad < 0)
				return;
			int level = levelToLoad;
			levelToLoad = -1;
			foreach (GameObject go in GameObject.scene.ToArray ()) {
				Transform root = go.transform;
				while (root.parent != null)
					root = root.parent;
				if (!root.gameObject.kept)
					go.Remove ();
			}
			levelBuilder (level);
			StartNew ();
		}

		// The host's part: a fresh start, as when the game is launched.
		public static void Restart () {
			foreach (GameObject go in GameObject.scene.ToArray ())
				go.Remove ();
			timers.Clear ();
			levelToLoad = -1;
			Time.time = 0;
		}

		internal static void Resume (MonoBehaviour owner, IEnumerator routine) {
			if (!routine.MoveNext ())
				return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			timers.Add (new Timer { owner = owner, due = Time.time + (wait == null ? 0 : wait.seconds), routine = routine });
		}

		static MonoBehaviour[] Behaviours () {
			return GameObject.scene.SelectMany (go => go.components).OfType<MonoBehaviour> ().ToArray ();
		}

		static void StartNew () {
			foreach (MonoBehaviour behaviour in Behaviours ())
				if (!behaviour.started && behaviour.enabled && !behaviour.destroyed) {
					behaviour.started = true;
					behaviour.Call ("Start");
				}
		}
	}
}

namespace UnityEngine.UI {
}
