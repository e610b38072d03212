// Plain stand-in for Unity and the Invector controller: what the scripts call, and a frame loop.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 { public float x, y, z; public static Vector3 up => new () { y = 1 }; }
	public struct Quaternion { public Vector3 eulerAngles; }
	public static class Time { public static float deltaTime, time, timeScale = 1; }

	public class Object {
		public static List<Object> scene = new ();
		public GameObject gameObject;
		public Object () => scene.Add (this);
		public Transform transform => GetComponent<Transform> ();
		public T GetComponent<T> () => scene.Where (o => o.gameObject == gameObject).OfType<T> ().FirstOrDefault ();
		/// <summary>
		/// Makes an empty object at the given pose and ignores original, unlike Unity, which clones
		/// it.
		/// </summary>
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) => new () { transform = { position = position, rotation = rotation } };
	}

	public class GameObject : Object {
		public string tag;
		public bool activeSelf = true;
		public GameObject () { gameObject = this; new Transform { gameObject = this }; }
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Object, new () => new () { gameObject = this };
		public static GameObject FindGameObjectWithTag (string tag) => scene.OfType<GameObject> ().FirstOrDefault (o => o.activeSelf && o.tag == tag);
	}

	public class Transform : Object {
		public Vector3 position;
		public Quaternion rotation;
		public Transform root => this;
		// The scripts turn only in place about world up.
		public void RotateAround (Vector3 point, Vector3 axis, float angle) => rotation.eulerAngles.y += angle;
	}

	public class Behaviour : Object { public bool enabled = true; }
	public class Canvas : Behaviour { }
	public class Camera : Behaviour { public static Camera main => GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<Camera> (); }

	public class MonoBehaviour : Behaviour {
		List<(string name, float time)> invokes = new ();
		public void Invoke (string methodName, float time) => invokes.Add ((methodName, Time.time + time));
		/// <summary>
		/// Only non-public instance methods are found, so a public Awake, Start, Update or invoked
		/// method is never called here, unlike Unity, which calls them too.
		/// </summary>
		void Call (string name) => GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, null);

		public static void Frame (float realSeconds) {
			var all = scene.OfType<MonoBehaviour> ().ToList ();
			if (Time.time == 0) { all.ForEach (m => m.Call ("Awake")); all.ForEach (m => m.Call ("Start")); }
			Time.deltaTime = realSeconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (var m in all) {
				m.Call ("Update");
				foreach (var due in m.invokes.Where (i => i.time <= Time.time).ToList ()) { m.invokes.Remove (due); m.Call (due.name); }
			}
		}
	}
}

namespace Invector.CharacterController {
	public class vThirdPersonController : UnityEngine.MonoBehaviour { public float currentHealth = 100; }
}
