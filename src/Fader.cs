using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fades the full-screen black image of the scene in over a level change.
/// </summary>

public class Fader : MonoBehaviour
{
	public static Fader Instance;
	public Graphic screen;

	void Awake ()
	{
		Instance = this;
		screen.CrossFadeAlpha(0f, 0f, true);
	}

	public void FadeIn (float time)
	{
		screen.CrossFadeAlpha(1f, time, false);
	}
}
