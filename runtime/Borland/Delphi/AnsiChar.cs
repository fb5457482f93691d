using System;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
	/// <summary>A one-byte character of the ANSI code page (System.AnsiEncoding).</summary>
	public struct AnsiChar
	{
		public byte Value;

		public static explicit operator AnsiChar(byte AValue)
		{
			AnsiChar result;
			result.Value = AValue;
			return result;
		}

		public static implicit operator byte(AnsiChar AValue) { return AValue.Value; }
	}
}

namespace Borland.Delphi.Units
{
	/// <summary>The AnsiString support of the System unit: byte arrays in the ANSI code page.</summary>
	public sealed partial class System
	{
		public static string AnsiBytesToString(byte[] AData)
		{
			return AData == null ? "" : AnsiEncoding.GetString(AData);
		}

		public static byte[] StringToAnsiBytes(string S)
		{
			return S == null ? new byte[0] : AnsiEncoding.GetBytes(S);
		}

		public static byte[] CharToAnsiBytes(char C)
		{
			return AnsiEncoding.GetBytes(new char[] { C });
		}

		public static byte[] AnsiCharToAnsiBytes(AnsiChar C)
		{
			return new byte[] { C.Value };
		}

		public static int AnsiLength(byte[] AData)
		{
			return AData == null ? 0 : AData.Length;
		}

		public static byte[] AnsiConcat(byte[] Left, byte[] Right)
		{
			byte[] result = new byte[AnsiLength(Left) + AnsiLength(Right)];
			if (Left != null) Left.CopyTo(result, 0);
			if (Right != null) Right.CopyTo(result, AnsiLength(Left));
			return result;
		}

		/// <summary>Ordinal byte comparison (null as empty): -1, 0 or 1; a prefix sorts first.</summary>
		public static int CompareAnsiStrings(byte[] Left, byte[] Right)
		{
			int LenL = AnsiLength(Left), LenR = AnsiLength(Right);
			for (int I = 0; I < LenL && I < LenR; I++)
				if (Left[I] != Right[I])
					return Left[I] < Right[I] ? -1 : 1;
			return LenL == LenR ? 0 : (LenL < LenR ? -1 : 1);
		}

		/// <summary>Sets the 1-based character At on a copy, so other holders of the bytes keep theirs.</summary>
		public static void SetAnsiChar(ref byte[] AData, int At, AnsiChar C)
		{
			byte[] LCopy = (byte[])AData.Clone();
			LCopy[At - 1] = C.Value;
			AData = LCopy;
		}

		public static void InvalidCastError(string Msg)
		{
			throw new InvalidCastException(Msg);
		}
	}
}
