/*
 * Launches a program on a connected device. Execute checks the device, waits the configured
 * timeout, connects through a ConnectionManagerServer that it creates once and caches on the
 * TDeviceInfo, and then starts the process. The remaining members pass Delphi-style TObject calls
 * to TObjectHelper. The nested metaclass lets the runtime treat TStartProcess as a class
 * reference.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using CFDeployTypes;
using CFException;
using Microsoft.VisualStudio.DeviceConnectivity;

namespace CFStartProcess {
  [TUnitName("CFStartProcess")]
  public partial class TStartProcess {
    /// <summary>
    /// Start a remote process.
    /// </summary>
    public static bool Execute(TDeviceInfo aDeviceInfo, [In] string aFileName, [In] string aArgs) {
      // Execute returns false only when there is no device; a failed connection throws instead.
      bool Result = aDeviceInfo.Device != null;
      if (Result) {
        // The TimeOut deployment option is used as a delay in milliseconds before every connection
        // attempt, so a large value slows each call.
        uint LTimeOut = (uint)CFDeployTypes.Units.CFDeployTypes.CFDeployOptions().TimeOut;

        Thread.Sleep((int)LTimeOut);

        // Later calls on the same TDeviceInfo reuse the cached server, so they share one
        // connection manager; only the first call builds it from the device, transports and
        // startups.
        if (aDeviceInfo.Server != null) {
          Result = aDeviceInfo.Server.EstablishConnection();
        }
        else {
          aDeviceInfo.Server = new ConnectionManagerServer(aDeviceInfo.Device, aDeviceInfo.Transports, aDeviceInfo.Startups);
          Result = aDeviceInfo.Server.EstablishConnection();
        }

        if (Result) {
          aDeviceInfo.Server.StartProcess(aFileName, aArgs);
        }
        else {
          // The %s placeholder takes aFileName, so the message names the process that could not be
          // launched.
          throw CFDeployException.CreateFmt(CFDeployException.ExceptionMetaclass.SharedInstance, "Unable to start %s process.", aFileName);
        }
      }
      
      return Result;
    }

    /// <summary>
    /// Forces the unit's class constructor to run before any member of this type is used.
    /// </summary>
    static TStartProcess() {
      RuntimeHelpers.RunClassConstructor(typeof(CFStartProcess.Units.CFStartProcess).TypeHandle);
    }

    #region Borland System.TObject Helper
    public void Free() {
      TObjectHelper.Free(this);
    }

    [TMethod(TMethodKind.mkClassFunction)]
    public static string ClassName(TStartProcessClass Self) {
      return TObjectHelper.ClassName(Self);
    }

    [TMethod(TMethodKind.mkClassFunction)]
    public static bool ClassNameIs(TStartProcessClass Self, [In] string Name) {
      return TObjectHelper.ClassNameIs(Self, Name);
    }

    [TMethod(TMethodKind.mkClassFunction)]
    [return: TAliasType(typeof(global::Borland.Delphi.ClassReference))]
    public static global::Borland.Delphi.ClassReference ClassParent(TStartProcessClass Self) {
      return TObjectHelper.ClassParent(Self);
    }

    [TMethod(TMethodKind.mkClassFunction)]
    public static Type ClassInfo(TStartProcessClass Self) {
      return TObjectHelper.ClassInfo(Self);
    }

    [TMethod(TMethodKind.mkClassFunction)]
    public static bool InheritsFrom(TStartProcessClass Self, global::Borland.Delphi.ClassReference AClass) {
      return TObjectHelper.InheritsFrom(Self, AClass);
    }

    [TMethod(TMethodKind.mkClassFunction)]
    public static MemberInfo MethodAddress(TStartProcessClass Self, [In] string AName) {
      return TObjectHelper.MethodAddress(Self, AName);
    }

    [TMethod(TMethodKind.mkClassFunction)]
    public static string MethodName(TStartProcessClass Self, MemberInfo ACode) {
      return TObjectHelper.MethodName(Self, ACode);
    }

    public object FieldAddress([In] string AName) {
      return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref object Message) {
      TObjectHelper.Dispatch(this, ref Message);
    }
    #endregion

    #region Support declarations
    [ComVisible(false), CLSCompliant(false)]
    public class TStartProcessClass : global::Borland.Delphi.ClassReference {
      /// <summary>
      /// Singleton set once, by the static constructor below.
      /// </summary>
      public static TStartProcessClass Instance;
      public TStartProcessClass() : base() {
        // Ties this class reference to TStartProcess so that helpers can resolve the instance
        // type.
        FInstanceTypeHandle = typeof(TStartProcess).TypeHandle;
      }
      static TStartProcessClass() {
        Instance = new TStartProcessClass();
        // Also triggers TStartProcess's static constructor, so unit initialisation runs whichever
        // of the two types is touched first.
        RuntimeHelpers.RunClassConstructor(typeof(TStartProcess).TypeHandle);
      }
      /// <summary>
      /// Returns a new instance; because the method is virtual, a derived metaclass can override
      /// which type it constructs.
      /// </summary>
      public virtual object CreateInstance() {
        return new TStartProcess();
      }
    }
    #endregion
  }
}
