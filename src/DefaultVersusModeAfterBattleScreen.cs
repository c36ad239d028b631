using UnityEngine;

public class DefaultVersusModeAfterBattleScreen : VersusModeAfterBattleScreen {
	
	public AudioClip onLoadSound, music, selectSound, cancelSound, moveCursorSound;
    public bool stopPreviousSoundEffectsOnLoad = false;
	public float delayBeforePlayingMusic = 0.1f;

    /// <summary>
	/// This method is called by UFE during the FixedUpdate cycle, while on this screen.
	/// Handles the default menu navigation; cancelling returns to the main menu.
	/// </summary>
	override public void DoFixedUpdate () {
        base.DoFixedUpdate();
        this.DefaultNavigationSystem(moveCursorSound, selectSound, cancelSound, GoToMainMenu);
    }

	/// <summary>
	/// This method is called by UFE every time a screen becomes visible to the user.
	/// </summary>
	override public void OnShow () {
		base.OnShow();
        // Requires an InputTouchControllerBridge in the scene.
        FindObjectOfType<InputTouchControllerBridge>().ShowBattleControls(false, true);
        if (music != null) {
            UFE.DelayLocalAction(() => UFE.PlayMusic(music), delayBeforePlayingMusic);
        }
        // Runs at once, while the music and load sound start only after the delay, so stopping
        // never cuts those two off.
        if (stopPreviousSoundEffectsOnLoad) {
            UFE.StopSounds();
        }
        if (onLoadSound != null) {
            // Uses the music delay too, so both start together.
            UFE.DelayLocalAction(() => UFE.PlaySound(onLoadSound), delayBeforePlayingMusic);
        }
    }
}
