using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace RPNCalculatorModelUnit
{
	/// <summary>
	/// Executes a command on the receiver
	/// </summary>
	public interface TCommand
	{
		void Execute();
	}

	/// <summary>
	/// Is told by a subject that it changed.
	/// </summary>
	public interface IObserver
	{
		void Update(TSubject ASubject);
	}

	/// <summary>
	/// A command that calculates with the receiver's X and its Operand. No Execute is defined in
	/// this class.
	/// </summary>
	[Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
	public class TConcreteCalculateCommand : TConcreteCommand
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public class TConcreteCalculateCommandClass : TConcreteCommand.TConcreteCommandClass
		{
			public static TConcreteCalculateCommand.TConcreteCalculateCommandClass Instance;
			public TConcreteCalculateCommandClass()
			{
				FInstanceTypeHandle = typeof(TConcreteCalculateCommand).TypeHandle;
				FClassParent = TConcreteCommand.TConcreteCommandClass.Instance;
			}
			static TConcreteCalculateCommandClass()
			{
				Instance = new TConcreteCalculateCommand.TConcreteCalculateCommandClass();
				TRuntimeHelpersHelper.RunClassConstructor(typeof(TConcreteCalculateCommand).TypeHandle);
			}
		}
		/// <summary>
		/// This field holds the text of the operand.
		/// </summary>
		public string Operand;
		public TConcreteCalculateCommand(TReceiver Receiver, string Operand)
			: base(Receiver)
		{
			this.Operand = Operand;
		}
		static TConcreteCalculateCommand()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
		}
	}
}

namespace RPNCalculatorModelUnit.Units
{
	/// <summary>
	/// The RPNCalculatorModelUnit unit: initialises the runtime before its classes are used.
	/// </summary>
	public sealed class RPNCalculatorModelUnit
	{
		static RPNCalculatorModelUnit()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
		}
	}
}
