/*
 * Provides two pieces of a runtime layer: a Windows CE helper for `Control` whose getters return
 * fixed results, and `AnsiString`, a struct that holds text as a byte array. All of the struct's
 * state is the `Data` array. The routines in `Borland.Delphi.Units.System` do the encoding,
 * decoding, joining and comparing. Text conversions decode `Data` through `AnsiBytesToString`, and
 * every `IConvertible` method parses that decoded text with `System.Convert`. Construction and the
 * `byte[]` conversions pass the array reference through without copying it, so copies of the
 * struct can share one array.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Garvezo.WindowsCE
{
	using System.Runtime.InteropServices;
	using Borland.Delphi;

	public partial class ControlHelper : TClassHelperBase
	{
		/// <summary>
		/// The getter never reads `Self` and returns the same value for every control.
		/// </summary>
		[TMethod(32u)]
		public static int get_TabIndex(Control Self)
		{
			int __result = default(int);
			// TabIndex always reads as -1 whatever was set, so code must not rely on tab order
			// from this value.
			__result = -1;
			return __result;
		}
		[TMethod(32u)]
		public static string get_AccessibleDescription(Control Self)
		{
			string __result = default(string);
			// The result is whatever the helper returns for the given property name; the control
			// itself is never read.
			__result = global::Garvezo.WindowsCE.Units.ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.AccessibleDescription");
			return __result;
		}
		/// <summary>
		/// The constructor is empty; the static getters carry all the behaviour.
		/// </summary>
		public ControlHelper()
		{
		}
	}
}
namespace Borland.Delphi
{
	using global::System.Runtime.InteropServices;

	/// <summary>
	/// The struct has a single field, so automatic layout only affects how that reference is
	/// placed.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	public struct AnsiString : global::System.IFormattable, global::System.IComparable, global::System.IConvertible
	{
		/// <summary>
		/// Copying the struct copies only this reference, so two copies point at the same array
		/// until one of them is given a new one.
		/// </summary>
		public byte[] Data;
		/// <summary>
		/// The caller's array is stored as is, so later writes to it show through this value.
		/// </summary>
		public AnsiString(byte[] AData)
		{
			Data = AData;
		}
		/// <summary>
		/// Both string conversions and all parsing conversions start from this decoded text.
		/// </summary>
		public override string ToString()
		{
			string result = default(string);
			result = global::Borland.Delphi.Units.System.AnsiBytesToString(Data);
			return result;
		}
		[global::System.Runtime.CompilerServices.IndexerName("Chars")]
		public AnsiChar this[int At]
		{
			get
			{
				AnsiChar result = default(AnsiChar);
				// The indexer is 1-based, so At=1 reads Data[0]. At=0 or At greater than the
				// length throws IndexOutOfRangeException.
				result = (AnsiChar)Data[At - 1];
				return result;
			}
			set
			{
				// `Data` is passed by ref along with the 1-based position, so the helper may swap
				// in a different array. Because this is a struct, the change lands only on the
				// variable the setter was called on, not on other copies.
				global::Borland.Delphi.Units.System.SetAnsiChar(ref Data, At, value);
			}
		}
		public int Length()
		{
			int result = default(int);
			// `Length` is a method rather than a property, and its count comes from `AnsiLength`
			// rather than from `Data.Length` directly.
			result = global::Borland.Delphi.Units.System.AnsiLength(Data);
			return result;
		}
		public static AnsiString operator +([In] AnsiString Left, [In] AnsiString Right)
		{
			AnsiString result = default(AnsiString);
			// The sum is a fresh struct whose `Data` is whatever `AnsiConcat` builds from the two
			// operand arrays.
			result.Data = global::Borland.Delphi.Units.System.AnsiConcat(Left.Data, Right.Data);
			return result;
		}
		public static bool operator ==([In] AnsiString Left, [In] AnsiString Right)
		{
			bool result = default(bool);
			// All six comparison operators reduce to the sign of `CompareAnsiStrings`. For
			// example, a negative result makes `<`, `<=` and `!=` true and the other three false.
			result = global::Borland.Delphi.Units.System.CompareAnsiStrings(Left.Data, Right.Data) == 0;
			return result;
		}
		public static bool operator !=([In] AnsiString Left, [In] AnsiString Right)
		{
			bool result = default(bool);
			result = global::Borland.Delphi.Units.System.CompareAnsiStrings(Left.Data, Right.Data) != 0;
			return result;
		}
		public static bool operator <([In] AnsiString Left, [In] AnsiString Right)
		{
			bool result = default(bool);
			result = global::Borland.Delphi.Units.System.CompareAnsiStrings(Left.Data, Right.Data) < 0;
			return result;
		}
		public static bool operator <=([In] AnsiString Left, [In] AnsiString Right)
		{
			bool result = default(bool);
			result = global::Borland.Delphi.Units.System.CompareAnsiStrings(Left.Data, Right.Data) <= 0;
			return result;
		}
		public static bool operator >([In] AnsiString Left, [In] AnsiString Right)
		{
			bool result = default(bool);
			result = global::Borland.Delphi.Units.System.CompareAnsiStrings(Left.Data, Right.Data) > 0;
			return result;
		}
		public static bool operator >=([In] AnsiString Left, [In] AnsiString Right)
		{
			bool result = default(bool);
			result = global::Borland.Delphi.Units.System.CompareAnsiStrings(Left.Data, Right.Data) >= 0;
			return result;
		}
		public static implicit operator AnsiString(string Value)
		{
			AnsiString result = default(AnsiString);
			// The string, `char` and `AnsiChar` conversions each encode through their own
			// `Units.System` routine. The `byte[]` conversion below does no encoding at all.
			result.Data = global::Borland.Delphi.Units.System.StringToAnsiBytes(Value);
			return result;
		}
		public static implicit operator AnsiString(char Value)
		{
			AnsiString result = default(AnsiString);
			result.Data = global::Borland.Delphi.Units.System.CharToAnsiBytes(Value);
			return result;
		}
		public static implicit operator AnsiString(AnsiChar Value)
		{
			AnsiString result = default(AnsiString);
			result.Data = global::Borland.Delphi.Units.System.AnsiCharToAnsiBytes(Value);
			return result;
		}
		public static implicit operator AnsiString(byte[] Value)
		{
			AnsiString result = default(AnsiString);
			// The array is wrapped without a copy, exactly as in the constructor.
			result.Data = Value;
			return result;
		}
		public static implicit operator string(AnsiString Value)
		{
			string result = default(string);
			result = global::Borland.Delphi.Units.System.AnsiBytesToString(Value.Data);
			return result;
		}
		public static implicit operator byte[](AnsiString Value)
		{
			byte[] result = default(byte[]);
			// The array handed out is the one the struct holds, so writing to it changes this
			// value and any copy sharing it.
			result = Value.Data;
			return result;
		}
		public string ToString(string AFormat, global::System.IFormatProvider AProvider)
		{
			string result = default(string);
			result = ToString();
			// When a format is given, the text is used as argument 0 of that format string, for
			// example "[{0}]". When no format is given, the plain text is returned.
			if (AFormat != null)
			{
				// `AProvider` matters only on this path; without a format it is ignored.
				result = string.Format(AProvider, AFormat, result);
			}
			return result;
		}
		public int CompareTo(object AValue)
		{
			int result = default(int);
			if (AValue is global::Borland.Delphi.AnsiString)
			{
				// This uses the same comparison as the operators, so `CompareTo` returning 0
				// matches `==` being true.
				result = global::Borland.Delphi.Units.System.CompareAnsiStrings(Data, ((global::Borland.Delphi.AnsiString)AValue).Data);
			}
			else
			{
				// A non-AnsiString argument raises the runtime's invalid-cast error. The
				// assignment of zero after it applies only if that call returns.
				global::Borland.Delphi.Units.System.InvalidCastError(global::Borland.Delphi.Units.System.LoadResString(typeof(global::Borland.Delphi.Units.System), "Borland.Delphi.System:SInvalidCastString"));
				result = 0;
			}
			return result;
		}
		public global::System.TypeCode GetTypeCode()
		{
			global::System.TypeCode result = default(global::System.TypeCode);
			// Reporting `TypeCode.Object` means the value is not one of the built-in primitive
			// type codes.
			result = global::System.TypeCode.Object;
			return result;
		}
		public short ToInt16(global::System.IFormatProvider AProvider)
		{
			short result = default(short);
			// The provider only reaches `ToString(AProvider)`, and the `Convert` overload called
			// here takes just the string, so parsing uses the current culture. For example, "12"
			// gives 12, and text outside the `Int16` range throws.
			result = global::System.Convert.ToInt16(ToString(AProvider));
			return result;
		}
		public int ToInt32(global::System.IFormatProvider AProvider)
		{
			int result = default(int);
			result = global::System.Convert.ToInt32(ToString(AProvider));
			return result;
		}
		public float ToSingle(global::System.IFormatProvider AProvider)
		{
			float result = default(float);
			result = global::System.Convert.ToSingle(ToString(AProvider));
			return result;
		}
		public double ToDouble(global::System.IFormatProvider AProvider)
		{
			double result = default(double);
			result = global::System.Convert.ToDouble(ToString(AProvider));
			return result;
		}
		public global::System.DateTime ToDateTime(global::System.IFormatProvider AProvider)
		{
			global::System.DateTime result = default(global::System.DateTime);
			result = global::System.Convert.ToDateTime(ToString(AProvider));
			return result;
		}
		public bool ToBoolean(global::System.IFormatProvider AProvider)
		{
			bool result = default(bool);
			// `Convert.ToBoolean` on a string accepts only "True" or "False", ignoring case and
			// surrounding white space.
			result = global::System.Convert.ToBoolean(ToString(AProvider));
			return result;
		}
		public decimal ToDecimal(global::System.IFormatProvider AProvider)
		{
			decimal result = default(decimal);
			result = global::System.Convert.ToDecimal(ToString(AProvider));
			return result;
		}
		public sbyte ToSByte(global::System.IFormatProvider AProvider)
		{
			sbyte result = default(sbyte);
			result = global::System.Convert.ToSByte(ToString(AProvider));
			return result;
		}
		public byte ToByte(global::System.IFormatProvider AProvider)
		{
			byte result = default(byte);
			result = global::System.Convert.ToByte(ToString(AProvider));
			return result;
		}
		public ushort ToUInt16(global::System.IFormatProvider AProvider)
		{
			ushort result = default(ushort);
			result = global::System.Convert.ToUInt16(ToString(AProvider));
			return result;
		}
		public uint ToUInt32(global::System.IFormatProvider AProvider)
		{
			uint result = default(uint);
			result = global::System.Convert.ToUInt32(ToString(AProvider));
			return result;
		}
		public long ToInt64(global::System.IFormatProvider AProvider)
		{
			long result = default(long);
			result = global::System.Convert.ToInt64(ToString(AProvider));
			return result;
		}
		public ulong ToUInt64(global::System.IFormatProvider AProvider)
		{
			ulong result = default(ulong);
			result = global::System.Convert.ToUInt64(ToString(AProvider));
			return result;
		}
		public string ToString(global::System.IFormatProvider AProvider)
		{
			// `string.ToString(IFormatProvider)` returns the same text, so the provider has no
			// effect here.
			return ToString().ToString(AProvider);
		}
		public char ToChar(global::System.IFormatProvider AProvider)
		{
			char result = default(char);
			// `Convert.ToChar` on a string succeeds only when the decoded text is exactly one
			// character long.
			result = global::System.Convert.ToChar(ToString(AProvider));
			return result;
		}
		public object ToType(global::System.Type AType, global::System.IFormatProvider AProvider)
		{
			object result = default(object);
			// The conversion goes through the string form of the value, so the target type must be
			// parseable from that text.
			result = global::System.Convert.ChangeType(ToString(AProvider), AType, AProvider);
			return result;
		}
		/// <summary>
		/// The static constructor is empty.
		/// </summary>
		static AnsiString()
		{
		}
	}
}
