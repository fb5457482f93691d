/*
 * Single-threaded entry point that hands control to the QuoteOfTheDay unit's Run method.
 */
using System;

static class Program
{
	[STAThread]
	static void Main()
	{
		QuoteOfTheDay.Units.QuoteOfTheDay.Run();
	}
}
