// The host: plays Unity's part for the game's scripts. It loads a level (a "Main Camera" with a Camera
// and the level's scene script), runs frames, and turns typed commands into taps and drags.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Program {
	// Unity's build order, read off the scripts' LoadLevel calls; levels 7 and 8 have no script.
	static readonly string[] scripts = { "", "scene1", "scene2", "scene3", "scene44", "scene5", "scene6", "", "" };

	const string decorate = "cake candle fruit up=NextBtn down=BackBtn up3=NextBtn1 down3=BackBtn1 cs1 cs2 cs3 cs4 cs5 "
		+ "ms1 ms2 ms3 ms4 ms5 ms6 ms7 fs1 fs2 fs3 fs4 select next=play";

	// Each level's buttons and the message each sends to the scene script; a bare name sends itself.
	static readonly string[] buttons = { "", "lid child next=play", "btn=btn1 next=play", "lid btn1 btn2 next=play", "s1 s2", decorate, decorate, "", "" };

	static GameObject camera;
	static readonly Dictionary<string, string> messages = new Dictionary<string, string> ();

	static void Main (string[] args) {
		// With no argument the host starts at level 1.
		Start (args.Length > 0 ? args [0] : "1");
		string line;
		while ((line = Console.ReadLine ()) != null)
			Run (line);
	}

	// A level number, or a scene script's class name (scene4 is in no LoadLevel call).
	public static void Start (string level) {
		Application.Restart ();
		// Levels loaded from a scene script come back here by index and go through the same number
		// parsing as a typed level.
		Application.levelBuilder = index => Build (index.ToString ());
		Build (level);
		Application.Frame (0);
	}

	static void Build (string level) {
		int index;
		// A name is looked up among the scripts, so "scene44" gives index 4, while "scene4" gives
		// -1 and is used as the class name itself, with no buttons.
		if (!int.TryParse (level, out index))
			index = Array.IndexOf (scripts, level);
		string script = index < 0 ? level : scripts [index];
		camera = new GameObject ("Main Camera");
		camera.AddComponent<Camera> ();
		// Levels 7 and 8 get only the camera.
		if (script != "") {
			// Only a scene3 script gets its count text wired, so that level needs an object named
			// "count".
			scene3 oven = camera.AddComponent (Type.GetType (script)) as scene3;
			if (oven != null)
				oven.count = GameObject.Find ("count").GetComponent<tk2dTextMesh> ();
		}
		// The button map belongs to the current level only, so buttons of the previous level stop
		// answering.
		messages.Clear ();
		foreach (string button in (index < 0 ? "" : buttons [index]).Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) {
			string[] parts = button.Split ('=');
			// "next=play" maps next to play, and a bare "lid" maps lid to lid; a repeated name
			// keeps its last entry.
			messages [parts [0]] = parts [parts.Length - 1];
		}
		// The tests look for this line to see which level is loaded.
		Console.WriteLine ("level " + level);
	}

	public static void Run (string line) {
		string[] words = line.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		switch (words [0]) {
		// A known command with too few words falls through to the usage line.
		case "tap" when words.Length > 1:
			Tap (words [1]);
			Application.Frame (0);
			break;
		case "drag" when words.Length > 3:
			Drag (GameObject.Find (words [1]), new Vector3 (Number (words [2]), Number (words [3]), 0));
			Application.Frame (0);
			break;
		case "wait" when words.Length > 1:
			// Waits run in fixed 0.02 s frames, so 2.5 gives 125 frames; a negative time gives
			// none.
			for (int frames = (int) Math.Round (Number (words [1]) / 0.02f); frames > 0; frames--)
				Application.Frame (0.02f);
			break;
		case "look" when words.Length > 1:
			Console.WriteLine (Look (words [1]));
			break;
		default:
			Console.WriteLine ("commands: tap NAME, drag NAME X Y, wait SECONDS, look NAME");
			break;
		}
	}

	static void Tap (string name) {
		string message;
		if (!messages.TryGetValue (name, out message))
			Console.WriteLine (name + " is not a button here");
		else if (!GameObject.Find (name).GetComponent<tk2dButton> ().enabled)
			Console.WriteLine (name + " does not answer");
		else
			camera.SendMessage (message);
	}

	/// <summary>
	/// The mouse moves between down and drag, so one drag jumps straight to its target before the
	/// drop.
	/// </summary>
	static void Drag (GameObject thing, Vector3 mouse) {
		thing.SendMessage ("OnMouseDown");
		Input.mousePosition = mouse;
		thing.SendMessage ("OnMouseDrag");
		thing.SendMessage ("OnMouseUp");
	}

	static string Look (string name) {
		GameObject thing = GameObject.Find (name);
		Transform t = thing.transform;
		// The invariant culture keeps the decimal point a dot, which the tests compare as text.
		return string.Format (CultureInfo.InvariantCulture,
			"{0} position ({1:F2}, {2:F2}) rotation ({3:F2}, {4:F2}, {5:F2}) scale ({6:F2}, {7:F2}) alpha {8:F2} button {9} parent {10} text \"{11}\"",
			name, t.position.x, t.position.y, t.eulerAngles.x, t.eulerAngles.y, t.eulerAngles.z, t.localScale.x, t.localScale.y,
			thing.GetComponent<tk2dSprite> ().color.a, thing.GetComponent<tk2dButton> ().enabled ? "on" : "off",
			t.parent == null ? "none" : t.parent.gameObject.name, thing.GetComponent<tk2dTextMesh> ().text);
	}

	static float Number (string text) {
		// The invariant culture lets "0.5" parse the same on every machine; text that is not a
		// number throws.
		return float.Parse (text, CultureInfo.InvariantCulture);
	}
}
