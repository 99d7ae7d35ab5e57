// A plain stand-in for the Unity engine, not the engine: only the members that the scene's
// scripts call, and the least that the example needs to build objects and drive them.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		static List<GameObject> scene = new List<GameObject>();
		List<Component> components = new List<Component>();
		bool active = true;
		
		public string tag;
		public Transform transform = new Transform();
		
		public GameObject () {
			scene.Add(this);
		}
		
		public bool activeSelf { get { return active; } }
		
		public void SetActive (bool value)
		{
			active = value;
		}
		
		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		
		public Component GetComponent (Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}
		
		public Camera camera { get { return (Camera)GetComponent(typeof(Camera)); } }
		
		// An active object with that tag, else null
		public static GameObject FindWithTag (string tag)
		{
			// A tag that is not defined gives null here; Unity throws for it.
			return scene.Find(o => o.active && o.tag == tag);
		}
		
		// What loading a new scene does to the objects of the last one
		public static void DestroyAll ()
		{
			scene.Clear();
		}
	}
	
	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		
		public Component GetComponent (Type type)
		{
			return gameObject.GetComponent(type);
		}
	}
	
	public class Behaviour : Component {
		public bool enabled = true;
	}
	
	public class MonoBehaviour : Behaviour {
	}
	
	public class Camera : Behaviour {
	}
	
	public static class Time {
		// Set by the frame loop that drives the scripts
		public static float deltaTime;
	}
	
	public static class Debug {
		public static void Log (object message)
		{
			Console.WriteLine(message);
		}
	}
}
