// Stands in for the Unity engine: only the members that MainMenu calls.
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public class GUIStyle { public string name; }
	public class GUISkin { public GUIStyle[] customStyles; }

	public static class GUI
	{
		public static GUISkin skin;
		// Set by the host: where this frame's tap lies, and the style names of the buttons drawn.
		public static (float x, float y)? tap;
		public static List<string> drawn = new();

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add(style.name);
			return tap is (float x, float y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}

	public static class Screen
	{
		public static int width = 1080, height = 1920;
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs;
		static Dictionary<string, string> Prefs => prefs ??= File.Exists(file)
			? File.ReadLines(file).Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1])
			: new();

		public static string GetString(string key) => Prefs.GetValueOrDefault(key, "");
		public static void SetString(string key, string value) => Prefs[key] = value;
		public static void Save() => File.WriteAllLines(file, Prefs.Select(pair => pair.Key + "=" + pair.Value));
	}

	// A device's spinner and a wait, there only so that Load compiles.
	public enum AndroidActivityIndicatorStyle { Large }

	public static class Handheld
	{
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { }
		public static void StartActivityIndicator() { }
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds) { }
	}
}
