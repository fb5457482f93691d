/*
 * Declares a P/Invoke binding to GetModuleFileName in coredll.dll, the Windows CE core library.
 * The static constructor initializes System and then ClassHelpers before calling its empty hook.
 */
using Borland.Delphi;
using Borland.Delphi.Units;
using System.Runtime.InteropServices;
using System;
namespace Garvezo.WindowsCE.Units
{
    public sealed partial class ClassHelpersEx
    {

        /// <summary>
        /// SetLastError lets callers read the failure code through Marshal.GetLastWin32Error. The
        /// function writes the module path into lpFilename, limited by nSize, and returns the
        /// length copied, or zero on failure.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "GetModuleFileName", SetLastError = true)]
        internal extern static int GetModuleFileName(
            IntPtr hModule,
            byte[] lpFilename,
            int nSize);

        static ClassHelpersEx()
        {
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(ClassHelpers).TypeHandle);
            ClassHelpersEx_initialization();
        }

        public static void ClassHelpersEx_initialization()
        {
        }
    }
}
