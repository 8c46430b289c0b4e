/*
 * Drives the menu through Program.Main with saved music and sound choices and "x,y" taps, then
 * checks the printed button styles and volume.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests
{
	/// <summary>
	/// Preferences are set in memory without saving, overriding what earlier tests left, and
	/// console output is captured to read the final frame.
	/// </summary>
	static string Run(string music, string sound, params string[] taps)
	{
		PlayerPrefs.SetString("MusicStatus", music);
		PlayerPrefs.SetString("SoundStatus", sound);
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Main(taps);
		return output.ToString().Trim();
	}

	[Fact]
	public void StartRestoresSavedChoices()
	{
		Assert.Equal("music off, sound off; volume 0", Run("OFF", "OFF"));
	}

	[Fact]
	public void MusicButtonTurnsMusicAndVolumeOff()
	{
		Assert.Equal("music off, sound on; volume 0", Run("ON", "ON", "930,1057"));
		Assert.Equal("OFF", PlayerPrefs.GetString("MusicStatus"));
	}

	[Fact]
	public void SoundButtonTurnsOnlySoundOff()
	{
		// The first tap, just left of the second, is expected to miss the sound button.
		Assert.Equal("music on, sound on; volume 1", Run("ON", "ON", "928,1500"));
		Assert.Equal("music on, sound off; volume 1", Run("ON", "ON", "1000,1500"));
		Assert.Equal("OFF", PlayerPrefs.GetString("SoundStatus"));
	}
}
