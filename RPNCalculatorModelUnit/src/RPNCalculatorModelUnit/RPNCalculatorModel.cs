/*
 * Models an RPN calculator. TConcreteSubject holds a four-register stack (T, Z, Y, X) as text.
 * TReceiver changes it and tells every observer attached through TSubject after each step. Command
 * objects hold a receiver and call one of its operations from Execute. Each class has a nested
 * metaclass whose static Instance is built once and records the instance type and the parent
 * metaclass. Every class's static constructor first initialises the RPNCalculatorModelUnit unit,
 * which initialises the System unit.
 */
using System;
using System.Collections;
using System.Windows.Forms;
namespace RPNCalculatorModelUnit
{
	using System.Runtime.InteropServices;
	using Borland.Delphi;

	/// <summary>
	/// A command that implements TCommand: Execute empties all four registers of its receiver.
	/// </summary>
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
				// Reading TConcreteCommandClass.Instance runs that class's static constructor
				// first if needed, so the parent metaclass exists before it is stored.
				// ClassReference.ClassParent then returns it without looking up the base type.
				FClassParent = TConcreteCommand.TConcreteCommandClass.Instance;
			}
			/// <summary>
			/// Runs once, on first use of the metaclass. It builds the singleton, then makes sure
			/// the command class, and through it the unit, is initialised.
			/// </summary>
			static TClearConcreteCommandClass()
			{
				Instance = new TClearConcreteCommand.TClearConcreteCommandClass();
				TRuntimeHelpersHelper.RunClassConstructor(typeof(TClearConcreteCommand).TypeHandle);
			}
			/// <summary>
			/// Builds a new clear command bound to AReceiver. The result is typed object, so
			/// callers must cast it.
			/// </summary>
			public virtual object CreateInstance(TReceiver AReceiver)
			{
				object result = default(object);
				result = new TClearConcreteCommand(AReceiver);
				return result;
			}
		}
		public void Execute()
		{
			// A null receiver is not caught by the constructor and fails here with
			// NullReferenceException.
			FReceiver.Clear();
		}
		static TClearConcreteCommand()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
		}
		public TClearConcreteCommand(TReceiver AReceiver)
			: base(AReceiver)
		{
		}
	}

	/// <summary>
	/// Base of the commands. It stores the receiver but declares no Execute and does not implement
	/// TCommand, so a subclass that is run as a command must supply both.
	/// </summary>
	[Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
	public class TConcreteCommand
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TConcreteCommandClass : ClassReference
		{
			public static TConcreteCommand.TConcreteCommandClass Instance;
			public TConcreteCommandClass()
			{
				// The root metaclass sets no FClassParent, so ClassReference.ClassParent falls
				// back to the metaclass of this type's base type.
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
		protected TReceiver FReceiver;
		public TConcreteCommand(TReceiver AReceiver)
		{
			FReceiver = AReceiver;
		}
		public void Free()
		{
			// This member and the ones below forward to TObjectHelper, passing either this object
			// or the metaclass given as Self.
			TObjectHelper.Free(this);
		}
		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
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
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(TConcreteCommand.TConcreteCommandClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		[TMethod(4u)]
		public static global::System.Type ClassInfo(TConcreteCommand.TConcreteCommandClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		/// <summary>
		/// Has the same signature as object.Equals(object, object), so a call to Equals through
		/// this class reaches TObjectHelper.Equals.
		/// </summary>
		public static bool Equals(object AObj1, object AObj2)
		{
			return TObjectHelper.Equals(AObj1, AObj2);
		}
		[TMethod(4u)]
		public static bool InheritsFrom(TConcreteCommand.TConcreteCommandClass Self, ClassReference AClass)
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

	/// <summary>
	/// Performs the stack operations. Each operation changes the inherited registers and then calls
	/// Action, so attached observers see every step.
	/// </summary>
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
			NotifyObservers();
		}
		public void Clear()
		{
			// Resets all four registers to "", which GetStackXValue reads as 0, and notifies once.
			// A new receiver's registers start as null, not "".
			StackX = "";
			StackY = "";
			StackZ = "";
			StackT = "";
			Action();
		}
		public void SetX(double NewX)
		{
			// double.ToString uses the current culture, and GetStackXValue parses with the same
			// culture, so the text round-trips on the same machine.
			SetX(NewX.ToString());
		}
		public void SetX(string NewX)
		{
			StackX = NewX;
			Action();
		}
		/// <summary>
		/// Pushes without clearing X, so the value ends up in both X and Y and the old T is lost.
		/// Example: T=1 Z=2 Y=3 X=4 gives T=2 Z=3 Y=4 X=4.
		/// </summary>
		public void Lift()
		{
			StackT = StackZ;
			StackZ = StackY;
			StackY = StackX;
			Action();
		}
		/// <summary>
		/// Drop notifies once, then T takes the old X and observers are notified a second time.
		/// Example: T=1 Z=2 Y=3 X=4 gives T=4 Z=1 Y=2 X=3.
		/// </summary>
		public void Roll()
		{
			string Temp = null;
			Temp = StackX;
			Drop();
			StackT = Temp;
			Action();
		}
		public void Drop()
		{
			// Pops X: each register moves down one and T becomes "". Example: T=1 Z=2 Y=3 X=4
			// gives T="" Z=1 Y=2 X=3.
			StackX = StackY;
			StackY = StackZ;
			StackZ = StackT;
			StackT = "";
			Action();
		}
		/// <summary>
		/// Sets X and then lifts, which sends two notifications. Example: Enter("10") after Clear
		/// gives Y=10 X=10 with Z and T empty.
		/// </summary>
		public void Enter(string NewX)
		{
			SetX(NewX);
			Lift();
		}
		/// <summary>
		/// All four operations follow one scheme. Drop runs first, so StackXValue is the old Y;
		/// that value is combined with Operand, and the result goes through SetX. Example: Y=10
		/// X=4, Subtract(3) gives X=7.
		/// </summary>
		public void Subtract(double Operand)
		{
			Drop();
			double Value = StackXValue - Operand;
			// NaN or an infinity is thrown as OverflowException. By that point Drop has already
			// shifted the stack and notified observers, so X holds the old Y.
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
			// Divide(0) never stores a result: a nonzero X gives an infinity, and a zero or empty
			// X gives NaN. Example: Y=10 X=4, Divide(4) gives 2.5, stored as "2.5" where the
			// decimal separator is a point.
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
			// Sums beyond double range become infinity and are thrown below. Example: Y=2 X=9,
			// Add(3) drops to X=2 and stores 5.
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
		/// <summary>
		/// The registers run from T at the top down to X, and "" means empty. The fields are
		/// public, so writing them directly notifies no observer.
		/// </summary>
		public string StackT;
		public string StackZ;
		public string StackY;
		public string StackX;
		void SetStackXValue(double val)
		{
			// Unlike TReceiver.SetX, assigning StackXValue writes X without notifying observers.
			StackX = val.ToString();
		}
		double GetStackXValue()
		{
			double result = default(double);
			// Empty text reads as 0. Any other text goes to double.Parse, which throws
			// FormatException for text that is not a number, such as "abc".
			if (global::Borland.Delphi.Units.System.CompareStrings(StackX, "") == 0)
			{
				result = 0;
			}
			else
			{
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

	/// <summary>
	/// Keeps the observer list. NotifyObservers is protected, so only subclasses such as TReceiver
	/// trigger updates.
	/// </summary>
	[Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
	public class TSubject
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TSubjectClass : ClassReference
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
			// There is no duplicate check, so an observer attached twice is updated twice per
			// change.
			FObservers.Add(AObserver);
		}
		public void Detach(IObserver AObserver)
		{
			// IndexOf finds the first equal entry, so a doubly attached observer loses only one
			// attachment. An observer that is not in the list is ignored.
			int Index = FObservers.IndexOf(AObserver);
			if (Index != -1)
			{
				FObservers.RemoveAt(Index);
			}
		}
		protected void NotifyObservers()
		{
			// Observers are updated in attach order. Attaching or detaching inside Update changes
			// the ArrayList during this foreach, and the enumerator then throws
			// InvalidOperationException.
			foreach (object Item in FObservers)
			{
				IObserver Observer = default(IObserver);
				Observer = Item as IObserver;
				// If Attach was given null, this call throws NullReferenceException.
				Observer.Update(this);
			}
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		[return: TAliasType(typeof(ClassReference))]
		public ClassReference ClassType()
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
		[return: TAliasType(typeof(ClassReference))]
		public static ClassReference ClassParent(TSubject.TSubjectClass Self)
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
		public static bool InheritsFrom(TSubject.TSubjectClass Self, ClassReference AClass)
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
namespace RPNCalculatorModelUnit
{
	using System.Runtime.InteropServices;
	using Borland.Delphi;

	/// <summary>
	/// A command that implements TCommand: Execute lifts its receiver's stack.
	/// </summary>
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
			// Works like the lift inside Enter: X stays and is copied into Y.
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

	/// <summary>
	/// Carries the NewX text with a receiver. It declares no Execute and does not implement
	/// TCommand.
	/// </summary>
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
			/// <summary>
			/// Unlike the other metaclasses in this file, this CreateInstance also takes the text
			/// for X.
			/// </summary>
			public virtual object CreateInstance(TReceiver Receiver, string NewX)
			{
				object result = default(object);
				result = new TConcreteNewXCommand(Receiver, NewX);
				return result;
			}
		}
		public string NewX;
		public TConcreteNewXCommand(TReceiver Receiver, string NewX)
			: base(Receiver)
		{
			// this.NewX is the field; the bare NewX is the parameter that hides it.
			this.NewX = NewX;
		}
		static TConcreteNewXCommand()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
		}
	}
}
