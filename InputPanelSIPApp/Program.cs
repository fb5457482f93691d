/*
 * Single-threaded entry point that starts the app through InputPanelSIPApp_main.
 */
using System;

static class Program
{
	[STAThread]
	static void Main()
	{
		InputPanelSIPApp.Units.InputPanelSIPApp.InputPanelSIPApp_main();
	}
}
