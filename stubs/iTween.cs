// Stand-in for iTween, a small working replacement: each tween is an iTween behaviour on its object,
// moved on every frame; only the members that the game's scripts call.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	public enum EaseType { linear, easeOutBounce, easeInBounce, easeOutElastic }

	public enum LoopType { pingPong }

	string kind;
	Hashtable args;
	float delay, time, elapsed;
	Vector3 from, to;
	bool running;

	// Keys ignore case: "easeType" and "easetype", "Z" and "z" are one key.
	public static Hashtable Hash (params object[] args) {
		Hashtable hash = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash [args [i]] = args [i + 1];
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args) {
		Launch (target, "move", args);
	}

	public static void ScaleTo (GameObject target, Hashtable args) {
		Launch (target, "scale", args);
	}

	public static void RotateTo (GameObject target, Hashtable args) {
		Launch (target, "rotate", args);
	}

	// Stops the object's tweens where they are.
	public static void Pause (GameObject target) {
		foreach (iTween tween in target.GetComponents<iTween> ())
			tween.enabled = false;
	}

	static void Launch (GameObject target, string kind, Hashtable args) {
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
		tween.delay = Number (args, "delay", 0);
	}

	static float Number (Hashtable args, string key, float otherwise) {
		return args.ContainsKey (key) ? Convert.ToSingle (args [key]) : otherwise;
	}

	Vector3 Value {
		get {
			if (kind == "move")
				return transform.position;
			return kind == "scale" ? transform.localScale : transform.eulerAngles;
		}
		set {
			if (kind == "move")
				transform.position = value;
			else if (kind == "scale")
				transform.localScale = value;
			else
				transform.eulerAngles = value;
		}
	}

	void Update () {
		if (!running) {
			delay -= Time.deltaTime;
			if (delay > 0)
				return;
			// The tween starts from where the object is when its delay is over; unnamed axes stay.
			running = true;
			from = Value;
			to = new Vector3 (Number (args, "x", from.x), Number (args, "y", from.y), Number (args, "z", from.z));
			time = args.ContainsKey ("speed") ? Vector3.Distance (from, to) / Number (args, "speed", 1) : Number (args, "time", 1);
			elapsed = -delay;
		} else {
			elapsed += Time.deltaTime;
		}
		bool pingPong = Equals (args ["looptype"], LoopType.pingPong);
		float t = time <= 0 ? 1 : elapsed / time;
		if (pingPong) {
			t %= 2;
			Value = from + (to - from) * Ease (t > 1 ? 2 - t : t);
			return;
		}
		if (t < 1 - 0.0001f) {
			Value = from + (to - from) * Ease (t);
			return;
		}
		Value = to;
		Destroy (this);
		string oncomplete = args ["oncomplete"] as string;
		if (!string.IsNullOrEmpty (oncomplete))
			((args ["oncompletetarget"] as GameObject) ?? gameObject).SendMessage (oncomplete);
	}

	float Ease (float t) {
		EaseType ease = args ["easetype"] is EaseType ? (EaseType) args ["easetype"] : EaseType.linear;
		switch (ease) {
		case EaseType.easeOutBounce:
			return Bounce (t);
		case EaseType.easeInBounce:
			return 1 - Bounce (1 - t);
		case EaseType.easeOutElastic:
			if (t <= 0 || t >= 1)
				return t <= 0 ? 0 : 1;
			return (float) (Math.Pow (2, -10 * t) * Math.Sin ((t - 0.075) * 2 * Math.PI / 0.3) + 1);
		default:
			return t;
		}
	}

	// The ball lands at 1 and bounces three times, each bounce smaller.
	static float Bounce (float t) {
		if (t < 1 / 2.75f)
			return 7.5625f * t * t;
		if (t < 2 / 2.75f)
			return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
		if (t < 2.5f / 2.75f)
			return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
		return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
	}
}
