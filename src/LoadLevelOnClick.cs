using UnityEngine;
using MadLevelManager;

/// <summary>
/// Simple example script of how a button can be that loads the specified level when it gets clicked.
/// </summary>

[AddComponentMenu("NGUI/Examples/Load Level On Click")]
public class LoadLevelOnClick : MonoBehaviour
{
	public string levelName;
	public bool isLoadLatestLVL;

	void OnClick ()
	{
		// Nothing happens while levelName is empty, even with isLoadLatestLVL set. The load waits
		// 0.5 s so the 0.4 s fade finishes first.
		if (!string.IsNullOrEmpty(levelName)){
			// fader lvl
			Fader.Instance.FadeIn(0.4f);			
			// fader lvl
					
			Invoke("LoadALevel", 0.5f);
		}
	}
	
	void LoadALevel(){
		if (isLoadLatestLVL){
			MadLevelManager.MadLevel.LoadLevelByName(MadLevelProfile.GetProfileString("LastPlayedLevel"));
		}else{
			MadLevelManager.MadLevel.LoadLevelByName(levelName);
		}
	}
}
