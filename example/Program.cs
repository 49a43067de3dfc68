// The host example: plays a world-map area from commands on standard input, one a line, and prints a status
// line after each.
using System;
using System.Globalization;
using Rewired;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Printed when the verb is unknown, a word is missing, or a number does not parse.
	/// </summary>
	const string usage = "usage: press|hold|release ACTION | axis ACTION VALUE | touch down|move|up X Y | wait SECONDS";

	public static int Main(string[] args) {
		// The first argument names the area to load and "SID23" is used without one; the first
		// status line shows the loaded area before any command.
		var scene = Scene.Build(args.Length > 0 ? args[0] : "SID23");
		Console.WriteLine(scene.Status());
		var keyboard = ReInput.controllers.Keyboard;
		string line;
		while ((line = Console.ReadLine()) != null) {
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			// Each command is followed by one more frame and a status line; a missing word throws
			// IndexOutOfRangeException and a bad number throws FormatException, and both print the
			// usage instead, while any other exception leaves the loop and ends the program.
			try {
				switch (words[0]) {
					case "press":
						// A press holds the action for one frame, and the release is then seen in
						// the frame run after the switch; hold and release leave the action as set
						// until another command changes it.
						keyboard.SetAction(words[1], 1);
						scene.Wait(Scene.frame);
						keyboard.SetAction(words[1], 0);
						break;
					case "hold":
						keyboard.SetAction(words[1], 1);
						break;
					case "release":
						keyboard.SetAction(words[1], 0);
						break;
					case "axis":
						keyboard.SetAction(words[1], Number(words[2]));
						break;
					case "touch":
						var point = new Vector2(Number(words[2]), Number(words[3]));
						if (words[1] == "down") EasyTouch.FingerDown(point);
						else if (words[1] == "move") EasyTouch.FingerMove(point);
						else if (words[1] == "up") EasyTouch.FingerUp(point);
						else throw new FormatException();
						break;
					case "wait":
						// One frame is taken off because a frame always follows the switch: "wait
						// 1" runs Wait(59/60), which is 59 frames, plus 1, for 60 in all; "wait 0"
						// still runs 1 + 1 frames, since Wait runs at least one.
						scene.Wait(Number(words[1]) - Scene.frame);
						break;
					default:
						throw new FormatException();
				}
				scene.Wait(Scene.frame);
				Console.WriteLine(scene.Status());
			} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) {
				Console.WriteLine(usage);
			}
		}
		return 0;
	}

	/// <summary>
	/// The invariant culture reads a dot as the decimal point on any machine, and text that does
	/// not parse throws the FormatException caught in Main.
	/// </summary>
	static float Number(string text) {
		return float.Parse(text, CultureInfo.InvariantCulture);
	}
}
