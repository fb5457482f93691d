using System;
using System.Collections;
using System.Windows.Forms;

namespace Garvezo.WindowsCE
{
	using System.Runtime.InteropServices;
	using Borland.Delphi;

	[Borland.Delphi.TUnitName("Garvezo.WindowsCE.ClassHelpers")]
	[Borland.Delphi.TClassHelper(typeof(global::System.Windows.Forms.Control))]
	[ComVisible(false)]
	[CLSCompliant(false)]
	public class ControlHelper : TClassHelperBase
	{
		[TMethod(32u)]
		public static string get_Name(Control Self)
		{
			string __result = default(string);
			// Reading Name returns whatever the ClassHelpers routine gives for the property name,
			// not the control's real name.
			__result = global::Garvezo.WindowsCE.Units.ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.Name");
			return __result;
		}
		[TMethod(32u)]
		public static void set_Name(Control Self, [In] string Value)
		{
		}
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
		public static void set_TabIndex(Control Self, [In] int Value)
		{
		}
		[TMethod(32u)]
		public static bool get_TabStop(Control Self)
		{
			bool __result = default(bool);
			__result = false;
			return __result;
		}
		[TMethod(32u)]
		public static void set_TabStop(Control Self, [In] bool Value)
		{
		}
		[TMethod(32u)]
		public static string get_AccessibleDescription(Control Self)
		{
			string __result = default(string);
			__result = global::Garvezo.WindowsCE.Units.ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.AccessibleDescription");
			return __result;
		}
		[TMethod(32u)]
		public static object get_Tag(Control Self)
		{
			object __result = default(object);
			// Tag always reads as null, so any value passed to set_Tag cannot be read back.
			__result = null;
			return __result;
		}
		[TMethod(32u)]
		public static void SuspendLayout(Control Self)
		{
		}
		[TMethod(32u)]
		public static void ResumeLayout(Control Self, bool performLayout)
		{
		}
		[TMethod(32u)]
		public static void set_AccessibleDescription(Control Self, [In] string Value)
		{
		}
		[TMethod(32u)]
		public static void set_Tag(Control Self, [In] object Value)
		{
		}
		public ControlHelper()
		{
		}
		/// <summary>
		/// The instance methods forward to the static shims, using the wrapped instance cast as a
		/// Control.
		/// </summary>
		[TMethod(129u)]
		public void SetTag([In] object Value)
		{
			set_Tag(FInstance as Control, Value);
		}
		[TMethod(129u)]
		public void SetAccessibleDescription([In] string Value)
		{
			set_AccessibleDescription(FInstance as Control, Value);
		}
		[TMethod(129u)]
		public void ResumeLayout(bool performLayout)
		{
			ResumeLayout(FInstance as Control, performLayout);
		}
		[TMethod(129u)]
		public void SuspendLayout()
		{
			SuspendLayout(FInstance as Control);
		}
		[TMethod(129u)]
		public object GetTag()
		{
			return get_Tag(FInstance as Control);
		}
		[TMethod(129u)]
		public string GetAccessibleDescription()
		{
			return get_AccessibleDescription(FInstance as Control);
		}
		[TMethod(129u)]
		public void SetTabStop([In] bool Value)
		{
			set_TabStop(FInstance as Control, Value);
		}
		[TMethod(129u)]
		public bool GetTabStop()
		{
			return get_TabStop(FInstance as Control);
		}
		[TMethod(129u)]
		public void SetTabIndex([In] int Value)
		{
			set_TabIndex(FInstance as Control, Value);
		}
		[TMethod(129u)]
		public int GetTabIndex()
		{
			return get_TabIndex(FInstance as Control);
		}
		[TMethod(129u)]
		public void SetName([In] string Value)
		{
			set_Name(FInstance as Control, Value);
		}
		[TMethod(129u)]
		public string GetName()
		{
			return get_Name(FInstance as Control);
		}
	}
}
namespace RPNCalculatorModelUnit
{
	using System.Runtime.InteropServices;
	using Borland.Delphi;

	[Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
	public class TClearConcreteCommand : TConcreteCommand, TCommand
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TClearConcreteCommandClass : TConcreteCommand.TConcreteCommandClass
		{
			public static TClearConcreteCommand.TClearConcreteCommandClass Instance;
			public TClearConcreteCommandClass()
			{
				FInstanceTypeHandle = typeof(TClearConcreteCommand).TypeHandle;
				FClassParent = TConcreteCommand.TConcreteCommandClass.Instance;
			}
			static TClearConcreteCommandClass()
			{
				// This sets up the class metadata singleton, then forces the instance type's
				// static constructor to run.
				Instance = new TClearConcreteCommand.TClearConcreteCommandClass();
				TRuntimeHelpersHelper.RunClassConstructor(typeof(TClearConcreteCommand).TypeHandle);
			}
			public virtual object CreateInstance(TReceiver AReceiver)
			{
				object result = default(object);
				result = new TClearConcreteCommand(AReceiver);
				return result;
			}
		}
		/// <summary>
		/// The command holds a receiver and forwards Execute to it. Undo is not kept here.
		/// </summary>
		public void Execute()
		{
			FReceiver.Clear();
		}
		static TClearConcreteCommand()
		{
			// Running the unit's class constructor first means unit-level initialisation happens
			// before this class is used.
			TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
		}
		public TClearConcreteCommand(TReceiver AReceiver)
			: base(AReceiver)
		{
		}
	}

	[Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
	public class TConcreteCommand
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TConcreteCommandClass : TClass
		{
			public static TConcreteCommand.TConcreteCommandClass Instance;
			public TConcreteCommandClass()
			{
				FInstanceTypeHandle = typeof(TConcreteCommand).TypeHandle;
			}
			static TConcreteCommandClass()
			{
				Instance = new TConcreteCommand.TConcreteCommandClass();
				TRuntimeHelpersHelper.RunClassConstructor(typeof(TConcreteCommand).TypeHandle);
			}
			public virtual object CreateInstance(TReceiver AReceiver)
			{
				object result = default(object);
				result = new TConcreteCommand(AReceiver);
				return result;
			}
		}
		/// <summary>
		/// This is the receiver that derived commands act on. It is set only in the constructor.
		/// </summary>
		protected TReceiver FReceiver;
		public TConcreteCommand(TReceiver AReceiver)
		{
			FReceiver = AReceiver;
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		[return: TAliasType(typeof(TClass))]
		public TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		[TMethod(4u)]
		public static string ClassName(TConcreteCommand.TConcreteCommandClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		[TMethod(4u)]
		public static bool ClassNameIs(TConcreteCommand.TConcreteCommandClass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[TMethod(4u)]
		[return: TAliasType(typeof(TClass))]
		public static TClass ClassParent(TConcreteCommand.TConcreteCommandClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		[TMethod(4u)]
		public static global::System.Type ClassInfo(TConcreteCommand.TConcreteCommandClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		public static bool Equals(object AObj1, object AObj2)
		{
			return TObjectHelper.Equals(AObj1, AObj2);
		}
		[TMethod(4u)]
		public static bool InheritsFrom(TConcreteCommand.TConcreteCommandClass Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		[TMethod(4u)]
		public static global::System.Reflection.MemberInfo MethodAddress(TConcreteCommand.TConcreteCommandClass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		[TMethod(4u)]
		public static string MethodName(TConcreteCommand.TConcreteCommandClass Self, global::System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static TConcreteCommand()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
		}
	}

	[Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
	public class TReceiver : TConcreteSubject
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TReceiverClass : TConcreteSubject.TConcreteSubjectClass
		{
			public static TReceiver.TReceiverClass Instance;
			public TReceiverClass()
			{
				FInstanceTypeHandle = typeof(TReceiver).TypeHandle;
				FClassParent = TConcreteSubject.TConcreteSubjectClass.Instance;
			}
			static TReceiverClass()
			{
				Instance = new TReceiver.TReceiverClass();
				TRuntimeHelpersHelper.RunClassConstructor(typeof(TReceiver).TypeHandle);
			}
			public virtual object CreateInstance()
			{
				object result = default(object);
				result = new TReceiver();
				return result;
			}
		}
		public void Action()
		{
			// Every stack change goes through this call, so observers are notified after each
			// individual register update, not once per user action.
			NotifyObservers();
		}
		public void Clear()
		{
			// Clear sets every register to the empty string, not null, so the empty-string check
			// in GetStackXValue treats a cleared X as zero.
			StackX = "";
			StackY = "";
			StackZ = "";
			StackT = "";
			Action();
		}
		public void SetX(double NewX)
		{
			// The double is turned into text with the current culture's ToString. The registers
			// only ever store strings, and StackXValue parses them back when needed.
			SetX(NewX.ToString());
		}
		public void SetX(string NewX)
		{
			StackX = NewX;
			Action();
		}
		public void Lift()
		{
			// Lift copies X into Y but leaves X unchanged, so after a lift X and Y hold the same
			// string. Whatever was in T is lost. For example, X=3, Y=2, Z=1, T=0 becomes X=3, Y=3,
			// Z=2, T=1.
			StackT = StackZ;
			StackZ = StackY;
			StackY = StackX;
			Action();
		}
		public void Roll()
		{
			// Roll works by saving X, dropping the stack, then writing the saved X into T. So X=4,
			// Y=3, Z=2, T=1 becomes X=3, Y=2, Z=1, T=4. Drop and this method each notify
			// observers, so one roll produces two notifications.
			string Temp = null;
			Temp = StackX;
			Drop();
			StackT = Temp;
			Action();
		}
		public void Drop()
		{
			// Drop moves every register down one place and empties T. The old X is overwritten, so
			// callers that need it must read it first, as Roll does.
			StackX = StackY;
			StackY = StackZ;
			StackZ = StackT;
			StackT = "";
			Action();
		}
		public void Enter(string NewX)
		{
			// The new value is written to X before the lift. The lift then copies it into Y as
			// well, so entering 5 leaves both X and Y at "5". Observers are notified once by SetX
			// and once by Lift.
			SetX(NewX);
			Lift();
		}
		public void Subtract(double Operand)
		{
			// Each arithmetic operation drops first, so the old X is discarded and the old Y
			// becomes the left operand. The result is computed against that value and replaces X.
			// For example, with Y=10 and X=4, Subtract(4) gives 10-4=6.
			Drop();
			double Value = StackXValue - Operand;
			// A NaN or infinite result throws before SetX runs. By then the stack has already been
			// dropped and observers notified, so the drop is not undone.
			if (double.IsNaN(Value) || double.IsInfinity(Value))
			{
				throw new global::System.OverflowException();
			}
			SetX(Value);
		}
		public void Multiply(double Operand)
		{
			Drop();
			double Value = StackXValue * Operand;
			if (double.IsNaN(Value) || double.IsInfinity(Value))
			{
				throw new global::System.OverflowException();
			}
			SetX(Value);
		}
		public void Divide(double Operand)
		{
			Drop();
			// Dividing by zero gives an infinity, or NaN for 0/0, rather than a
			// DivideByZeroException. The check below reports both cases as OverflowException.
			double Value = StackXValue / Operand;
			if (double.IsNaN(Value) || double.IsInfinity(Value))
			{
				throw new global::System.OverflowException();
			}
			SetX(Value);
		}
		public void Add(double Operand)
		{
			Drop();
			double Value = StackXValue + Operand;
			if (double.IsNaN(Value) || double.IsInfinity(Value))
			{
				throw new global::System.OverflowException();
			}
			SetX(Value);
		}
		static TReceiver()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
		}
		public TReceiver()
		{
		}
	}

	[Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
	public class TConcreteSubject : TSubject
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TConcreteSubjectClass : TSubject.TSubjectClass
		{
			public static TConcreteSubject.TConcreteSubjectClass Instance;
			public TConcreteSubjectClass()
			{
				FInstanceTypeHandle = typeof(TConcreteSubject).TypeHandle;
				FClassParent = TSubject.TSubjectClass.Instance;
			}
			static TConcreteSubjectClass()
			{
				Instance = new TConcreteSubject.TConcreteSubjectClass();
				TRuntimeHelpersHelper.RunClassConstructor(typeof(TConcreteSubject).TypeHandle);
			}
			public virtual object CreateInstance()
			{
				object result = default(object);
				result = new TConcreteSubject();
				return result;
			}
		}
		public string StackT;
		public string StackZ;
		public string StackY;
		public string StackX;
		/// <summary>
		/// The X register is set from a double using the current culture's format.
		/// </summary>
		void SetStackXValue(double val)
		{
			StackX = val.ToString();
		}
		double GetStackXValue()
		{
			double result = default(double);
			// An empty X register reads as zero, so arithmetic on a cleared or fully dropped stack
			// uses 0 as the left operand. Any other text goes to double.Parse, which throws on
			// text it cannot parse.
			if (global::Borland.Delphi.Units.System.CompareWideStrings(StackX, "") == 0)
			{
				result = 0;
			}
			else
			{
				// The value is parsed with the current culture, and SetX(double) formats it with
				// ToString, also in the current culture. A value written and read back on the same
				// culture therefore round-trips.
				result = double.Parse(StackX);
			}
			return result;
		}
		public double StackXValue
		{
			get
			{
				return GetStackXValue();
			}
			set
			{
				SetStackXValue(value);
			}
		}
		static TConcreteSubject()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
		}
		public TConcreteSubject()
		{
		}
	}

	[Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
	public class TSubject
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TSubjectClass : TClass
		{
			public static TSubject.TSubjectClass Instance;
			public TSubjectClass()
			{
				FInstanceTypeHandle = typeof(TSubject).TypeHandle;
			}
			static TSubjectClass()
			{
				Instance = new TSubject.TSubjectClass();
				TRuntimeHelpersHelper.RunClassConstructor(typeof(TSubject).TypeHandle);
			}
			public virtual object CreateInstance()
			{
				object result = default(object);
				result = new TSubject();
				return result;
			}
		}
		ArrayList FObservers;
		public TSubject()
		{
			FObservers = new ArrayList();
		}
		public void Attach(IObserver AObserver)
		{
			// Attaching the same observer twice is allowed, and it will then be notified twice per
			// change.
			FObservers.Add(AObserver);
		}
		public void Detach(IObserver AObserver)
		{
			// Detach removes only the first matching entry, so an observer attached twice needs
			// two Detach calls. Detaching an observer that is not in the list does nothing.
			int Index = FObservers.IndexOf(AObserver);
			if (Index != -1)
			{
				FObservers.RemoveAt(Index);
			}
		}
		/// <summary>
		/// Observers are called in the order they were attached. The list is enumerated directly,
		/// so an observer that calls Attach or Detach from inside Update changes the ArrayList
		/// during enumeration, and the enumerator will throw.
		/// </summary>
		protected void NotifyObservers()
		{
			foreach (object Item in FObservers)
			{
				IObserver Observer = default(IObserver);
				// The as cast yields null for any item that is not an IObserver. Because Attach
				// only accepts IObserver, the list can hold such a null only if null itself was
				// attached, and calling Update on it would throw.
				Observer = Item as IObserver;
				Observer.Update(this);
			}
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		[return: TAliasType(typeof(TClass))]
		public TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		[TMethod(4u)]
		public static string ClassName(TSubject.TSubjectClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		[TMethod(4u)]
		public static bool ClassNameIs(TSubject.TSubjectClass Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[TMethod(4u)]
		[return: TAliasType(typeof(TClass))]
		public static TClass ClassParent(TSubject.TSubjectClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		[TMethod(4u)]
		public static global::System.Type ClassInfo(TSubject.TSubjectClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		public static bool Equals(object AObj1, object AObj2)
		{
			return TObjectHelper.Equals(AObj1, AObj2);
		}
		[TMethod(4u)]
		public static bool InheritsFrom(TSubject.TSubjectClass Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		[TMethod(4u)]
		public static global::System.Reflection.MemberInfo MethodAddress(TSubject.TSubjectClass Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		[TMethod(4u)]
		public static string MethodName(TSubject.TSubjectClass Self, global::System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static TSubject()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
		}
	}
}
namespace Borland.Delphi
{
	using global::System.Runtime.InteropServices;

	[StructLayout(LayoutKind.Auto)]
	public struct AnsiString : global::System.IFormattable, global::System.IComparable, global::System.IConvertible
	{
		public byte[] Data;
		public AnsiString(byte[] AData)
		{
			Data = AData;
		}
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
				result = (AnsiChar)(byte)Data[At - 1];
				return result;
			}
			set
			{
				global::Borland.Delphi.Units.System.SetAnsiChar(ref Data, At, value);
			}
		}
		public int Length()
		{
			int result = default(int);
			result = global::Borland.Delphi.Units.System.AnsiLength(Data);
			return result;
		}
		public static AnsiString operator +([In] AnsiString Left, [In] AnsiString Right)
		{
			AnsiString result = default(AnsiString);
			result.Data = global::Borland.Delphi.Units.System.AnsiConcat(Left.Data, Right.Data);
			return result;
		}
		public static bool operator ==([In] AnsiString Left, [In] AnsiString Right)
		{
			bool result = default(bool);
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
				result = string.Format(AProvider, AFormat, result);
			}
			return result;
		}
		public int CompareTo(object AValue)
		{
			int result = default(int);
			if (AValue is global::Borland.Delphi.AnsiString)
			{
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
			result = global::System.TypeCode.Object;
			return result;
		}
		public short ToInt16(global::System.IFormatProvider AProvider)
		{
			short result = default(short);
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
			return ToString().ToString(AProvider);
		}
		public char ToChar(global::System.IFormatProvider AProvider)
		{
			char result = default(char);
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
		static AnsiString()
		{
		}
	}
}
namespace RPNCalculatorModelUnit
{
	using System.Runtime.InteropServices;
	using Borland.Delphi;

	[Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
	public class TLiftConcreteCommand : TConcreteCommand, TCommand
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TLiftConcreteCommandClass : TConcreteCommand.TConcreteCommandClass
		{
			public static TLiftConcreteCommand.TLiftConcreteCommandClass Instance;
			public TLiftConcreteCommandClass()
			{
				FInstanceTypeHandle = typeof(TLiftConcreteCommand).TypeHandle;
				FClassParent = TConcreteCommand.TConcreteCommandClass.Instance;
			}
			static TLiftConcreteCommandClass()
			{
				Instance = new TLiftConcreteCommand.TLiftConcreteCommandClass();
				TRuntimeHelpersHelper.RunClassConstructor(typeof(TLiftConcreteCommand).TypeHandle);
			}
			public virtual object CreateInstance(TReceiver AReceiver)
			{
				object result = default(object);
				result = new TLiftConcreteCommand(AReceiver);
				return result;
			}
		}
		public void Execute()
		{
			FReceiver.Lift();
		}
		static TLiftConcreteCommand()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
		}
		public TLiftConcreteCommand(TReceiver AReceiver)
			: base(AReceiver)
		{
		}
	}

	[Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
	public class TConcreteNewXCommand : TConcreteCommand
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TConcreteNewXCommandClass : TConcreteCommand.TConcreteCommandClass
		{
			public static TConcreteNewXCommand.TConcreteNewXCommandClass Instance;
			public TConcreteNewXCommandClass()
			{
				FInstanceTypeHandle = typeof(TConcreteNewXCommand).TypeHandle;
				FClassParent = TConcreteCommand.TConcreteCommandClass.Instance;
			}
			static TConcreteNewXCommandClass()
			{
				Instance = new TConcreteNewXCommand.TConcreteNewXCommandClass();
				TRuntimeHelpersHelper.RunClassConstructor(typeof(TConcreteNewXCommand).TypeHandle);
			}
			public virtual object CreateInstance(TReceiver Receiver, string NewX)
			{
				object result = default(object);
				result = new TConcreteNewXCommand(Receiver, NewX);
				return result;
			}
		}
		/// <summary>
		/// This field holds the text to be placed in X. No Execute is defined in this class.
		/// </summary>
		public string NewX;
		public TConcreteNewXCommand(TReceiver Receiver, string NewX)
			: base(Receiver)
		{
			this.NewX = NewX;
		}
		static TConcreteNewXCommand()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
		}
	}
}
