/*
 * Static tick hub: callers invoke fixedUpdate once per step.
 */
using System;
using UnityEngine;

public static class UFE {
	public static Action fixedUpdate;

	public static void DelayLocalAction(Action action, float seconds) {
		// Counts 50 ticks per second, so 0.5 seconds waits 25 ticks; the step unsubscribes itself
		// before running the action.
		int steps = (int)Math.Round(seconds * 50);
		Action step = null;
		step = () => {
			if(--steps <= 0) {
				fixedUpdate -= step;
				action();
			}
		};
		fixedUpdate += step;
	}

	public static void PlayMusic(AudioClip clip) => Console.WriteLine(clip.name);

	public static void PlaySound(AudioClip clip) => Console.WriteLine(clip.name);
}
