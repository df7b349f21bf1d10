/*
 * Menu screen that OnShow hooks into UFE.fixedUpdate and GoToMainMenu unhooks; each tick reads one
 * input string, moving a wrapping highlight on up or down.
 */
using System;
using UnityEngine;

public class BluetoothGameScreen {
	public string[] options;
	int selected;

	public virtual void DoFixedUpdate() {}

	public virtual void OnShow() => UFE.fixedUpdate += DoFixedUpdate;

	public int FindFirstSelectable() => 0;

	public void HighlightOption(int index) {
		selected = index;
		Console.WriteLine("> " + options[index]);
	}

	public void DefaultNavigationSystem(AudioClip moveCursorSound, AudioClip selectSound, AudioClip cancelSound, Action cancelAction) {
		string key = Input.inputString;
		if(key == "up" || key == "down") {
			UFE.PlaySound(moveCursorSound);
			// Adding Length - 1 rather than subtracting keeps the modulo non-negative: with two
			// options and 0 selected, up gives 1.
			HighlightOption((selected + (key == "up" ? options.Length - 1 : 1)) % options.Length);
		} else if(key == "submit") {
			UFE.PlaySound(selectSound);
		} else if(key == "cancel") {
			UFE.PlaySound(cancelSound);
			cancelAction();
		}
	}

	public void GoToMainMenu() => UFE.fixedUpdate -= DoFixedUpdate;
}
