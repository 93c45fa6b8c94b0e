// Stand-in for the phone's screen and touch: runs the app on the device and takes typed commands, one a line (DESIGN §3.3).
using System;
using AndroidDevice;

string data = null;
for (int i = 0; i < args.Length - 1; i++)
	if (args [i] == "--data")
		data = args [i + 1];

// What the app writes to the console goes where Android's log would; the screens go to standard output.
var screen = Console.Out;
Console.SetOut (Console.Error);
var device = new Device (data);
screen.WriteLine (device.Start ());
string line;
while (!device.Closed && (line = Console.ReadLine ()) != null) {
	if (line.Trim () == "")
		continue;
	if (line.Trim () == "quit")
		break;
	if (Console.IsInputRedirected)
		screen.WriteLine ("> " + line.Trim ());
	screen.WriteLine (device.Run (line));
}
