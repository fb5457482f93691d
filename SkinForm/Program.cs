/*
 * Single-threaded entry point that hands control to the SkinForm unit's Run method.
 */
using System;

static class Program
{
	[STAThread]
	static void Main()
	{
		SkinForm.Units.SkinForm.Run();
	}
}
