/*
 * Reuses the enter command's stored receiver and NewX string but, on Execute, calls the receiver's
 * SetX instead of Enter. SetXMeta derives from EnterMeta, keeps its own shared instance and
 * creates set-X commands.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace RPNCalculatorModelUnit
{
    [Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
    public class TSetXConcreteCommand : TEnterConcreteCommand, TCommand
    {
        /// <summary>
        /// Hides the inherited Enter-based Execute; listing TCommand again makes interface calls
        /// land here, while a TEnterConcreteCommand-typed reference still reaches the hidden
        /// method.
        /// </summary>
        public new void Execute()
        {
            FReceiver.SetX(NewX);
        }

        static TSetXConcreteCommand()
        {
            Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
        }

        public TSetXConcreteCommand(TReceiver Receiver, string NewX)
            :
            base(Receiver, NewX)
        {
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class SetXMeta : TEnterConcreteCommand.EnterMeta
        {

            static SetXMeta()
            {
                SetXInstance = new SetXMeta();
                Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(TSetXConcreteCommand).TypeHandle);
            }

            public SetXMeta()
            {
                FInstanceTypeHandle = typeof(TSetXConcreteCommand).TypeHandle;
                // The parent link points at the enter metaclass's shared instance, matching the
                // command class's base.
                FClassParent = TEnterConcreteCommand.EnterMeta.EnterInstance;
            }

            public static SetXMeta SetXInstance;

            public virtual object CreateCommand(TReceiver Receiver, string NewX)
            {
                object Result = new TSetXConcreteCommand(Receiver, NewX);
                return Result;
            }
        }
    }
}
