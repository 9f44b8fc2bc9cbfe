// Stand-in for the Unity engine: what the scripts call, and a frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		bool destroyed;
		public static void Destroy(Object obj){
			obj.destroyed = true;
		}
		/// <summary>
		/// A null reference throws here, unlike Unity, where a null object converts to false.
		/// </summary>
		public static implicit operator bool(Object obj){
			return !obj.destroyed;
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf = true;
		public void SetActive(bool value){
			if (value && !activeSelf)
				SendMessage("OnEnable", null);
			activeSelf = value;
		}
		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			if (activeSelf)
				component.Call("OnEnable", null);
			return component;
		}
		public void SendMessage(string methodName, object value){
			components.ForEach(c => c.Call(methodName, value));
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public GameObject transform { get { return gameObject; } }
		public Rigidbody rigidbody { get { return (Rigidbody)gameObject.components.Find(c => c is Rigidbody); } }
		internal object Call(string name, object value){
			// Only non-public methods are found, so a public Start, Update or message handler is
			// never called, unlike Unity.
			var method = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
			return method == null ? null : method.Invoke(this, value == null ? null : new[] { value });
		}
	}

	public class Rigidbody : Component {
		public float mass;
	}

	public class Collider : Component {
	}

	public class MonoBehaviour : Component {
		static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		static List<IEnumerator> coroutines = new List<IEnumerator>();
		bool started;
		public MonoBehaviour(){
			scripts.Add(this);
		}
		public void StartCoroutine(string methodName, object value){
			var coroutine = (IEnumerator)Call(methodName, value);
			coroutine.MoveNext();
			coroutines.Add(coroutine);
		}
		public static void RunFrame(float deltaTime){
			Time.deltaTime = deltaTime;
			foreach (var script in scripts.FindAll(s => s.gameObject && s.gameObject.activeSelf)){
				if (!script.started)
					script.Call("Start", null);
				script.started = true;
				script.Call("Update", null);
			}
			coroutines.RemoveAll(c => {
				var wait = c.Current as WaitForSeconds;
				return (wait == null || (wait.seconds -= deltaTime) <= 0) && !c.MoveNext();
			});
			var load = Application.loading;
			if (load != null && !load.isDone){
				// Progress grows by the frame time and holds at 0.9 until activation is allowed,
				// unlike Unity, where it follows the actual loading.
				load.progress = Math.Min(0.9f, load.progress + deltaTime);
				if (load.progress == 0.9f && load.allowSceneActivation){
					Application.loadedLevel = load.level;
					load.progress = 1;
					load.isDone = true;
				}
			}
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public class WaitForSeconds {
		internal float seconds;
		public WaitForSeconds(float seconds){
			this.seconds = seconds;
		}
	}

	public class AsyncOperation {
		internal int level;
		public bool isDone, allowSceneActivation;
		public float progress;
	}

	public static class Application {
		internal static AsyncOperation loading;
		public static string[] levels;
		public static int loadedLevel;
		public static string loadedLevelName { get { return levels[loadedLevel]; } }
		public static void LoadLevel(int index){
			loadedLevel = index;
		}
		public static AsyncOperation LoadLevelAsync(string levelName){
			return loading = new AsyncOperation { level = Array.IndexOf(levels, levelName) };
		}
	}
}
