#:property EnableDefaultCompileItems=true
#:property Nullable=disable
// The engine's part: shows the screen, then a fixed update a line read.
using UnityEngine;

var screen = new DefaultBluetoothGameScreen {
	options = ["Host", "Join"],
	onLoadSound = new() { name = "load" },
	moveCursorSound = new() { name = "move" },
	selectSound = new() { name = "select" },
	cancelSound = new() { name = "cancel" },
	music = args.Length > 0 ? new() { name = args[0] } : null
};
screen.OnShow();
while(System.Console.ReadLine() is string line) {
	Input.inputString = line;
	UFE.fixedUpdate?.Invoke();
}
