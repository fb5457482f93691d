/*
 * Wraps a divide request as a command that stores a receiver and a string operand, then parses the
 * operand and asks the receiver to divide by it on Execute. The nested DivideMeta keeps one shared
 * instance, links to the parent metaclass and builds new divide commands.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace RPNCalculatorModelUnit
{
    [Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
    public class TDivideConcreteCommand : TConcreteCalculateCommand, TCommand
    {
        /// <summary>
        /// Calls through TCommand reach this hiding method because the class lists that interface
        /// again. Double.Parse follows the current culture, so "2.5" gives 2.5, and non-numeric
        /// text throws before Divide runs.
        /// </summary>
        public new void Execute()
        {
            FReceiver.Divide(Double.Parse(Operand));
        }

        static TDivideConcreteCommand()
        {
            Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
        }

        public TDivideConcreteCommand(TReceiver Receiver, string Operand)
            :
            base(Receiver, Operand)
        {
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class DivideMeta : TConcreteCalculateCommand.TConcreteCalculateCommandClass
        {

            static DivideMeta()
            {
                DivideInstance = new DivideMeta();
                Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(TDivideConcreteCommand).TypeHandle);
            }

            public DivideMeta()
            {
                FInstanceTypeHandle = typeof(TDivideConcreteCommand).TypeHandle;
                FClassParent = TConcreteCalculateCommand.TConcreteCalculateCommandClass.Instance;
            }

            public static DivideMeta DivideInstance;

            public virtual object CreateCommand(TReceiver Receiver, string Operand)
            {
                object Result = new TDivideConcreteCommand(Receiver, Operand);
                return Result;
            }
        }
    }
}
