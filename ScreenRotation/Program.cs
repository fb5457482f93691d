/*
 * Single-threaded entry point that hands control to the ScreenRotation unit's Run method.
 */
using System;

static class Program
{
	[STAThread]
	static void Main()
	{
		ScreenRotation.Units.ScreenRotation.Run();
	}
}
