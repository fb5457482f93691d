/*
 * Single-threaded entry point that starts the app through the unit's __Startup method.
 */
using System;

static class Program
{
	[STAThread]
	static void Main()
	{
		DotNetInfoApp.Units.DotNetInfoApp.__Startup();
	}
}
