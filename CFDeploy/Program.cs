/*
 * Entry point that hands control to the CFDeploy unit's Run method, without STAThread.
 */
using System;

static class Program
{
	static void Main()
	{
		CFDeploy.Units.CFDeploy.Run();
	}
}
