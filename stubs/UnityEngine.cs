// A stand-in for the Unity engine.
namespace UnityEngine;

public class AudioClip {
	public string name;
}

public static class Input {
	public static string inputString;
}
