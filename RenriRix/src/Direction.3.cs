using System;
using System.Windows.Forms;

public enum Direction : int {
	None = 0,
	Forward = 1,
	Backward = 2,
}
