/*
 * Runs Program.Main once in the static constructor with console output captured, and most facts
 * check substrings and their order in that log. The other facts build their own objects afterwards
 * and capture output again through Run; because the stub scene list and clock are static, these
 * objects join what Main left behind.
 */
using System;
using System.IO;
using GssAdSdk;
using UnityEngine;
using Xunit;

public class Tests
{
	static readonly string log;
	/// <summary>
	/// A static constructor runs once before the first fact, so every fact reads the same log
	/// whatever order they run in.
	/// </summary>
	static Tests () => log = Run (Program.Main);
	static string Run (Action action)
	{
		var output = new StringWriter ();
		Console.SetOut (output);
		action ();
		return output.ToString ();
	}
	[Fact]
	public void AdsLoadOnStart () => Assert.StartsWith ("init banner BOTTOM\nload game over\nload exit\nload selection\ninitialize reward video\nrequest reward video\nad SDK started with no data\nshow selection\n0s:", log);
	[Fact]
	public void InterstitialsAlternate ()
	{
		Assert.InRange (log.IndexOf ("show game over"), log.IndexOf ("2s:"), log.IndexOf ("3s:"));
		Assert.EndsWith ("main menu\nshow selection\n", log);
	}
	[Fact]
	public void BattleGuiIsLoggedOnce () => Assert.Equal (2, log.Split ("BattleGUI").Length);
	[Fact]
	public void CharacterCameraIsOff () => Assert.DoesNotContain ("camera", log);
	[Fact]
	public void PrivacyPolicyOpensAndCloses ()
	{
		Assert.Contains ("1s: vanishing, privacy button\n2s: vanishing, scroll view, cross button\n", log);
		Assert.Contains ("3s: privacy button", log);
	}
	[Fact]
	public void ObjectVanishesAfterThreeSeconds () => Assert.DoesNotContain ("3s: vanishing", log);
	[Fact]
	public void AfterBattleScreenPlaysAndCancels () => Assert.Contains ("battle controls hidden\nsounds stopped\nmusic theme\nsound fanfare\n5s: privacy button\nsound cancel\nmain menu\n", log);
	[Fact]
	public void StoreButtonsOpenTheStorePages () => Assert.Contains ($"open market://search?q=pub:{Application.companyName}\nopen market://details?id={Application.identifier}\n", log);
	[Fact]
	public void SdkStartsOnceWithTheServersAnswer ()
	{
		File.WriteAllText (NetworkHandler.path = Path.GetTempFileName (), "answer");
		// Main already set this flag; clearing it lets the first Start here start the SDK again,
		// now with the temp file's text, while the expected output allows one start for two
		// Starts.
		TenlogixAds.tenlogixAdsSdk_initialized = false;
		var ads = new GameObject ("ads");
		ads.AddComponent<AdNetworkMicroClip> ();
		Assert.Equal ("ad SDK started with answer\nshow selection\nshow selection\n", Run (() => {
			ads.SendMessage ("Start");
			ads.SendMessage ("Start");
		}));
	}
	[Fact]
	public void ScreenWithNoMusicPlaysNone ()
	{
		var screen = new GameObject ("screen").AddComponent<DefaultVersusModeAfterBattleScreen> ();
		Assert.DoesNotContain ("music", Run (() => {
			screen.OnShow ();
			MonoBehaviour.Frame (1);
		}));
	}
	[Fact]
	public void ShowingTheObjectRestartsItsCountdown ()
	{
		var shown = new GameObject ("shown");
		shown.AddComponent<Vanishing> ().show = true;
		for (int i = 0; i < 4; i++)
			MonoBehaviour.Frame (1);
		Assert.False (shown.activeSelf);
	}
}
