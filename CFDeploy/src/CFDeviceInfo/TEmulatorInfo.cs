/*
 * Finds an emulator device by name in the device-connectivity data store and returns it with the
 * store's transport and startup containers. GetDeviceInfo initializes a ConMan and walks each
 * platform not flagged UserListed "no". Within each platform it enumerates devices whose
 * CurrentStartup is "emulator" and compares their names with the requested one. The first match
 * fills the TDeviceInfo and returns. If nothing matches, a CFDeployException built from a resource
 * string is thrown. A missing data store becomes a plain Exception with an explanatory message,
 * and every other exception is rethrown. The remaining members forward class-reference queries to
 * TObjectHelper.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Microsoft.VisualStudio.DeviceConnectivity;
using Borland.Vcl.Units;
using CFException;
using CFDeployTypes;
using CFDeployTypes.Units;
using CFDeviceInfo.Units;
using Borland.Delphi.Units;

namespace CFDeviceInfo
{
  [TUnitName("CFDeviceInfo")]
  public partial class TEmulatorInfo
  {
    
    public static void GetDeviceInfo(
      [In] string aDeviceName,
      out TDeviceInfo aDeviceInfo)
    {
      // Cleared first, so all four fields are null until a match is found.
      aDeviceInfo = default(TDeviceInfo);
      ConMan lConMan = new ConMan();
      try
      {
        lConMan.Initialize();
        IConManDataStore lDataStore = lConMan.DataStore;
        IPlatformContainer lPlatformContainer =
          lDataStore.Platforms;
        IEnumerator lPlatforms =
          lPlatformContainer.EnumeratePlatforms().GetEnumerator();
        while(lPlatforms.MoveNext())
        {
          IPlatform lPlatform = lPlatforms.Current as IPlatform;
          // CompareStrings gives 0 on equal, so only platforms whose UserListed value is exactly
          // "no" are skipped.
          if(Borland.Delphi.Units.System.CompareStrings(
            lPlatform.FindProperty("UserListed"), "no") != 0)
          {
            // The two arrays pair up by index; each name must match its value for a device to be
            // listed.
            string[] lPropertyNames = new string[] { "CurrentStartup" };
            string[] lPropertyValues = new string[] { "emulator" };
            IEnumerator VarsForLoop = lPlatform.EnumerateMatchingDevicesAnd(
              lPropertyNames, lPropertyValues).GetEnumerator();
            while(VarsForLoop.MoveNext())
            {
              IDevice lDevice = VarsForLoop.Current as IDevice;
              if(Borland.Delphi.Units.System.CompareStrings(lDevice.Name,
                aDeviceName) == 0)
              {
                // The first matching device wins; later devices and platforms are not searched.
                aDeviceInfo.Device = lDevice;
                aDeviceInfo.Transports = lDataStore.Transports;
                aDeviceInfo.Startups = lDataStore.Startups;
                // Cleared before the early return, since leaving the try bypasses the handler that
                // would clear it.
                Borland.Delphi.Units.System.ThreadException = null;
                return;
          }}}
        }
        // Reached only after every platform and device has been checked without a name match.
        throw new CFDeployException(
          Borland.Delphi.Units.System.LoadResString(
          typeof(CFDeviceInfo.Units.CFDeviceInfo),
          "CFDeviceInfo:StrCouldntLocateSpec"));
      }
      catch(Exception Entry)
      {
        Borland.Delphi.Units.System.ThreadException = Entry;
        // A missing data store becomes a generic Exception. Every other exception, including the
        // not-found one above, is rethrown.
        if(Entry is MissingDataStoreException)
          throw new Exception(
            "Unable to locate datastore. You need Visual Studio 2003 installed to be able to use this deployment type");
        TObjectHelper.ClassName(Borland.Delphi.Units.System.GetClassOf(Entry));
        Borland.Delphi.Units.System.ThreadException = null;
        // Rethrows the original exception with its type and stack trace, so the not-found
        // CFDeployException reaches the caller as is.
        throw;
    }}

    /// <summary>
    /// Static class-reference members take the TEmulatorInfoClass reference as Self and forward it
    /// to TObjectHelper.
    /// </summary>
    [TMethod(4)]
    public static string ClassName(TEmulatorInfoClass Self) => TObjectHelper.ClassName(Self);
    
    [TMethod(4)]
    public static bool ClassNameIs(TEmulatorInfoClass Self, [In] string Name) =>
      TObjectHelper.ClassNameIs(Self, Name);
    
    [TMethod(4)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(TEmulatorInfoClass Self) => TObjectHelper.ClassParent(
      Self);

    [TMethod(4)]
    public static Type ClassInfo(TEmulatorInfoClass Self) => TObjectHelper.ClassInfo(Self);
    
    [TMethod(4)]
    public static bool InheritsFrom(TEmulatorInfoClass Self, ClassReference AClass) => TObjectHelper
      .InheritsFrom(Self, AClass);

    [TMethod(4)]
    public static System.Reflection.MemberInfo MethodAddress(TEmulatorInfoClass Self,
      [In] string AName) => TObjectHelper.MethodAddress(Self, AName);

    [TMethod(4)]
    public static string MethodName(TEmulatorInfoClass Self, System.Reflection.MemberInfo
      ACode) => TObjectHelper.MethodName(Self, ACode);

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class TEmulatorInfoClass : ClassReference
    {
       public static TEmulatorInfoClass Instance;
      public TEmulatorInfoClass() => FInstanceTypeHandle = typeof(TEmulatorInfo).TypeHandle;

      static TEmulatorInfoClass()
      {
        // Single shared reference, built the first time the class is touched.
        Instance = new TEmulatorInfoClass();
        RuntimeHelpers.RunClassConstructor(typeof(TEmulatorInfo).TypeHandle);
      }

      public virtual object Create()
        => new TEmulatorInfo();
}}
}
