// Stand-in for the Unity engine, with a clock moved frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }
namespace UnityEngine
{
	public class Object
	{
		public string name;
		public static implicit operator bool (Object o) => o != null;
		public static T FindObjectOfType<T> () where T : Object => GameObject.scene.Where (g => g.activeSelf).SelectMany (g => g.components).OfType<T> ().FirstOrDefault ();
	}
	public class GameObject : Object
	{
		internal static List<GameObject> scene = new ();
		internal List<Component> components = new ();
		public bool activeSelf { get; private set; } = true;
		public GameObject (string name)
		{
			this.name = name;
			scene.Add (this);
		}
		public void SetActive (bool value) => activeSelf = value;
		public static GameObject Find (string name) => scene.Find (g => g.activeSelf && g.name == name);
		public T AddComponent<T> () where T : Component, new ()
		{
			components.Add (new T { gameObject = this });
			return (T) components[^1];
		}
		public void SendMessage (string methodName)
		{
			// A method that no component has is skipped silently in this stub, whereas Unity's
			// SendMessage by default logs an error when there is no receiver.
			foreach (var c in components)
				if (activeSelf)
					c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
		}
	}
	public class Component : Object { public GameObject gameObject; }
	public class MonoBehaviour : Component
	{
		static List<(MonoBehaviour owner, IEnumerator routine, float due)> coroutines = new ();
		public static void print (object message) => Console.WriteLine (message);
		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ())
				coroutines.Add ((this, routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}
		public static void Frame (float deltaTime)
		{
			Time.time += Time.deltaTime = deltaTime;
			foreach (var g in GameObject.scene.ToArray ())
				g.SendMessage ("Update");
			foreach (var c in coroutines.ToArray ())
				if (Time.time >= c.due) {
					coroutines.Remove (c);
					if (c.owner.gameObject.activeSelf)
						c.owner.StartCoroutine (c.routine);
				}
		}
	}
	public record WaitForSeconds (float seconds);
	public class AudioClip : Object { }
	public struct Color { }
	public static class Application
	{
		public static string companyName, identifier;
		/// <summary>
		/// Only prints the address in this stub; Unity opens it.
		/// </summary>
		public static void OpenURL (string url) => MonoBehaviour.print ("open " + url);
	}
	public static class Time { public static float deltaTime, time; }
	public static class Screen { public static int sleepTimeout; }
	public static class SleepTimeout { public const int NeverSleep = -1; }
}
