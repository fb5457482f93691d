// Calls a few of the shared runtime's public utilities and prints what they compute.
using System;
using Borland.Vcl.Units;

class Program
{
	static void Main()
	{
		Console.WriteLine(SysUtils.Format("%s has %d letters", new object[] { "Delphi", 6 }));
		Console.WriteLine("Soundex(Robert) = " + StrUtils.Soundex("Robert", TSoundexLength.LengthFourCharacterCodes));
		Console.WriteLine("Soundex(Rupert) = " + StrUtils.Soundex("Rupert", TSoundexLength.LengthFourCharacterCodes));
		Console.WriteLine("DupeString(ab, 3) = " + StrUtils.DupeString("ab", 3));
		Console.WriteLine("QuotedStr = " + SysUtils.QuotedStr("it's", '\''));
		Console.WriteLine("IntToStr(-42) = " + SysUtils.IntToStr(-42));
	}
}
