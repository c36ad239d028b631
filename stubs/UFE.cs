// Stand-in for the fighting engine UFE: sounds and menus print a line.
using System;
using System.Collections;
using UnityEngine;

public class UFE : MonoBehaviour
{
	static UFE engine;
	public static void DelayLocalAction (Action action, float seconds)
	{
		engine ??= new GameObject ("UFE").AddComponent<UFE> ();
		engine.StartCoroutine (Delay ());
		IEnumerator Delay ()
		{
			yield return new WaitForSeconds (seconds);
			action ();
		}
	}
	public static void PlayMusic (AudioClip music) => print ("music " + music.name);
	public static void PlaySound (AudioClip sound) => print ("sound " + sound.name);
	public static void StopSounds () => print ("sounds stopped");
}

public class VersusModeAfterBattleScreen : MonoBehaviour
{
	public static string pressed;
	public virtual void DoFixedUpdate () { }
	public virtual void OnShow () { }
	public void GoToMainMenu () => print ("main menu");
	public void DefaultNavigationSystem (AudioClip moveCursorSound, AudioClip selectSound, AudioClip cancelSound, Action cancelAction)
	{
		if (pressed != null)
			UFE.PlaySound (pressed == "Move" ? moveCursorSound : pressed == "Submit" ? selectSound : cancelSound);
		if (pressed == "Cancel")
			cancelAction ();
		pressed = null;
	}
}

public class InputTouchControllerBridge : MonoBehaviour
{
	public void ShowBattleControls (bool visible, bool animate) => print ("battle controls " + (visible ? "shown" : "hidden"));
}
