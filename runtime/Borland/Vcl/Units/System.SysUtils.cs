/*
 * Provides culture-dependent format settings, locale flags, path characters and string helpers as
 * static globals. The static constructor first makes the units it depends on initialise and
 * allocates the name and lead-byte arrays. init then reads the platform version and path
 * characters, and finally the current culture's settings through GetFormatSettings, which calls
 * InitSysLocale. The Format family turns each % specifier into a .NET composite format item and
 * formats it with a cloned NumberFormatInfo whose separators and currency fields are overwritten
 * from these globals, so changing DecimalSeparator or CurrencyString changes formatted output.
 * ConvertClrDateTimeFormat rewrites .NET date/time patterns into the unit's own pattern letters.
 */
namespace Borland.Vcl.Units
{
public sealed class SysUtils
{
    /// <summary>
    /// GetFormatSettings fills these from the current culture, and AdjustFormatProvider copies the
    /// separator and currency fields back into every number format that FormatBuf uses.
    /// </summary>
    public static string CurrencyString;
    public static byte CurrencyFormat;
    public static byte NegCurrFormat;
    public static string ThousandSeparator;
    public static string DecimalSeparator;
    public static byte CurrencyDecimals;
    public static string DateSeparator;
    public static string ShortDateFormat;
    public static string LongDateFormat;
    public static string TimeSeparator;
    public static string TimeAMString;
    public static string TimePMString;
    public static string ShortTimeFormat;
    public static string LongTimeFormat;
    public static string[] ShortMonthNames;
    public static string[] LongMonthNames;
    public static string[] ShortDayNames;
    public static string[] LongDayNames;
    /// <summary>
    /// InitSysLocale sets this from the current culture's LCID and the platform version, filling
    /// LeadBytes as well on some platforms.
    /// </summary>
    public static TSysLocale SysLocale;
    public static ushort TwoDigitYearCenturyWindow;
    public static string ListSeparator;
    public static readonly ushort[][] MonthDays;
    public static string HexDisplayPrefix;
    public static char PathDelim;
    public static char DriveDelim;
    public static char PathSep;
    public static byte[] LeadBytes;
    public static string EmptyStr;
    public static string EmptyWideStr;
    /// <summary>
    /// InitPlatformId fills these from GetVersionEx; if that call fails they keep their zero or
    /// null defaults, which InitSysLocale then sees.
    /// </summary>
    public static int Win32Platform;
    public static int Win32MajorVersion;
    public static int Win32MinorVersion;
    public static int Win32BuildNumber;
    public static string Win32CSDVersion;
    internal static readonly string[] DefaultExMessages;
    internal static readonly float FMSecsPerDay;
    internal static readonly int IMSecsPerDay;
    internal static readonly System.IO.FileAccess[] FileOpenAccess;
    internal static readonly System.IO.FileShare[] FileOpenShare;
    internal static readonly System.IO.SeekOrigin[] FileOpenSeekOrigin;
    /// <summary>
    /// InitLocaleOverride sets this once; after it is non-null, later calls to that method do
    /// nothing.
    /// </summary>
    internal static System.Globalization.CultureInfo OverrideUICulture;

    /// <summary>
    /// Holds the code page information that InitSysLocale creates and that InitLeadBytes fills and
    /// reads by reference.
    /// </summary>
    internal struct InitSysLocaleFrame
    {
        public _cpinfo AnsiCPInfo;
    }

    /// <summary>
    /// Scans from the end so that inserting a doubled quote never shifts a character not yet
    /// visited; for example it's with quote ' becomes 'it''s'. A null S starts an empty builder,
    /// which gives just two quote characters.
    /// </summary>
    public static string QuotedStr([System.Runtime.InteropServices.InAttribute()] string S, char QuoteChar)
    {
        int i;
        System.Text.StringBuilder Result = new System.Text.StringBuilder(S);

        i = Result.Length - 1;
        if (i >= 0)
        do
        {
            if (Result[i] == QuoteChar)
                Result.Insert(i, QuoteChar);
            i--;
        }
        while (i != -1);
        Result.Insert(0, QuoteChar);
        Result.Append(QuoteChar);
        return Result.ToString();
    }

    public static string IntToStr(int Value)
    {
        string Result = System.Convert.ToString(Value);

        return Result;
    }

    public static int StrToIntDef([System.Runtime.InteropServices.InAttribute()] string S, int Default)
    {
        int Result;
        // Any text that TryStrToInt rejects yields Default instead of an exception.
        if (!TryStrToInt(S, out Result))
            Result = Default;

        return Result;
    }

    public static bool TryStrToInt([System.Runtime.InteropServices.InAttribute()] string S, out int Value)
    {
        int E = default;
        // Val reports a parse failure through E, so success is judged only by E being 0; Value is
        // assigned either way.
        Value = Borland.Delphi.Units.System.Val(S, ref E);
        bool Result = E == 0;
        return Result;
    }

    public static string Format([System.Runtime.InteropServices.InAttribute()] string Format, [System.Runtime.InteropServices.InAttribute()] params object[] Args)
    {
        string Result = default;
        FmtStr(ref Result, Format, Args);
        return Result;
    }

    public static void FmtStr(ref string Result, [System.Runtime.InteropServices.InAttribute()] string Format, [System.Runtime.InteropServices.InAttribute()] params object[] Args)
    {
        // Starts the buffer at twice the format length as a capacity hint; the result can grow
        // past it.
        System.Text.StringBuilder Buf = new System.Text.StringBuilder((Format != null ? Format.Length : 0) << 1);

        FormatBuf(ref Buf, Format, (uint)(Format != null ? Format.Length : 0), Args);
        Result = Buf.ToString();
    }

    internal static void AdjustFormatProvider(System.Globalization.NumberFormatInfo AFormat, bool AdjustCurrencyFormat)
    {
        // Each global is written into AFormat only when it differs; because AFormat is modified,
        // callers pass a clone to keep the thread culture's own format unchanged.
        if (Borland.Delphi.Units.System.CompareStrings(AFormat.CurrencyDecimalSeparator, DecimalSeparator) != 0)
            AFormat.CurrencyDecimalSeparator = DecimalSeparator;

        if (Borland.Delphi.Units.System.CompareStrings(AFormat.CurrencyGroupSeparator, ThousandSeparator) != 0)
            AFormat.CurrencyGroupSeparator = ThousandSeparator;

        if (Borland.Delphi.Units.System.CompareStrings(AFormat.NumberDecimalSeparator, DecimalSeparator) != 0)
            AFormat.NumberDecimalSeparator = DecimalSeparator;

        if (Borland.Delphi.Units.System.CompareStrings(AFormat.NumberGroupSeparator, ThousandSeparator) != 0)
            AFormat.NumberGroupSeparator = ThousandSeparator;

        // The currency symbol and patterns are copied only on request, and the byte globals are
        // compared directly with the integer patterns.
        if (AdjustCurrencyFormat)
        {
            if (Borland.Delphi.Units.System.CompareStrings(AFormat.CurrencySymbol, CurrencyString) != 0)
                AFormat.CurrencySymbol = CurrencyString;

            if (AFormat.CurrencyPositivePattern != CurrencyFormat)
                AFormat.CurrencyPositivePattern = CurrencyFormat;

            if (AFormat.CurrencyNegativePattern != NegCurrFormat)
                AFormat.CurrencyNegativePattern = NegCurrFormat;
        }
    }

    public static uint FormatBuf(ref System.Text.StringBuilder Buffer, [System.Runtime.InteropServices.InAttribute()] string Format, uint FmtLen, [System.Runtime.InteropServices.InAttribute()] params object[] Args)
    {
        // Clones the current culture's number format so the overrides applied next affect only
        // this call.
        System.Globalization.NumberFormatInfo AFormat = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.Clone() as System.Globalization.NumberFormatInfo;

        AdjustFormatProvider(AFormat, true);
        return FormatBuf(ref Buffer, Format, FmtLen, Args, AFormat);
    }

    internal static void ErrorInvalidFormatString()
    {
        // Reached when a specifier runs past the end of the format or has an unknown type letter.
        throw new System.FormatException(Borland.Delphi.Units.System.LoadResString(typeof(Borland.Delphi.Units.System), "Borland.Delphi.System:SInvalidFormatString"));
    }

    /// <summary>
    /// Walks Format with a 1-based index I. For each % specifier it builds a one-argument composite
    /// item of the form {0,width:spec precision} in TempStr, then formats the chosen argument into
    /// Buffer with Provider. ArgIdx moves past every argument used, including those consumed by *
    /// widths and precisions, and an index prefix before a colon resets it. Returns the whole
    /// length of Buffer, including any text it held before the call.
    /// </summary>
    public static uint FormatBuf(ref System.Text.StringBuilder Buffer, [System.Runtime.InteropServices.InAttribute()] string Format, uint FmtLen, [System.Runtime.InteropServices.InAttribute()] object[] Args, System.IFormatProvider Provider)
    {
        uint I = 1;
        uint ArgIdx = 0;
        uint FmtEnd = (uint)(Format != null ? Format.Length : 0);
        System.Text.StringBuilder TempStr = new System.Text.StringBuilder();
        if (I <= FmtEnd)
        do
        {
            if (Format[(int)I - 1] == '%')
            {
                I++;
                if (I > FmtEnd)
                    break;

                if (Format[(int)I - 1] == '%')
                {
                    Buffer.Append(Format[(int)I - 1]);
                    I++;
                    continue;
                }

                TempStr.Length = 0;
                // TempStr restarts as {0, for every specifier, because the argument is always
                // passed as the only element of a one-item array.
                TempStr.Append("{0,");
                if (Format[(int)I - 1] == '-')
                {
                    TempStr.Append('-');
                    I++;
                }

                // A * width takes its value from the next argument, so %*d with Args 5 and 42
                // builds {0,5:d} and formats 42 as three spaces followed by 42.
                if (Format[(int)I - 1] == '*')
                {
                    TempStr.Append(Args[(int)ArgIdx]);
                    ArgIdx++;
                    I++;
                }
                else
                {
                    // Width digits are read only up to the next-to-last character, leaving the
                    // last one for the type letter; %5d builds {0,5:d}.
                    while (I < FmtEnd && char.IsDigit(Format[(int)I - 1]))
                    {
                        TempStr.Append(Format[(int)I - 1]);
                        I++;
                    }
                }

                if (I > FmtEnd)
                    ErrorInvalidFormatString();

                uint Precision;
                int Digits;
                if (Format[(int)I - 1] == ':')
                {
                    I++;
                    // For an index prefix such as %1:s, the digits already read as a width are
                    // parsed again as the argument index, so Args[1] is used; with no digits
                    // before the colon the index resets to 0. A width may then follow the colon.
                    if (TempStr.Length > 3)
                    {
                        ArgIdx = (uint)(System.Int32.Parse(TempStr.ToString(3, TempStr.Length - 3)));
                        TempStr.Length = 3;
                    }
                    else
                        ArgIdx = 0;

                    if (Format[(int)I - 1] == '-')
                    {
                        TempStr.Append('-');
                        I++;
                    }

                    if (Format[(int)I - 1] == '*')
                    {
                        TempStr.Append(Args[(int)ArgIdx]);
                        ArgIdx++;
                        I++;
                    }
                    else
                    {
                        while (I < FmtEnd && char.IsDigit(Format[(int)I - 1]))
                        {
                            TempStr.Append(Format[(int)I - 1]);
                            I++;
                        }
                    }
                }

                // With no width, the comma is removed, so %s becomes {0:} rather than an item with
                // an empty alignment.
                if (TempStr.Length == 3)
                    TempStr.Remove(2, 1);

                if (I > FmtEnd)
                    ErrorInvalidFormatString();

                // Precision holds the 0-based position of the first precision digit and Digits
                // their count, and those characters are copied after the type letter; for %.2f
                // Precision is 2, Digits is 1, and the item becomes {0:f2}.
                if (Format[(int)I - 1] == '.')
                {
                    I++;
                    if (Format[(int)I - 1] == '*')
                    {
                        // A * precision takes its value from the next argument, and Digits = -1
                        // marks that the number itself is appended.
                        Precision = System.Convert.ToUInt32(Args[(int)ArgIdx]);
                        Digits = -1;
                        ArgIdx++;
                        I++;
                    }
                    else
                    {
                        Precision = I - 1;
                        while (I < FmtEnd && char.IsDigit(Format[(int)I - 1]))
                            I++;
                        Digits = (int)(I - Precision) - 1;
                    }
                }
                else
                {
                    Precision = 0;
                    Digits = 0;
                }

                TempStr.Append(':');

                // d and u map to d, the float letters are kept, x and p map to upper-case hex X, m
                // maps to currency c, and s adds no format; any other letter raises
                // FormatException.
                switch (Format[(int)I - 1])
                {
                    case 'D':
                    case 'U':
                    case 'd':
                    case 'u':
                        TempStr.Append('d');
                        break;

                    case 'E':
                    case 'F':
                    case 'G':
                    case 'N':
                    case 'e':
                    case 'f':
                    case 'g':
                    case 'n':
                        TempStr.Append(Format[(int)I - 1]);
                        break;

                    case 'X':
                    case 'x':
                        TempStr.Append('X');
                        break;

                    case 'M':
                    case 'm':
                        TempStr.Append('c');
                        break;

                    case 'P':
                    case 'p':
                        TempStr.Append('X');
                        break;

                    case 'S':
                    case 's':
                        break;

                    default:
                        ErrorInvalidFormatString();
                        break;
                }

                if (Digits > 0)
                    TempStr.Append(Format, (int)Precision, Digits);
                else if (Digits < 0)
                    TempStr.Append(Precision);

                TempStr.Append('}');
                // The item always refers to {0}, so only Args[ArgIdx] is passed; the index then
                // moves on for the next specifier.
                Buffer.AppendFormat(Provider, TempStr.ToString(), new object[] {Args[(int)ArgIdx]});
                ArgIdx++;
            }
            else
                Buffer.Append(Format[(int)I - 1]);

            // Steps past the type letter or the literal character just copied.
            I++;
        }
        while (I <= FmtEnd);
        return (uint)(Buffer.Length);
    }

    /// <summary>
    /// Appends S and returns the next 1-based index, so each call consumes one input character.
    /// </summary>
    internal static int AddStringToFormat(System.Text.StringBuilder SB, int I, string S)
    {
        SB.Append(S);
        return I + 1;
    }

    /// <summary>
    /// Rewrites a .NET date/time pattern in the unit's own pattern letters. A one-character pattern
    /// is a standard .NET format letter: it is expanded from the current date/time globals or by
    /// converting the culture's matching pattern, and an unknown letter gives an empty string.
    /// Longer patterns are rewritten character by character, for example HH:mm:ss.fff becomes
    /// HH:nn:ss.zzz and h:mm tt becomes h:nn ampm.
    /// </summary>
    public static string ConvertClrDateTimeFormat([System.Runtime.InteropServices.InAttribute()] string Format)
    {
        int I;

        int EndLength = Format != null ? Format.Length : 0;
        if (EndLength == 0)
            return "";
        else
        {
            if (EndLength == 1)
            {
                System.Globalization.DateTimeFormatInfo FormatInfo = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat;
                switch (Format[0])
                {
                    case 'd':
                        return ShortDateFormat;

                    case 'D':
                        return LongDateFormat;

                    case 'f':
                        return LongDateFormat + " " + ShortTimeFormat;

                    case 'F':
                    case 'U':
                        return LongDateFormat + " " + LongTimeFormat;

                    case 'g':
                        return ShortDateFormat + " " + ShortTimeFormat;

                    case 'G':
                        return "c";

                    case 'M':
                    case 'm':
                        return ConvertClrDateTimeFormat(FormatInfo.MonthDayPattern);

                    case 'R':
                    case 'r':
                        return ConvertClrDateTimeFormat(FormatInfo.RFC1123Pattern);

                    case 's':
                        return ConvertClrDateTimeFormat(FormatInfo.SortableDateTimePattern);

                    case 't':
                        return ShortTimeFormat;

                    case 'T':
                        return LongTimeFormat;

                    case 'u':
                        return ConvertClrDateTimeFormat(FormatInfo.UniversalSortableDateTimePattern);

                    case 'Y':
                    case 'y':
                        return ConvertClrDateTimeFormat(FormatInfo.YearMonthPattern);
                }

                return "";
            }

            System.Text.StringBuilder CLF = new System.Text.StringBuilder(EndLength);
            I = 1;
            if (I <= EndLength)
            do
            {
                switch (Format[I - 1])
                {
                    case 'f':
                        // Convert 'f' to 'z'.
                        CLF.Append("zzz");

                        while (true)
                        {
                            I++;
                            if (I > EndLength)
                                break;

                            if (Format[I - 1] != 'f')
                                break;
                        }

                        continue;

                    case 'm':
                        I = AddStringToFormat(CLF, I, "n");
                        continue;

                    case 't':
                        // tt becomes ampm and a single t becomes a/p, so ttt gives ampm followed
                        // by a/p.
                        if (I < EndLength && Format[(I + 1) - 1] == 't')
                        {
                            CLF.Append("ampm");
                            I = I + 2;
                        }
                        else
                            I = AddStringToFormat(CLF, I, "a/p");

                        continue;

                    case 'y':
                        // A lone y followed by another character becomes yy, as y.M.d becomes
                        // yy.M.d, while a run such as yyyy, or a y at the very end, is copied
                        // unchanged.
                        if (I < EndLength && Format[(I + 1) - 1] != 'y')
                            I = AddStringToFormat(CLF, I, "yy");
                        else
                        {
                            while (true)
                            {
                                I = AddStringToFormat(CLF, I, "y");
                                if (I > EndLength)
                                    break;

                                if (Format[I - 1] != 'y')
                                    break;
                            }
                        }

                        continue;

                    // The time-zone letter z and the % that marks a single custom specifier are
                    // skipped without output.
                    case 'z':
                    case '%':
                        I++;
                        continue;

                    case '\\':
                        // A backslash escape becomes the quoted character, so \h becomes 'h'; a
                        // trailing backslash is copied as it is.
                        if (I < EndLength)
                        {
                            CLF.Append(QuotedStr(Borland.Delphi.Units.System.Chr(Format[(I + 1) - 1]), '\''));
                            I = I + 2;
                        }
                        else
                            I = AddStringToFormat(CLF, I, "\\");

                        continue;

                    case '\'':
                        // A quoted literal is copied with its quotes; when the closing quote is
                        // missing, the text runs to the end with no closing quote added.
                        I = AddStringToFormat(CLF, I, "'");
                        while (true)
                        {
                            if (I <= EndLength)
                            {
                                if (Format[I - 1] != '\'')
                                    I = AddStringToFormat(CLF, I, Borland.Delphi.Units.System.Chr(Format[I - 1]));
                                else
                                    break;
                            }
                            else
                                break;
                        }

                        if (I > EndLength)
                            continue;

                        I = AddStringToFormat(CLF, I, "'");
                        continue;

                    default:
                        I = AddStringToFormat(CLF, I, Borland.Delphi.Units.System.Chr(Format[I - 1]));
                        continue;
                }
            }
            while (I <= EndLength);
            return CLF.ToString();
        }
    }

    /// <summary>
    /// Reads locale information for ALcid into a 7-character buffer and parses it; if that text is
    /// not an integer, the system ANSI code page from GetACP is used instead.
    /// </summary>
    internal static int LCIDToCodePage(uint ALcid)
    {
        System.Text.StringBuilder Buffer = new System.Text.StringBuilder(7);

        Windows.GetLocaleInfo(ALcid, 4100u, Buffer, Buffer.Capacity);
        int Result = StrToIntDef(Buffer.ToString(), (int)(Windows.GetACP()));
        return Result;
    }

    internal static void InitLeadBytes([System.Runtime.InteropServices.InAttribute()]ref InitSysLocaleFrame Frame)
    {
        Windows.GetCPInfo((uint)LCIDToCodePage((uint)SysLocale.DefaultLCID), out Frame.AnsiCPInfo);
        int I = 0;
        // LeadByte holds up to six inclusive start/end pairs, ended by a pair of zeros, and each
        // range is added to the 256-bit LeadBytes set; the pair 10, 12 adds 10, 11 and 12.
        while (I < 12 && ((Frame.AnsiCPInfo.LeadByte[I] | Frame.AnsiCPInfo.LeadByte[I + 1])) != 0)
        {
            byte J = Frame.AnsiCPInfo.LeadByte[I];

            {
                byte LEnd, J0;
                J0 = J;
                LEnd = Frame.AnsiCPInfo.LeadByte[I + 1];
                // An end below the start adds nothing. J and LEnd are bytes, so an end of 255
                // makes LEnd wrap to 0, and the loop stops right after J wraps from 255 to 0.
                if(LEnd >= J0)
                {
                LEnd++;
                do
                {
                    Borland.Delphi.Units.System.SetInclude(ref LeadBytes, J, 32);
                    J++;
                }
                while(J != LEnd);
                }
            }
            I = I + 2;
        }
    }

    internal static void InitSysLocale()
    {
        InitSysLocaleFrame Frame = default;

        Frame.AnsiCPInfo.__Initialize__();
        // These defaults remain only when the culture reports LCID 0.
        SysLocale.DefaultLCID = 1033;
        SysLocale.PriLangID = 9;
        SysLocale.SubLangID = 1;
        uint Lcid = (uint)System.Threading.Thread.CurrentThread.CurrentCulture.LCID;
        if (Lcid != 0)
            SysLocale.DefaultLCID = (int)Lcid;
        ushort LangID = (ushort)Lcid;
        if (LangID != 0)
        {
            // The low 16 bits of the LCID are split into a 10-bit primary and a 6-bit sub
            // language: for 1033, 1033 & 1023 gives 9 and 1033 >> 10 gives 1, which match the
            // defaults.
            SysLocale.PriLangID = LangID & 1023;
            SysLocale.SubLangID = LangID >> 10;
        }
        // Reads Win32Platform and Win32MajorVersion, so InitPlatformId must run first, as init
        // ensures. On platform 2 with a major version above 4, both flags are set and lead bytes
        // are loaded; otherwise the flags come from GetSystemMetrics and lead bytes are loaded
        // only when FarEast is set.
        if (Win32Platform == 2 && Win32MajorVersion > 4)
        {
            SysLocale.MiddleEast = true;
            SysLocale.FarEast = true;
            InitLeadBytes(ref Frame);
        }
        else
        {
            SysLocale.MiddleEast = Windows.GetSystemMetrics(74) != 0;
            SysLocale.FarEast = Windows.GetSystemMetrics(42) != 0;
            if (SysLocale.FarEast)
                InitLeadBytes(ref Frame);
        }
    }

    /// <summary>
    /// Must run after the static constructor has allocated the name arrays it fills. It copies the
    /// current culture's number, date and time settings into the globals, converting the .NET
    /// patterns with ConvertClrDateTimeFormat.
    /// </summary>
    public static void GetFormatSettings()
    {
        int I;
        System.Globalization.DateTimeFormatInfo DateTimeFormatInfo;
        System.Globalization.NumberFormatInfo NumberFormatInfo = System.Globalization.NumberFormatInfo.CurrentInfo;

        InitSysLocale();
        CurrencyString = NumberFormatInfo.CurrencySymbol;
        CurrencyFormat = (byte)(NumberFormatInfo.CurrencyPositivePattern);
        NegCurrFormat = (byte)(NumberFormatInfo.CurrencyNegativePattern);
        ThousandSeparator = NumberFormatInfo.NumberGroupSeparator;
        DecimalSeparator = NumberFormatInfo.NumberDecimalSeparator;
        CurrencyDecimals = (byte)(NumberFormatInfo.CurrencyDecimalDigits);
        DateTimeFormatInfo = System.Globalization.DateTimeFormatInfo.CurrentInfo;
        DateSeparator = DateTimeFormatInfo.DateSeparator;
        ShortDateFormat = ConvertClrDateTimeFormat(DateTimeFormatInfo.ShortDatePattern);
        LongDateFormat = ConvertClrDateTimeFormat(DateTimeFormatInfo.LongDatePattern);
        TimeSeparator = DateTimeFormatInfo.TimeSeparator;
        TimeAMString = DateTimeFormatInfo.AMDesignator;
        TimePMString = DateTimeFormatInfo.PMDesignator;
        ShortTimeFormat = ConvertClrDateTimeFormat(DateTimeFormatInfo.ShortTimePattern);
        LongTimeFormat = ConvertClrDateTimeFormat(DateTimeFormatInfo.LongTimePattern);

        // Copies only the first 12 month names; the thirteenth entry that the .NET month-name
        // arrays carry is skipped.
        I = 0;
        do
        {
            ShortMonthNames[I + 1 - 1] = DateTimeFormatInfo.AbbreviatedMonthNames[I];
            LongMonthNames[I + 1 - 1] = DateTimeFormatInfo.MonthNames[I];
            I++;
        }
        while (I != 12);

        // Day names are kept in .NET order, so index 0 holds Sunday.
        I = 0;
        do
        {
            ShortDayNames[I + 1 - 1] = DateTimeFormatInfo.AbbreviatedDayNames[I];
            LongDayNames[I + 1 - 1] = DateTimeFormatInfo.DayNames[I];
            I++;
        }
        while (I != 7);
        ListSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator;
    }

    public static bool IsPathDelimiter([System.Runtime.InteropServices.InAttribute()] string S, int Index)
    {
        int Flag;
        // Index is 1-based, and zero, negative or past-the-end indexes give false, so a null or
        // empty S never matches; for C:\dir\ with a backslash PathDelim, index 7 is true.
        if (Index <= 0 || Index > (S != null ? S.Length : 0) || S[Index - 1] != PathDelim)
            Flag = 0;
        else
            Flag = 1;

        bool Result = Flag != 0;
        return Result;
    }

    /// <summary>
    /// True when a command-line parameter is the switch: '-' or '/' followed by Switch, case ignored.
    /// </summary>
    public static bool FindCmdLineSwitch([System.Runtime.InteropServices.InAttribute()] string Switch)
    {
        // Parameters are read from index 1, so index 0 is not examined.
        for (int I = 1; I <= Borland.Delphi.Units.System.ParamCount(); I++)
        {
            string S = Borland.Delphi.Units.System.ParamStr(I);
            // The length check skips a bare - or / with no switch name.
            if (S.Length > 1 && (S[0] == '-' || S[0] == '/') && string.Compare(S.Substring(1), Switch, true) == 0)
                return true;
        }
        return false;
    }

    public static string IncludeTrailingPathDelimiter([System.Runtime.InteropServices.InAttribute()] string S)
    {
        string Result = S;
        // Passing the string's length tests its last character, so C:\dir gets a delimiter
        // appended, and a null or empty S yields the delimiter alone.
        if (!IsPathDelimiter(Result, Result != null ? Result.Length : 0))
            Result = Result + Borland.Delphi.Units.System.Chr(PathDelim);

        return Result;
    }

    internal static void InitPlatformId()
    {
        _OSVERSIONINFO VersionInfo = default;
        // GetVersionEx needs the structure size to be set before the call.
        VersionInfo.dwOSVersionInfoSize = (uint)(System.Runtime.InteropServices.Marshal.SizeOf(VersionInfo.GetType()));
        if (Windows.GetVersionEx(ref VersionInfo) != 0)
        {
            Win32Platform = (int)(VersionInfo.dwPlatformId);
            Win32MajorVersion = (int)(VersionInfo.dwMajorVersion);
            Win32MinorVersion = (int)(VersionInfo.dwMinorVersion);
            Win32BuildNumber = (int)(VersionInfo.dwBuildNumber);
            Win32CSDVersion = VersionInfo.szCSDVersion;
        }
    }

    internal static void InitFileChars()
    {
        PathDelim = System.IO.Path.DirectorySeparatorChar;
        DriveDelim = System.IO.Path.VolumeSeparatorChar;
        PathSep = System.IO.Path.PathSeparator;
    }

    /// <summary>
    /// Looks up a culture by its three-letter Windows language name, ignoring case, and returns the
    /// first match in GetCultures order, or null when nothing matches or Lang is empty.
    /// </summary>
    internal static System.Globalization.CultureInfo GetCultureFromLang([System.Runtime.InteropServices.InAttribute()] string Lang)
    {
        if (Borland.Delphi.Units.System.CompareStrings(Lang, "") != 0)
        {
            int I, LEnd1, LEnd0;
            System.Globalization.CultureInfo[] CultureInfos;
            // A three-character Lang must match a specific culture exactly; any other non-empty
            // Lang is compared with neutral cultures on the first two characters only.
            if ((Lang != null ? Lang.Length : 0) == 3)
            {
                CultureInfos = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures);
            {
                LEnd0 = (CultureInfos != null ? CultureInfos.Length : 0) - 1;
                I = 0;
                if(I <= LEnd0)
                {
                LEnd0++;
                do
                {
                    if (string.Compare(CultureInfos[I].ThreeLetterWindowsLanguageName, Lang, true) == 0)
                        return CultureInfos[I];

                    I++;
                }
                while (I != LEnd0);
                }
            }
            }
            else
            {
                CultureInfos = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.NeutralCultures);
            {
                LEnd1 = (CultureInfos != null ? CultureInfos.Length : 0) - 1;
                I = 0;
                if(I <= LEnd1)
                {
                LEnd1++;
                do
                {
                    if (string.Compare(CultureInfos[I].ThreeLetterWindowsLanguageName, 0, Lang, 0, 2, true) == 0)
                        return CultureInfos[I];

                    I++;
                }
                while (I != LEnd1);
                }
            }
            }
        }

        return null;
    }

    /// <summary>
    /// Chooses the UI culture once. It opens a locales key under the current user, falling back to
    /// the local machine. From it, it reads the value named by the entry assembly's path, or by the
    /// main module path when there is no entry assembly, falling back to the key's default value. A
    /// non-empty value is tried first as a three-letter language name when there is no entry
    /// assembly, then as a culture name.
    /// </summary>
    internal static void InitLocaleOverride()
    {
        if (OverrideUICulture == null)
        {
            {
                {
                    try
                    {
                        // This can cause the SecurityException if the user doesn't have read access to the HKCU section of the
                        // registry.
                        new System.Security.Permissions.RegistryPermission(System.Security.Permissions.RegistryPermissionAccess.Read, @"\").Assert();
                        try
                        {
                            Microsoft.Win32.RegistryKey SoftwareKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Borland\Locales", false);
                            if (SoftwareKey == null)
                                SoftwareKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Borland\Locales", false);
                            if (SoftwareKey != null)
                            {
                                string LocaleOptionKey;
                                System.Reflection.Assembly ExeAssembly = System.Reflection.Assembly.GetEntryAssembly();
                                bool IsPackage = ExeAssembly == null;
                                if (IsPackage)
                                    LocaleOptionKey = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
                                else
                                    LocaleOptionKey = ExeAssembly.Location;

                                object V = SoftwareKey.GetValue(LocaleOptionKey);
                                if (V == null)
                                    V = SoftwareKey.GetValue(string.Empty);
                                if ((V as string) != null)
                                {
                                    if (Borland.Delphi.Units.System.CompareStrings(V as string, "") != 0)
                                    {
                                        if (IsPackage)
                                            OverrideUICulture = GetCultureFromLang(V as string);
                                        if (OverrideUICulture == null)
                                        {
                                            try
                                            {
                                                OverrideUICulture = new System.Globalization.CultureInfo(V as string);
                                            }
                                            catch (System.Exception E)
                                            {
                                                // A value that is not a valid culture name is
                                                // ignored: the exception is stored in
                                                // ThreadException and cleared at once.
                                                object Err = E is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) E).WrappedException : E;
                                                Borland.Delphi.Units.System.ThreadException = Err;
                                                Borland.Delphi.Units.System.ThreadException = null;
                                            }
                                        }
                                    }
                                }
                                SoftwareKey.Close();
                            }
                        }
                        finally
                        {
                            // Runs even when a registry read fails, so the assertion does not
                            // outlast the lookup.
                            System.Security.CodeAccessPermission.RevertAssert();
                        }
                    }
                    catch (System.Security.SecurityException E)
                    {
                        // Lack of registry access is absorbed the same way, which leaves the
                        // thread's current UI culture in use.
                        Borland.Delphi.Units.System.ThreadException = E;
                        Borland.Delphi.Units.System.ThreadException = null;
                    }
                    catch (System.Exception E)
                    {
                        // Any other exception is recorded and rethrown, so OverrideUICulture stays
                        // null and a later call tries again.
                        object Err = E is System.Runtime.CompilerServices.RuntimeWrappedException ? ((System.Runtime.CompilerServices.RuntimeWrappedException) E).WrappedException : E;
                        Borland.Delphi.Units.System.ThreadException = Err;
                        throw;
                    }
                }
            }

            // With no override, the current UI culture is recorded; otherwise the thread's UI
            // culture is switched only when it differs from the override.
            if (OverrideUICulture == null)
                OverrideUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            else if (!System.Threading.Thread.CurrentThread.CurrentUICulture.Equals(OverrideUICulture))
                System.Threading.Thread.CurrentThread.CurrentUICulture = OverrideUICulture;
        }
    }

    static SysUtils()
    {
        // Like the other units, SysUtils initialises the units it uses first, then itself.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysConst).TypeHandle);
        // The unit's fixed arrays: months 1..12, days 1..7, and a 256-element set of lead bytes.
        ShortMonthNames = new string[12];
        LongMonthNames = new string[12];
        ShortDayNames = new string[7];
        LongDayNames = new string[7];
        LeadBytes = new byte[32];
        // The arrays must exist before init, because GetFormatSettings writes into them.
        init();
    }

    /// <summary>
    /// Order matters here: InitPlatformId fills the Win32 globals that InitSysLocale reads inside
    /// GetFormatSettings.
    /// </summary>
    public static void init()
    {
        Borland.Delphi.Units.System.TraditionalClassNames = true;
        // Registers InitLocaleOverride with the System unit as a delegate instead of calling it
        // here.
        Borland.Delphi.Units.System.VCLInitLocaleOverride = InitLocaleOverride;
        InitPlatformId();
        InitFileChars();

        // Initialize global variable format settings.
        GetFormatSettings();
    }
}

}
