/*
 * Provides runtime support routines: Val-style number parsing, command-line access,
 * reflection-based class-reference lookup, bit-set and 1-based string helpers, and per-assembly
 * resource strings. The static constructor fills MonthDays and other statics, then calls
 * __InitializeUnit, which records the initializing thread as LMainThread. GetTClass caches class
 * references in MetaTypeMap, and LoadResString caches one ResourceManager per assembly; both
 * caches fill lazily. ValInt32Cvt narrows ValInt64Cvt, and Copy and StrCmp build on StrLen, which
 * treats null as empty.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Security;
namespace Borland.Delphi.Units
{
	public sealed partial class System
	{
		/// <summary>
		/// Row 0 holds month lengths for common years (February 28) and row 1 for leap years
		/// (February 29); each row has twelve entries, January first.
		/// </summary>
		public static readonly ushort[][] MonthDays;

		public static object UnitInitObject;
		/// <summary>
		/// ThreadStatic, so each thread sees and sets its own ExceptObject value.
		/// </summary>
		[ThreadStatic]
		public static object ExceptObject;
		static System()
		{
			MonthDays = new ushort[2][] {new ushort[] {31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31}, new ushort[] {31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31}};
			RandSeed = 0;
			TraditionalClassNames = false;
			ProxySystemSupport = null;
			LastRandSeed = -1;
			__InitializeUnit();
		}

		/// <summary>
		/// Returns the string stored under ID in the _ResourceStrings resources of AType's
		/// assembly, or null when ResourceManager.GetString finds no such key.
		/// </summary>
		public static string LoadResString(Type AType, string ID)
		{
			Assembly LAssembly;
			Hashtable LTable;
			ResourceManager LResourceManager;
			if (ResourceManagers == null)
			{
				// VCLInitLocaleOverride runs only while the manager table is still unset. A
				// SecurityException from it is recorded in ExceptObject and cleared at once, so
				// the lookup goes on without the override.
				if (VCLInitLocaleOverride != null)
				{
					try
					{
						VCLInitLocaleOverride();
					}
					catch (SecurityException E)
					{
						ExceptObject = E;
						ExceptObject = null;
					}
				}
				ResourceManagers = new Hashtable();
			}
			LAssembly = AType.Assembly;
			LResourceManager = (ResourceManagers[LAssembly] as ResourceManager);
			if (LResourceManager == null)
			{
				// On a cache miss a manager is built, and a cloned table with it added is swapped
				// in instead of adding to the shared table, so a reader already holding the old
				// table never sees it change. If the clone already lists the assembly, the
				// existing entry stays and this manager serves only the current call.
				LResourceManager = new ResourceManager("_ResourceStrings", LAssembly);
				LTable = (ResourceManagers.Clone() as Hashtable);
				if (!LTable.Contains(LAssembly))
				{
					LTable.Add(LAssembly, LResourceManager);
				}
				ResourceManagers = LTable;
			}
			string StringTmp1 = LResourceManager.GetString(ID);
			return StringTmp1;
		}

		/// <summary>
		/// char.ToUpper follows the current culture, so letters beyond ASCII are upper-cased as
		/// well, e.g. 'é' becomes 'É'.
		/// </summary>
		public static char UpCase(char Ch)
		{
			char UpCaseRet;
			UpCaseRet = char.ToUpper(Ch);
			return UpCaseRet;
		}

        /// <summary>
        /// Parses s as a signed integer in MinValue..MaxValue and sets Code to 0 on success or to
        /// the 1-based position where parsing stopped. Leading spaces and one '+' or '-' are
        /// accepted, then an optional hex prefix '$', 'x', 'X', '0x' or '0X'. E.g. "  -12" skips to
        /// position 3, reads the sign, builds -1 then -12 and returns -12 with Code 0; "12a" stops
        /// at 'a' with Code 3.
        /// </summary>
        internal static long ValInt64Cvt([In] string s, ref int Code, [In] long MinValue, [In] long MaxValue, int MaxHexLen)
        {
            {
                int LStart;
                long Result;
                Boolean LNegative;
                long LNext;
                int LLen;
                int LResultStart;
                int LHexResult;
                Boolean LError;
                Boolean LIsHex;

                LNegative = false;
                LHexResult = 0;
                LNext = 0;
                LError = false;
                {
                    LStart = 1;
                    Result = 0;
                    {
                        // A null or empty string returns 0 with Code 1.
                        LLen = s == null ? 0 : s.Length;
                        if ((LLen <= 0))
                        {
                            {
                                Code = LStart;
                                return Result;
                            }
                        }
                        while (LStart <= LLen && s[LStart - 1] == ' ')
                        {
                            LStart += 1;
                        }
                        // A string made only of spaces returns 0 with Code one past its length.
                        if ((LStart > LLen))
                        {
                            Code = LStart;
                        }
                        else
                        {
                            if ((s[LStart - 1] == '-'))
                            {
                                LNegative = true;
                                LStart += 1;
                            }
                            else
                            {
                                if ((s[LStart - 1] == '+'))
                                {
                                    LStart += 1;
                                }
                            }
                            // LError stays true until at least one digit is taken, so a sign or
                            // prefix with no digits after it reports failure even when the end of
                            // the string is reached.
                            LError = true;
                            LIsHex = false;
                            if ((LStart > LLen))
                            {
                                Code = LStart;
                            }
                            else
                            {
                                switch (s[LStart - 1])
                                {
                                    case '$':
                                        LIsHex = true;
                                        LStart += 1;
                                        break;
                                    case '0':
                                        // A lone '0', or '0' followed by anything but X or x, is
                                        // left to the decimal path, which reads it as a digit.
                                        LIsHex = LStart < LLen && (s[LStart + 1 - 1] == 'X' || s[LStart + 1 - 1] == 'x');
                                        if (LIsHex)
                                        {
                                            LStart += 2;
                                        }
                                        break;
                                    case 'X':
                                    case 'x':
                                        LIsHex = true;
                                        LStart += 1;
                                        break;
                                }
                                if ((LStart > LLen))
                                {
                                    Code = LStart;
                                }
                                else
                                {
                                    if (LIsHex)
                                    {
                                        LResultStart = LStart;
                                        if (LStart <= LLen)
                                        {
                                            do
                                            {
                                                if ((s[LStart - 1] >= '0' && s[LStart - 1] <= '9'))
                                                {
                                                    LHexResult = s[LStart - 1] - '0';
                                                }
                                                else
                                                {
                                                    // In character codes 'A' minus '7' and 'a' minus 'W'
                                                    // both give 10, so A-F and a-f map to 10-15.
                                                    if ((s[LStart - 1] >= 'A' && s[LStart - 1] <= 'F'))
                                                    {
                                                        LHexResult = s[LStart - 1] - '7';
                                                    }
                                                    else
                                                    {
                                                        if ((s[LStart - 1] >= 'a' && s[LStart - 1] <= 'f'))
                                                        {
                                                            LHexResult = s[LStart - 1] - 'W';
                                                        }
                                                        else
                                                        {
                                                            break;
                                                        }
                                                    }
                                                }
                                                // Hex values wrap instead of failing: with the Int32
                                                // bounds, "$FFFFFFFF" reaches 4294967295, which
                                                // exceeds MaxValue and becomes MinValue - (MaxValue
                                                // - 4294967295) - 1 = -1.
                                                Result = (Result << 4) + LHexResult;
                                                if ((Result > MaxValue))
                                                {
                                                    Result = MinValue - (MaxValue - Result) - 1;
                                                }
                                                if ((Result < MinValue))
                                                {
                                                    Result = MaxValue - (MinValue - Result) + 1;
                                                }
                                                LStart += 1;
                                                // Reading stops after MaxHexLen digits, so any
                                                // further hex digit stays unread and Code then
                                                // points at it.
                                                if ((LStart - LResultStart >= MaxHexLen))
                                                {
                                                    break;
                                                }
                                                LError = false;
                                            } while (LStart <= LLen);
                                        }
                                        // The sign is applied after all hex digits are read, so
                                        // "-$10" gives -16.
                                        if (LNegative)
                                        {
                                            Result = -Result;
                                        }
                                    }
                                    else
                                    {
                                        if (LStart <= LLen)
                                        {
                                            do
                                            {
                                                if (!(s[LStart - 1] >= '0' && s[LStart - 1] <= '9'))
                                                {
                                                    break;
                                                }
                                                LHexResult = s[LStart - 1] - '0';
                                                // Negative numbers are accumulated downward as
                                                // Result * 10 - digit, so the most negative value is
                                                // reached without first passing a positive value
                                                // that may not fit.
                                                if ((LNegative))
                                                {
                                                    LNext = Result * 10 - LHexResult;
                                                    // A step that moves the wrong way means the 64-bit
                                                    // arithmetic wrapped, so parsing stops at this
                                                    // digit.
                                                    if (LNext > Result)
                                                    {
                                                        break;
                                                    }
                                                    Result = LNext;
                                                }
                                                else
                                                {
                                                    LNext = Result * 10 + LHexResult;
                                                    if (LNext < Result)
                                                    {
                                                        break;
                                                    }
                                                    Result = LNext;
                                                }
                                                // Crossing a bound wraps the value into range and
                                                // stops at the current digit; with the Int32 bounds,
                                                // "2147483648" wraps to -2147483648.
                                                if ((Result > MaxValue))
                                                {
                                                    Result = MinValue - (MaxValue - Result) - 1;
                                                    break;
                                                }
                                                if ((Result < MinValue))
                                                {
                                                    Result = MaxValue - (MinValue - Result) + 1;
                                                    break;
                                                }
                                                LStart += 1;
                                                LError = false;
                                            } while (LStart <= LLen);
                                        }
                                        // When a nonzero result ends with a sign other than the
                                        // one parsed, the reported position is moved back by one.
                                        if ((Result != 0 && LNegative != Result < 0))
                                        {
                                            LStart -= 1;
                                        }
                                    }
                                    // Success needs both conditions: every character consumed and
                                    // at least one digit read.
                                    if (((LStart <= LLen) | LError))
                                    {
                                        Code = LStart;
                                    }
                                    else
                                    {
                                        Code = 0;
                                    }
                                }
                            }
                        }
                        return Result;
                    }
                }
            }
        }

		/// <summary>
		/// Uses the Int32 bounds, and the limit of 8 hex digits covers 32 bits; "$80000000" goes
		/// past MaxValue and wraps to -2147483648.
		/// </summary>
		public static int ValInt32Cvt([In] string S, ref int code)
		{
			int ValInt32CvtRet;
			ValInt32CvtRet = (int)ValInt64Cvt(S, ref code, -2147483648L, 2147483647L, 8);
			return ValInt32CvtRet;
		}

		/// <summary>
		/// Environment.GetCommandLineArgs lists the program itself first, so that element is
		/// subtracted and a run with no arguments gives 0.
		/// </summary>
		public static int ParamCount()
		{
			int ParamCountRet;
			string[] LCommandLine;
			LCommandLine = Environment.GetCommandLineArgs();
			ParamCountRet = ((LCommandLine?.Length ?? 0) - (1));
			return ParamCountRet;
		}

		public static string ParamStr(int Index)
		{
			Assembly LAssembly;
			{
				string
				StringTmp2;
				// Index 0 is the program path: the entry assembly's location, or the main module's
				// file name when there is no entry assembly.
				if ((Index == 0))
				{
					LAssembly = Assembly.GetEntryAssembly();
					if ((LAssembly != null))
					{
						StringTmp2 = LAssembly.Location;
					}
					else
					{
						StringTmp2 = Process.GetCurrentProcess().MainModule.FileName;
					}
				}
				else
				{
					string[] LParamArray;
					LParamArray = Environment.GetCommandLineArgs();
					// An Index above ParamCount returns an empty string instead of throwing.
					if ((Index > ((LParamArray?.Length ?? 0) - (1))))
					{
						StringTmp2 = @"";
					}
					else
					{
						StringTmp2 = LParamArray[Index];
					}
				}
				return StringTmp2;
			}
		}

		/// <summary>
		/// Returns the cached class reference for a type, or resolves and caches one. A type that
		/// is itself a ClassReference is checked directly; an ordinary type is checked through its
		/// nested Meta&lt;Name&gt; class, where a static field named Instance supplies the value.
		/// Without that field the base type is resolved recursively, and a new object of the base's
		/// class-reference type is retargeted with SetInstanceType. If nothing fits, a plain
		/// ClassReference(ATypeHandle) is used.
		/// </summary>
		public static ClassReference GetTClass(RuntimeTypeHandle ATypeHandle)
		{
			ClassReference GetTClassRet;
			Type LInstanceType;
			Type LType;
			ConstructorInfo LConstructor;
			InitMetaTypeMap();
			GetTClassRet = (MetaTypeMap[ATypeHandle] as ClassReference);
			if ((GetTClassRet == null))
			{
				LInstanceType = Type.GetTypeFromHandle(ATypeHandle);
				LType = LInstanceType;
				if (!LType.IsSubclassOf(typeof(ClassReference)))
				{
					LType = LType.GetNestedType(string.Concat("Meta", LType.Name), BindingFlags.NonPublic | BindingFlags.Public);
				}
				if ((LType?.GetField("Instance") != null))
				{
					GetTClassRet = (LType.GetField("Instance").GetValue(null) as ClassReference);
				}
				else
				{
					LType = LInstanceType.BaseType;
					if ((LType != null))
					{
						// Recursion ends at a type with no base type, and each level is cached on
						// the way back, so later lookups for the base types are map hits.
						LType = (GetTClass(LType.TypeHandle)).GetType();
						if ((LType.IsSubclassOf(typeof(ClassReference))))
						{
							LConstructor = LType.GetConstructor(Type.EmptyTypes);
							if ((LConstructor != null))
							{
								GetTClassRet = (LConstructor.Invoke(null) as ClassReference);
								GetTClassRet.SetInstanceType(ATypeHandle);
							}
						}
					}
					if ((GetTClassRet == null))
					{
						GetTClassRet = new ClassReference(ATypeHandle);
					}
				}
				// Every resolved result is stored, the plain fallback included, so the reflection
				// work runs once per type handle.
				AddtoMetaTypeMap(ATypeHandle, GetTClassRet);
			}
			return GetTClassRet;
		}

		/// <summary>
		/// Null yields null, and a ClassReference passed as Obj is returned as its own class, so
		/// callers may pass class references and instances alike.
		/// </summary>
		public static ClassReference GetClassOf(object Obj)
		{
			ClassReference GetClassOfRet;
			if ((Obj == null))
			{
				GetClassOfRet = null;
			}
			else if ((Obj is ClassReference))
			{
				GetClassOfRet = (Obj as ClassReference);
			}
			else
			{
				GetClassOfRet = GetTClass(Obj.GetType().TypeHandle);
			}
			return GetClassOfRet;
		}

		/// <summary>
		/// Reads the message ID from the first field in the array GetFields returns for Obj's type.
		/// That field must hold an int, or the unboxing cast throws.
		/// </summary>
		internal static int GetMessageID(object Obj)
		{
			FieldInfo LField;
			int GetMessageIDRet;
			LField = Obj.GetType().GetFields()[0];
			GetMessageIDRet = ((int)(LField.GetValue(Obj)));
			return GetMessageIDRet;
		}

		/// <summary>
		/// A negative Size is clamped to 0 and yields an empty array rather than an exception.
		/// </summary>
		public static byte[] NewByteArray(int Size)
		{
			int LSize;
			LSize = Size;
			if ((Size < 0))
			{
				LSize = 0;
			}
			byte[] Result = new byte[LSize];
			return Result;
		}

		/// <summary>
		/// Treats Dest as a bit set of Size bytes and turns on bit Elem; Elem 10 sets bit 2 of
		/// Dest[1] (mask 4). Elements outside 0..Size*8-1 are ignored, and a null Dest is first
		/// allocated with Size bytes.
		/// </summary>
		public static void SetInclude(ref byte[] Dest, int Elem, int Size)
		{
			if ((Dest == null))
			{
				Dest = NewByteArray(Size);
			}
			if (((Elem >= 0) && (Elem < (Size << 3))))
			{
				Dest[Elem / 8] = ((byte)((Dest[Elem / 8] | (1 << (Elem % 8)))));
			}
		}

		/// <summary>
		/// Null counts as length 0, so callers can treat null and empty strings alike.
		/// </summary>
		public static int StrLen([In] string Dest)
		{
			int StrLenRet;
			StrLenRet = 0;
			if ((Dest != null))
			{
				StrLenRet = (Dest?.Length ?? 0);
			}
			return StrLenRet;
		}

		/// <summary>
		/// Compares char by char by ordinal value and returns -1, 0 or 1, with null treated as
		/// empty. "abc" against "abd" returns -1 at the third char. For "ab" against "abc" the loop
		/// ends with I = 3, which lies only within R, so the shorter string counts as smaller and
		/// the result is -1.
		/// </summary>
		public static int StrCmp([In] string L, [In] string R)
		{
			int StrCmpRet;
			int I;
			int LLen;
			int RLen;
			char LLetter;
			char RLetter;
			LLen = StrLen(L);
			RLen = StrLen(R);
			I = 1;
			while (((I <= LLen) && (I <= RLen)))
			{
				LLetter = L[I - 1];
				RLetter = R[I - 1];
				if ((LLetter != RLetter))
				{
					if ((LLetter < RLetter))
					{
						StrCmpRet = -1;
					}
					else
					{
						StrCmpRet = 1;
					}
					return StrCmpRet;
				}
				I += 1;
			}
			if ((I <= LLen))
			{
				StrCmpRet = 1;
			}
			else
			{
				if ((I <= RLen))
				{
					StrCmpRet = -1;
				}
				else
				{
					StrCmpRet = 0;
				}
			}
			return StrCmpRet;
		}

		/// <summary>
		/// Copies Count characters from the 1-based position Index1, clamped to the string.
		/// Copy("hello", 2, 10) gives First 1 and Count 4, returning "ello". An Index1 of 0 or
		/// below starts at the first character, while a start past the end, a null string or a
		/// Count of 0 or less returns an empty string.
		/// </summary>
		public static string Copy([In] string S, int Index1, int Count)
		{
			string CopyRet;
			int First;
			int Last;
			CopyRet = "";
			if ((Count > 0))
			{
				Last = StrLen(S);
				if (((Last > 0) && (Index1 <= Last)))
				{
					if ((Index1 <= 0))
					{
						First = 0;
					}
					else
					{
						First = Index1 - 1;
					}
					if ((Count > (Last - First)))
					{
						Count = (Last - First);
					}
					if ((Count > 0))
					{
						CopyRet = S.Substring(First, Count);
					}
				}
			}
			return CopyRet;
		}

		public static string CharToStr(char Val)
		{
			string CharToStrRet;
			CharToStrRet = new string(Val, 1);
			return CharToStrRet;
		}

		/// <summary>
		/// Runs from the static constructor after the other statics are set, so LMainThread becomes
		/// whichever thread first triggers this class's initialization.
		/// </summary>
		public static void __InitializeUnit()
		{
			UnitInitObject = new ModuleInit();
			AnsiEncoding = Encoding.Default;
			LMainThread = Thread.CurrentThread;
		}
    }
}
