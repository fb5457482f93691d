/*
 * Defines the exception that screen rotation code throws, plus a factory record that builds it.
 * Each CreateInstance overload forwards its arguments to the matching constructor. As a result, a
 * caller can create the exception by message or with a cause without naming the type.
 */
using System;
using Borland.Delphi;

namespace Garvezo.WindowsCE
{
    /// <summary>
    /// Raised by ScreenRotationSupport when rotation is unsupported or ChangeDisplaySettingsEx
    /// returns a nonzero code.
    /// </summary>
    [TUnitName("Garvezo.WindowsCE.Forms")]
    public class ScreenRotationSupportException : SystemException
    {

        /// <summary>
        /// With no message given, the text comes from the SystemException default.
        /// </summary>
        public ScreenRotationSupportException()
            : base()
        {
        }

        public ScreenRotationSupportException(String message)
            : base(message)
        {
        }

        public ScreenRotationSupportException(String message, Exception innerException)
            : base(message, innerException)
        {
        }

        #region ScreenRotationSupportException RTTI

        /// <summary>
        /// Delphi runtime type record with one CreateInstance overload per exception constructor.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliant(false)]
        public class ScreenRotationSupportExceptionFactory : ClassReference
        {
            public ScreenRotationSupportExceptionFactory()
                : base()
            {
                // Ties this factory to the exception type through its runtime type handle, the
                // same way the other factories here do.
                FInstanceTypeHandle = typeof(ScreenRotationSupportException).TypeHandle;
            }

            /// <summary>
            /// Sets Instance before running the exception type's static constructor.
            /// </summary>
            static ScreenRotationSupportExceptionFactory()
            {
                Instance = new ScreenRotationSupportExceptionFactory();
                TRuntimeHelpersHelper.RunClassConstructor(typeof(ScreenRotationSupportException).TypeHandle);
            }

            public static ScreenRotationSupportExceptionFactory Instance;


            /// <summary>
            /// Returns object, so callers cast the result before throwing it.
            /// </summary>
            public virtual object CreateInstance()
            {
                return new ScreenRotationSupportException();
            }

            public virtual object CreateInstance(string message)
            {
                return new ScreenRotationSupportException(message);
            }

            /// <summary>
            /// Keeps innerException as the cause, so the earlier failure stays reachable through
            /// InnerException.
            /// </summary>
            public virtual object CreateInstance(string message, Exception innerException)
            {
                return new ScreenRotationSupportException(message, innerException);
            }
        }

        #endregion

    }
}
