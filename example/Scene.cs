// The engine's part for the scene, and no more: builds its objects in code, with the tags the
// scripts look up, sends them Start, Update and mouse clicks, and tells what the screen shows.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene {
	const float frameTime = 0.02f;
	
	List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	Dictionary<string, MonoBehaviour> buttons = new Dictionary<string, MonoBehaviour>();
	GameObject contentTextPanel, topDown, moonFace, moon, earth;
	
	public Scene () {
		// GameObject's object list is static, so clearing it first keeps a new Scene from finding
		// the last one's tagged objects.
		GameObject.DestroyAll();
		// Scripts get Start and Update in the order they are added here. Every tagged object
		// exists before Start is sent, so lookups by tag in Start can find them.
		Add<contentList>(Tagged("contentCanvas"));
		contentTextPanel = Tagged("contentTextPanel");
		// No reference is kept to this object. It is reached only by its tag.
		Tagged("contentBackground");
		Add<Text>(Tagged("contentText"));
		Add<Text>(Tagged("titleText"));
		Add<updateVisual>(Tagged("visPanel"));
		topDown = Add<Camera>(Tagged("topDown")).gameObject;
		moonFace = Add<Camera>(Tagged("moonFace")).gameObject;
		// Only the top-down camera is on at first.
		moonFace.camera.enabled = false;
		moonFace.transform.position = new Vector3(8, 0, 0);
		// The moon-face camera carries an orbitScript of its own, starting from x = 8 while the
		// moon starts from x = 10.
		Add<orbitScript>(moonFace);
		Add<Text>(Tagged("viewToggle")).text = "top view";
		Add<Text>(Tagged("speedToggle")).text = "||";
		moon = Add<orbitScript>(Tagged("moon")).gameObject;
		moon.transform.position = new Vector3(10, 0, 0);
		earth = Add<spinEarth>(Tagged("earth")).gameObject;
		// Buttons are untagged and reached only through this dictionary, under the names that
		// Command accepts.
		buttons["first"] = Add<buttonFirst>(new GameObject());
		buttons["previous"] = Add<buttonPrevious>(new GameObject());
		buttons["next"] = Add<buttonNext>(new GameObject());
		buttons["last"] = Add<buttonLast>(new GameObject());
		buttons["view"] = Add<viewToggleButton>(new GameObject());
		buttons["speed"] = Add<speedToggleButton>(new GameObject());
	}
	
	// Start goes to every script before the first frame
	public void Start ()
	{
		foreach (MonoBehaviour script in scripts)
			Send(script, "Start");
	}
	
	// One command: a button's name clicks it, "wait SECONDS" runs the frames of that time
	public string Command (string line)
	{
		// Extra spaces are ignored. A blank line gives no words and falls through to the help
		// text.
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float seconds;
		if (words.Length == 1 && buttons.ContainsKey(words[0]))
			Send(buttons[words[0]], "OnMouseDown");
		else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], out seconds))
			Wait(seconds);
		else
			return "commands: first, previous, next, last, view, speed, wait SECONDS";
		return Screen();
	}
	
	public string Screen ()
	{
		List<string> cameras = new List<string>();
		foreach (GameObject camera in new[] { topDown, moonFace })
			if (camera.camera.enabled)
				cameras.Add(camera.tag);
		return "title: " + TextOf("titleText") + "\n"
			+ "content: " + (contentTextPanel.activeSelf ? TextOf("contentText") : "(panel hidden)") + "\n"
			+ "camera on: " + string.Join(", ", cameras) + "\n"
			+ "view button: " + TextOf("viewToggle") + "   speed button: " + TextOf("speedToggle") + "\n"
			+ "moon at " + moon.transform.position + "   earth turned " + earth.transform.eulerAngles;
	}
	
	void Wait (float seconds)
	{
		Time.deltaTime = frameTime;
		// Frames are seconds / 0.02, rounded to even: "wait 0.1" runs 5 frames, "wait 0.01" runs
		// none, and a negative time runs none.
		for (int frame = (int)Math.Round(seconds / frameTime); frame > 0; frame--)
			foreach (MonoBehaviour script in scripts)
				Send(script, "Update");
	}
	
	static GameObject Tagged (string tag)
	{
		return new GameObject { tag = tag };
	}
	
	T Add<T> (GameObject owner) where T : Component, new()
	{
		T component = owner.AddComponent<T>();
		if (component is MonoBehaviour)
			scripts.Add(component as MonoBehaviour);
		return component;
	}
	
	// The scripts' Start, Update and OnMouseDown are private: the engine calls them by name
	static void Send (MonoBehaviour script, string message)
	{
		// A script without the method is skipped.
		MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (method != null)
			method.Invoke(script, null);
	}
	
	public static string TextOf (string tag)
	{
		// This throws when no active object has the tag, or that object has no Text.
		return ((Text)GameObject.FindWithTag(tag).GetComponent(typeof(Text))).text;
	}
}
