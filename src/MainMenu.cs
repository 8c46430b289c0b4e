/*
 * Restores saved music and sound on/off flags at startup, then on each GUI pass draws two square
 * toggle buttons that flip these flags and save them to PlayerPrefs under MusicStatus and
 * SoundStatus. The music flag also sets the global AudioListener volume.
 */
using UnityEngine;
using System.Collections;

public class MainMenu : MonoBehaviour {

	public GUISkin guiSkin;
	private bool isSound;
	private float SW;
	private float SH;
	private bool isMusic=true;
	// Use this for initialization
	void Start () 
	{

		SW = Screen.width;
		SH = Screen.height;
		string musicStatus = PlayerPrefs.GetString ("MusicStatus");
		// Only the exact string OFF mutes, so a missing key or any other value leaves music on.
		if (musicStatus == "OFF") 
		{
			isMusic = false;
			AudioListener.volume = 0;
		}
		else
		{
			isMusic=true;
			AudioListener.volume=1;
		}


		string soundStatus = PlayerPrefs.GetString ("SoundStatus");
		if (soundStatus=="OFF") 
		{
			isSound=false;
		}
		else
		{
			isSound=true;
		}

	
	}


	void OnGUI()
	{
		GUI.skin = guiSkin;

		if (isMusic == true)
		{
			// Both sides use Screen.width so the button stays square; on 1000x600 it sits at (860,
			// 330), 100x100. Style 4 draws the on state, style 5 the off state.
			if(GUI.Button(new Rect((Screen.width*0.86f),(Screen.height*0.55f),(Screen.width*0.10f),(Screen.width*0.10f)),"",guiSkin.customStyles[4]))
			{
				isMusic=false;
				AudioListener.volume=0;
				PlayerPrefs.SetString ("MusicStatus", "OFF");
				PlayerPrefs.Save ();
				
			}
			
			
		}
		else
		{
			if(GUI.Button(new Rect((Screen.width*0.86f),(Screen.height*0.55f),(Screen.width*0.10f),(Screen.width*0.10f)),"",guiSkin.customStyles[5]))
			{
				isMusic=true;
				AudioListener.volume=1;
				PlayerPrefs.SetString ("MusicStatus", "ON");
				PlayerPrefs.Save ();
					    
			}
			
		}


		if (isSound == true) 
		{
			// Same column at 75% height; styles 2 and 3 draw sound on and off.
			if(GUI.Button(new Rect( (Screen.width*0.86f),(Screen.height*0.75f),(Screen.width*0.10f),(Screen.width*0.10f)),"",guiSkin.customStyles[2]))
			{
				isSound=false;

				PlayerPrefs.SetString ("SoundStatus", "OFF");
				PlayerPrefs.Save ();
			

			}
			
		}
		else if (isSound == false)
		{
			if(GUI.Button(new Rect((Screen.width*0.86f),(Screen.height*0.75f),(Screen.width*0.10f),(Screen.width*0.10f)),"",guiSkin.customStyles[3]))
			{
				isSound=true;
				
				PlayerPrefs.SetString ("SoundStatus", "ON");
				PlayerPrefs.Save ();


			}
				
		}

	}

	/// <summary>
	/// Shows the large Android activity indicator, then yields a zero-second wait.
	/// </summary>
	IEnumerator Load()
	{

		Handheld.SetActivityIndicatorStyle(UnityEngine.AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();
		yield return new WaitForSeconds(0.0f);
		
	}
	
	
	
}
