/*
 * Single-threaded entry point that passes control straight to the unit's RunApplication.
 */
using System;

static class Program
{
	[STAThread]
	static void Main()
	{
		CF06_Video.Units.CF06_Video.RunApplication();
	}
}
