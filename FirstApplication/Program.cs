/*
 * Single-threaded entry point that hands control to the FirstApplication unit's Run method.
 */
using System;

static class Program
{
	[STAThread]
	static void Main()
	{
		FirstApplication.Units.FirstApplication.Run();
	}
}
