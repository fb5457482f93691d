/*
 * Builds a destination path on a device from a local file name and a target folder, then copies
 * the file over a device connection. The constructor stores the source path and derives the
 * destination path. Execute checks that a device is set and the source file exists, then creates a
 * ConnectionManagerServer from the caller's device, transports and startups. It connects, waits
 * the configured timeout and sends the file. If the send raises FileExistsException, the remote
 * file is deleted and sent again. The other members forward class-reference queries to
 * TObjectHelper, and TCopyFileClass creates instances through its virtual Create.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Microsoft.VisualStudio.DeviceConnectivity;
using Borland.Vcl.Units;
using CFDeployTypes;
using CFDeployTypes.Units;
using CFCopyFile.Units;
using Borland.Delphi.Units;

namespace CFCopyFile
{
  [TUnitName("CFCopyFile")]
  public class TCopyFile
  {
    /// <summary>
    /// Full local path as given to the constructor; Execute checks it exists before connecting.
    /// </summary>
    internal string FSrcFileName;
    /// <summary>
    /// Destination folder plus the source's bare file name, fixed at construction.
    /// </summary>
    internal string FDestFileName;
    public TCopyFile(
      [In] string aSrc, 
      [In] string aDestFolder)
    {
      FSrcFileName = aSrc;
      string s = FSrcFileName;
      string RResult =
      Path.GetFileName(s);
      // Example: aSrc "C:\build\app.exe" with aDestFolder "\Program Files\App" gives "\Program
      // Files\App\app.exe"; a folder that already ends in a delimiter gets no second one.
      FDestFileName = SysUtils.IncludeTrailingPathDelimiter(aDestFolder) + 
        RResult;
    }

    /// <summary>
    /// Returns true only when a device is set, the source exists, the connection is established and
    /// the send, or its retry, finishes; aDeviceInfo is by ref so the new server stays with the
    /// caller.
    /// </summary>
    public bool Execute(
      ref TDeviceInfo aDeviceInfo,
      out string aDestFileName)
    {
      bool RResult;
      CUSTOM_ATTRIBUTE lAttribute;
      QUEUING_ACTION lAction;
      aDestFileName = null;
      // With no device or no source file the result is false and the device is never contacted.
      if(aDeviceInfo.Device != null)
        RResult = System.IO.File.Exists(FSrcFileName);
      else
        RResult = false;
      if(RResult)
      {
        // A new server replaces any earlier one in the caller's struct on every call that gets
        // this far.
        aDeviceInfo.Server =
          new ConnectionManagerServer(aDeviceInfo.Device, aDeviceInfo
          .Transports, aDeviceInfo.Startups);
        RResult = aDeviceInfo.Server.EstablishConnection();
        if(RResult)
        {
          int lTimeOut = CFDeployTypes.Units.CFDeployTypes
          .CFDeployOptions().TimeOut;
          // Blocks the calling thread for TimeOut milliseconds after connecting and before
          // sending; a value of 0 sends at once.
          System.Threading.Thread.Sleep(lTimeOut);
          lAttribute = default(CUSTOM_ATTRIBUTE);
          lAction = default(QUEUING_ACTION);
          // Set before the send, so a failed send still hands back the path while the result is
          // false.
          aDestFileName = FDestFileName;
          try
          {
            aDeviceInfo.Server.SendFile(FSrcFileName, FDestFileName,
              lAction, lAttribute, null);
          }
          catch(Exception Entry)
          {
            // Held only while the handler runs and cleared again at its end.
            Borland.Delphi.Units.System.ThreadException = Entry;
            // An existing target is deleted and the file sent again; other exceptions are
            // swallowed, and the result is false.
            if(Entry is FileExistsException)
            {
              // Exceptions from this delete or the second send are not caught here and reach the
              // caller.
              aDeviceInfo.Server.DeleteFile(FDestFileName);
              aDeviceInfo.Server.SendFile(FSrcFileName, FDestFileName,
                lAction, lAttribute, null);
            }
            else
              RResult = false;
            Borland.Delphi.Units.System.ThreadException = null;
      }}}
      return RResult;
    }

    public void Free() => TObjectHelper.Free(this);

    [return: TAliasType(typeof(ClassReference))]
    public ClassReference ClassType() => TObjectHelper.ClassType(this);
    /// <summary>
    /// The static class-reference members take the TCopyFileClass reference as Self and forward it
    /// unchanged to TObjectHelper.
    /// </summary>
    [TMethod(4)]
    public static string ClassName(TCopyFileClass Self) => TObjectHelper.ClassName(Self);
    
    [TMethod(4)]
    public static bool ClassNameIs(TCopyFileClass Self, [In] string Name) =>
      TObjectHelper.ClassNameIs(Self, Name);

    [TMethod(4)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(TCopyFileClass Self) => TObjectHelper.ClassParent(
      Self);

    [TMethod(4)]
    public static Type ClassInfo(TCopyFileClass Self) => TObjectHelper.ClassInfo(Self);
    
    [TMethod(4)]
    public static bool InheritsFrom(TCopyFileClass Self, ClassReference AClass) => TObjectHelper
      .InheritsFrom(Self, AClass);

    [TMethod(4)]
    public static System.Reflection.MemberInfo MethodAddress(TCopyFileClass Self,
      [In] string AName) => TObjectHelper.MethodAddress(Self, AName);

    [TMethod(4)]
    public static string MethodName(TCopyFileClass Self, System.Reflection.MemberInfo
      ACode) => TObjectHelper.MethodName(Self, ACode);

    public object FieldAddress(
      [In] string AName) => TObjectHelper.FieldAddress(this, AName);
    
    public void Dispatch(ref object Message) => TObjectHelper.Dispatch(this,
      ref Message);

    /// <summary>
    /// Runs the CFCopyFile unit's static constructor before TCopyFile is first used.
    /// </summary>
    static TCopyFile() => RuntimeHelpers.RunClassConstructor(
      typeof(CFCopyFile.Units.CFCopyFile).TypeHandle);

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class TCopyFileClass : ClassReference
    {
       public static TCopyFileClass Instance;
      public TCopyFileClass() => FInstanceTypeHandle = typeof(TCopyFile).TypeHandle;

      static TCopyFileClass()
      {
        // One shared reference, created once when the class is first touched.
        Instance = new TCopyFileClass();
        // Also ensures TCopyFile's own static constructor, and through it the unit's, has run.
        RuntimeHelpers.RunClassConstructor(typeof(TCopyFile).TypeHandle);
      }

      public virtual object Create(
        [In] string aSrc, [In] string aDestFolder) => new TCopyFile(aSrc,
        aDestFolder);
}}
}
