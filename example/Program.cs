// Does the Unity engine's part: builds scene 0, then runs one frame for each line typed.
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
	static SmenaKamera kamera;
	static MonoBehaviour[] scripts;

	public static void Main()
	{
		Load();
		for (string line; (line = Console.ReadLine()) != null;)
			Console.WriteLine(Frame(line));
	}

	static GameObject Make(string name, float x, float y, params Component[] parts) => new GameObject(name, new Vector3(x, y), parts);

	public static void Load()
	{
		// Emptied first so a reload does not keep the last scene's objects in drawing or raycasts.
		GameObject.all.Clear();
		Time.deltaTime = 1;
		Camera camera1 = new Camera(), camera2 = new Camera();
		Make("camera1", 0, 0, camera1);
		Make("camera2", 1000, 0, camera2);
		// Through camera1 at (0,0), pixel (700,500) lands on world (300,200), which is BUTTON_1;
		// through camera2, pixel (700,100) lands on (1300,-200), which is BUTTON_2.
		kamera = new SmenaKamera { camera1 = camera1, camera2 = camera2, Click = new AudioClip { name = "Click" },
			BUTTON_1 = Make("BUTTON_1", 300, 200, new Renderer(), new Collider()),
			BUTTON_2 = Make("BUTTON_2", 1300, -200, new Renderer(), new Collider()),
			HOME = Make("HOME", -300, 200, new Renderer(), new Collider()) };
		var texts = new TEXTS { LOGO = Make("LOGO", 0, 100, new Renderer()), LOGO2 = Make("LOGO2", 0, -100, new Renderer()) };
		// Order matters: Call runs each message on CarChange, then kamera, then texts.
		scripts = new MonoBehaviour[] { new CarChange(), kamera, texts };
		Make("scripts", 0, 0, scripts);
		Call("Start");
	}

	static void Call(string message)
	{
		foreach (var script in scripts)
			script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
	}

	public static string Frame(string line)
	{
		var words = line.Split(' ');
		// An empty line is an idle frame, with no key and no click.
		Input.keyUp = words[0] == "c" ? KeyCode.C : words[0] == "enter" ? KeyCode.Return : KeyCode.None;
		Input.mouseUp = words[0] == "click";
		if (Input.mouseUp)
			Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]));
		Call("Update");
		Call("OnGUI");
		var drawn = "VIEW " + SmenaKamera.VIEW + ", Timer " + kamera.Timer + ":";
		// Lists objects in creation order whose Renderer is enabled; cameras and scripts have none
		// and never show.
		foreach (var g in GameObject.all)
			if (g.GetComponent<Renderer>()?.enabled == true)
				drawn += " " + g.name;
		// LoadLevel(0) only sets the level, so the reload happens here after the frame is drawn;
		// resetting level to -1 makes it run once.
		if (Application.level == 0)
		{
			Application.level = -1;
			Load();
			drawn += "\nscene 0 loaded";
		}
		return drawn;
	}
}
