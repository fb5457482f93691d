/*
 * Single-threaded entry point that hands control to the NewMainForm unit's Run method.
 */
using System;

static class Program
{
	[STAThread]
	static void Main()
	{
		NewMainForm.Units.NewMainForm.Run();
	}
}
