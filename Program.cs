// Does the engine's part: makes the level's objects and plays a line of standard input a frame.
using System;
using UnityEngine;

static class Program {
	static void Main () {
		Application.LoadLevel("level1");
		GameObject player = new GameObject("2DCharacter", typeof(Renderer), typeof(playerMaster), typeof(playerPassLevel));
		new GameObject("adCodeBlock", typeof(adCodeBlock));
		new GameObject("level", typeof(onLevel));
		GameObject fence = new GameObject("fence", typeof(fenceEdge));
		string line;
		while ((line = Console.ReadLine()) != null) {
			// A line that names a KeyCode, such as "Escape", counts as that key pressed for this
			// one frame. Any other line resets it to null, so GetKeyDown is true only on the frame
			// of that line.
			Input.down = Enum.TryParse(line, out KeyCode key) ? key : null;
			string[] words = line.Split(' ');
			// A two-word line such as "fence Start" sends its second word as a method name to the
			// last-made object named by its first word. The state is then printed after it.
			if (words.Length == 2) {
				GameObject.Find(words[0])?.SendMessage(words[1]);
				Console.WriteLine($"fence {fence.transform.position.y}, tilt {player.transform.rotation.z}, red {player.transform.GetComponent<Renderer>().material.color.r}");
			}
			// The player's Update runs on every line, after any message, so it sees the key set
			// above.
			GameObject.Find("2DCharacter")?.SendMessage("Update");
		}
	}
}
