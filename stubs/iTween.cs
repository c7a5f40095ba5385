// Stand-in for iTween: a tween ends after its delay and time on the Step clock.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween {
	public enum EaseType { easeInOutQuint }
	public static List<Hashtable> tweens = new List<Hashtable>();
	static float now;

	public static Hashtable Hash(params object[] args) {
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}
	/// <summary>
	/// Unlike iTween, nothing moves here; only the oncomplete message is sent once delay plus time
	/// elapse.
	/// </summary>
	public static void MoveFrom(GameObject target, Hashtable args) { Add(args); }
	public static void PunchScale(GameObject target, Hashtable args) { Add(args); }
	static void Add(Hashtable args) {
		args["end"] = now + Convert.ToSingle(args["delay"]) + Convert.ToSingle(args["time"]);
		tweens.Add(args);
	}
	public static void Step(float seconds) {
		now += seconds;
		foreach (Hashtable tween in tweens.FindAll(t => (float)t["end"] <= now)) {
			tweens.Remove(tween);
			(tween["oncompletetarget"] as GameObject)?.SendMessage((string)tween["oncomplete"]);
		}
	}
}
