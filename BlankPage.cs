/*
 * Runs a closing splash screen tied to the full-screen ad flow in JalvonixEngineData. Start resets
 * the engine flags and starts a 10 second timer. Update counts frames and cycles a 0 to 2
 * animation index. OnGUI waits 100 frames, then either hands drawing to the ad engine or quits the
 * application. Two later counters also quit after further frame delays.
 */
using UnityEngine;
using System.Collections;

public class BlankPage : MonoBehaviour
{
	public Texture Splash;
	Rect splash;
	int counter=0;
	float framePers=1.0f;
	float frames,index;
	int counter1=0;
	void Start ()
	{
		JalvonixEngineData.endfullads=1;
		splash = new Rect(0,0,Screen.width,Screen.height);
		JalvonixEngineData.isShow=3;
		JalvonixEngineData.isSkip=0;
		StartCoroutine("wait");
	}
	
	/// <summary>
	/// After 10 seconds, if no full ad texture has arrived, sets endfullads to 4. OnGUI then quits
	/// about 200 GUI passes later.
	/// </summary>
	IEnumerator wait(){
		yield return new WaitForSeconds(10);
		if (JalvonixEngineData.Tex_fullAds == null) {
			JalvonixEngineData.endfullads=4;
		}

		}
	void Update ()
	{
		frames = Time.time/framePers;
		// framePers is 1, so index moves one step per second; at Time.time 7.4 it is 1.4 and OnGUI
		// uses frame 1. Image_Wait needs at least three entries.
		index = frames%3;
		counter++;
	}
	
	void OnGUI (){
		GUI.DrawTexture(splash,Splash);
		// Counts Update frames, not GUI passes, so the delay depends on frame rate.
		if(counter<100)
		{
			JalvonixEngineData.isShow=3;
			JalvonixEngineData.isSkip=0;
			return;
		}
		if(JalvonixEngineData.showFullAds==1 && JalvonixEngineData.isSkip==0)
		{
			if(JalvonixEngineData.Full_fulladsExitdisable=="1")
			{
				JalvonixEngineData.ongui();
				if(JalvonixEngineData.endfullads==2)
				{
					GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),JalvonixEngineData.Image_Wait[(int)index]);
				}
			}
			else if(JalvonixEngineData.Full_fulladsExitdisable!="1")
			{
				JalvonixEngineData.isSkip=1;
				Application.Quit();
			}
		}
		else if(JalvonixEngineData.showFullAds==0 && JalvonixEngineData.isSkip==0)
		{
			JalvonixEngineData.isSkip=1;
			Application.Quit();
		}
		
		if(JalvonixEngineData.isSkip==1 && JalvonixEngineData.isShow==2)
		{
			counter1++;
			if(counter1>100)
			{
				JalvonixEngineData.isSkip=1;
				Application.Quit();
			}
		}
		
		if(JalvonixEngineData.endfullads==4)
		{
			// counter1 is shared with the block above, so if both conditions hold it rises twice
			// per pass.
			counter1++;
			if(counter1>200)
			{
				JalvonixEngineData.isSkip=1;
				Application.Quit();
			}
		}
	}
	void OnDestroy(){
		Resources.UnloadUnusedAssets ();
		System.GC.Collect ();
	}
}
