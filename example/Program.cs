// Plays the engine's part: starts the menu, feeds it taps and prints what it shows.
using UnityEngine;

class Program
{
	public static void Main(string[] taps)
	{
		// The scene's skin; blank placeholders for the art.
		var names = new[] { "", "", "sound on", "sound off", "music on", "music off" };
		var menu = new MainMenu { guiSkin = new GUISkin { customStyles = names.Select(name => new GUIStyle { name = name }).ToArray() } };
		menu.SendMessage("Start");
		foreach (var tap in taps)
		{
			var xy = tap.Split(',');
			GUI.tap = (float.Parse(xy[0]), float.Parse(xy[1]));
			menu.SendMessage("OnGUI");
		}
		GUI.tap = null;
		GUI.drawn.Clear();
		menu.SendMessage("OnGUI");
		Console.WriteLine(string.Join(", ", GUI.drawn) + "; volume " + AudioListener.volume);
	}
}
