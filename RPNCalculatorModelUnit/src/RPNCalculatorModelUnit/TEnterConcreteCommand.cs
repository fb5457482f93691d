/*
 * Wraps an enter request as a command that hands its stored NewX string to the receiver's Enter
 * when executed. The nested EnterMeta holds one shared instance, records the command type and
 * parent metaclass, and creates new enter commands on request; TSetXConcreteCommand and SetXMeta
 * derive from both.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace RPNCalculatorModelUnit
{
    [Borland.Delphi.TUnitName("RPNCalculatorModelUnit")]
    public class TEnterConcreteCommand : TConcreteNewXCommand, TCommand
    {
        /// <summary>
        /// Calls through TCommand land here because the interface is listed again; NewX is passed
        /// on unparsed.
        /// </summary>
        public new void Execute()
        {
            FReceiver.Enter(NewX);
        }

        static TEnterConcreteCommand()
        {
            Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(RPNCalculatorModelUnit.Units.RPNCalculatorModelUnit).TypeHandle);
        }

        public TEnterConcreteCommand(TReceiver Receiver, string NewX)
            :
            base(Receiver, NewX)
        {
        }

        [CLSCompliant(false)]
        [ComVisible(false)]
        public class EnterMeta : TConcreteNewXCommand.TConcreteNewXCommandClass
        {

            static EnterMeta()
            {
                EnterInstance = new EnterMeta();
                Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(TEnterConcreteCommand).TypeHandle);
            }

            public EnterMeta()
            {
                FInstanceTypeHandle = typeof(TEnterConcreteCommand).TypeHandle;
                FClassParent = TConcreteNewXCommand.TConcreteNewXCommandClass.Instance;
            }

            public static EnterMeta EnterInstance;

            /// <summary>
            /// Returns the new command typed as object, so callers cast it before use.
            /// </summary>
            public virtual object CreateCommand(TReceiver Receiver, string NewX)
            {
                object Result = new TEnterConcreteCommand(Receiver, NewX);
                return Result;
            }
        }
    }
}
