/*
 * Runs a Bluetooth game screen: each fixed update drives the menu navigation, and showing the
 * screen highlights its first selectable option, then plays the optional music and load sound
 * after a delay.
 */
using UnityEngine;

public class DefaultBluetoothGameScreen : BluetoothGameScreen {
	public AudioClip onLoadSound;
	public AudioClip music;
	public AudioClip selectSound;
	public AudioClip cancelSound;
	public AudioClip moveCursorSound;
	public float delayBeforePlayingMusic = 0.1f;

	#region Updater methods
	public override void DoFixedUpdate () {
		// Call FixedUpdate of the base class.
		base.DoFixedUpdate();
		
		// GoToMainMenu is handed to the navigation helper as a callback, along with the cursor,
		// select and cancel sounds.
		this.DefaultNavigationSystem(moveCursorSound, selectSound, cancelSound, GoToMainMenu);
	}
	#endregion

	#region Custom methods
	public override void OnShow() {
		// Call OnShow of the base class.
		base.OnShow();
		
		this.HighlightOption(this.FindFirstSelectable());

		if(music != null) {
			// Both clips are scheduled with the same delayBeforePlayingMusic, so they start
			// together; an unset clip is skipped.
			UFE.DelayLocalAction(() => { UFE.PlayMusic(music); }, delayBeforePlayingMusic);
		}
		if(onLoadSound != null) {
			UFE.DelayLocalAction(() => { UFE.PlaySound(onLoadSound); }, delayBeforePlayingMusic);
		}
	}
	#endregion
}
