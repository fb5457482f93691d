/*
 * Computes Soundex-style phonetic codes and compares strings by them. The static constructor
 * points both resemblance delegates at SoundexProc, so a comparison made through either delegate
 * matches two strings when their four-character codes are equal. Soundex keeps the upper-cased
 * first letter, appends digit codes that SoundexCode looks up in CSoundexTable, and pads the
 * result with zeros through DupeString.
 */
namespace Borland.Vcl.Units
{
public enum TSoundexLength
{
    LengthFourCharacterCodes = 4
}

public sealed class StrUtils
{
    public static TCompareTextProc ResemblesProc;
    public static TCompareTextProc AnsiResemblesProc;
    internal static readonly sbyte[] CSoundexTable;
    static StrUtils()
    {
        ResemblesProc = new TCompareTextProc(SoundexProc);
        AnsiResemblesProc = new TCompareTextProc(SoundexProc);
        CSoundexTable = new sbyte[] {0, 1, 2, 3, 0, 1, 2, -1, 0, 2, 2, 4, 5, 5, 0, 1, 2, 6, 2, 3, 0, 1, -1, 2, 0, 2, 0, 0, 0, 0, 0, 0, 0, 1, 2, 3, 0, 1, 2, -1, 0, 2, 2, 4, 5, 5, 0, 1, 2, 6, 2, 3, 0, 1, -1, 2, 0, 2};
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
        init();
    }
    /// <summary>
    /// Appends AText ACount times, so ab with a count of 3 gives ababab; a count of zero or less
    /// returns an empty string.
    /// </summary>
    public static string DupeString([System.Runtime.InteropServices.InAttribute()] string AText, int ACount)
    {
        System.Text.StringBuilder Builder = new System.Text.StringBuilder((AText != null ? AText.Length : 0) * ACount);
        if (ACount > 0)
        do
        {
            Builder.Append(AText);
            ACount--;
        }
        while (ACount > 0);
        return Builder.ToString();
    }

    /// <summary>
    /// Characters 65 to 122 index the table from zero, so its 58 entries cover upper case, the six
    /// characters between the two cases, and lower case; any other character yields 0.
    /// </summary>
    internal static int SoundexCode(int AChar)
    {
        int Result = 0;
        if (AChar >= 65 && AChar <= 122)
            Result = CSoundexTable[AChar - 65];

        return Result;
    }

    public static string Soundex([System.Runtime.InteropServices.InAttribute()] string AText, [System.Runtime.InteropServices.DefaultParameterValueAttribute(TSoundexLength.LengthFourCharacterCodes)] TSoundexLength ALength)
    {
        int I, LEnd, LLastCode;
        string Result = "";
        if (Borland.Delphi.Units.System.CompareStrings(AText, "") != 0)
        {
            Result = Borland.Delphi.Units.System.Chr(Borland.Delphi.Units.System.UpCase(AText[0]));
            LLastCode = SoundexCode(AText[0]);
            // The scan starts at the second character (1-based index 2) because the first
            // character has already been emitted as a letter.
            int LStart = 2;
            LEnd = AText != null ? AText.Length : 0;
            I = LStart;
            if (LEnd >= I)
            {
            LEnd++;
            do
            {
                int LNewCode = SoundexCode(AText[I - 1]);
                // A code is appended only when it is positive and differs from the previous one,
                // so repeated adjacent codes collapse; a -1 code leaves LLastCode unchanged, while
                // a 0 code resets it, so the same code after a 0 is appended again.
                if (LNewCode > 0 && LNewCode != LLastCode)
                {
                    Result += SysUtils.IntToStr(LNewCode);
                    if ((Result != null ? Result.Length : 0) == (int)(uint)ALength)
                        break;
                }

                if (LNewCode != -1)
                    LLastCode = LNewCode;

                I++;
            }
            while (I != LEnd);
            }

            // Short results are padded, for example R1 with length 4 becomes R1 followed by 0000,
            // cut to R100.
            if ((Result != null ? Result.Length : 0) < (int)(uint)ALength)
                Result = Borland.Delphi.Units.System.Copy(Result + DupeString("0", (int)(uint)ALength), 1, (int)(uint)ALength);
        }

        return Result;
    }

    public static bool SoundexSimilar([System.Runtime.InteropServices.InAttribute()] string AText, [System.Runtime.InteropServices.InAttribute()] string AOther, [System.Runtime.InteropServices.DefaultParameterValueAttribute(TSoundexLength.LengthFourCharacterCodes)] TSoundexLength ALength)
    {
        bool Result = Borland.Delphi.Units.System.CompareStrings(Soundex(AText, ALength), Soundex(AOther, ALength)) == 0;
        return Result;
    }

    public static bool SoundexProc([System.Runtime.InteropServices.InAttribute()] string AText, [System.Runtime.InteropServices.InAttribute()] string AOther)
    {
        bool Result = SoundexSimilar(AText, AOther, TSoundexLength.LengthFourCharacterCodes);
        return Result;
    }

    public static void init()
    {
    }
}
}
