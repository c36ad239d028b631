/*
 * Builds one scene of stub objects, fills in the ad, privacy policy and after-battle components,
 * sends Awake then Start to every object, and runs six simulated one-second frames. Each frame
 * first prints which watched objects are active, then fires that second's actions; the tests read
 * this printed log.
 */
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main ()
	{
		var scene = new GameObject ("scene");
		var ads = scene.AddComponent<AdNetworkMicroClip> ();
		var policy = scene.AddComponent<privacypolicy> ();
		var screen = scene.AddComponent<DefaultVersusModeAfterBattleScreen> ();
		scene.AddComponent<InputTouchControllerBridge> ();
		ads.timeToShowAdAfter = 2;
		Application.companyName = "Example Games";
		Application.identifier = "com.example.fighter";
		screen.music = new AudioClip { name = "theme" };
		screen.onLoadSound = new AudioClip { name = "fanfare" };
		screen.cancelSound = new AudioClip { name = "cancel" };
		screen.stopPreviousSoundEffectsOnLoad = true;
		var characterCamera = new GameObject ("character camera");
		characterCamera.AddComponent<CameraActiveScript> ().characterCamera = characterCamera;
		var vanishing = new GameObject ("vanishing").AddComponent<Vanishing> ().gameObject;
		GameObject[] watched = { characterCamera, vanishing, policy.scrollview = new GameObject ("scroll view"), policy.privacyButton = new GameObject ("privacy button"), policy.crossButton = new GameObject ("cross button") };
		policy.scrollview.SetActive (false);
		policy.crossButton.SetActive (false);
		// All objects get Awake before any gets Start; the stub skips inactive objects, so scroll
		// view and cross button get neither.
		foreach (var message in new[] { "Awake", "Start" })
			foreach (var g in watched.Append (scene))
				g.SendMessage (message);
		for (int second = 0; second < 6; second++) {
			MonoBehaviour.print (second + "s: " + string.Join (", ", watched.Where (g => g.activeSelf).Select (g => g.name)));
			if (second == 1) policy.OnPrivacyButtonClicked ();
			if (second == 2) {
				policy.OnExitButtonClicked ();
				ads.MoreApps ();
				ads.FeedBack ();
			}
			if (second == 3) new GameObject ("BattleGUI(Clone)");
			if (second == 4) screen.OnShow ();
			// The stub's DefaultNavigationSystem turns "Cancel" into the cancel sound plus the
			// cancel action and then clears it; the test expects "sound cancel" then "main menu".
			if (second == 5) VersusModeAfterBattleScreen.pressed = "Cancel";
			if (second >= 4) screen.DoFixedUpdate ();
			MonoBehaviour.Frame (1);
		}
	}
}
