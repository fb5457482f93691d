/*
 * Runs a command-line deployment, but only when the "cr" switch is present. With more than three
 * parameters, it reads device info for the first argument, copies the file given by arguments
 * three and four, and hands the deployed path to TStartProcess.Execute, with an optional fifth
 * argument. Too few parameters or a failed copy raise CFDeployException.
 */
namespace CFDeploy.Units
{
  using System;
  using CFDeployTypes;
  using CFCopyFile;
  using CFException;
  using Borland.Delphi;
  using Borland.Delphi.Units;
  using Borland.Vcl.Units;
  using CFDeviceInfo;
  using CFStartProcess;

  public sealed class CFDeploy
  {

    [TResourceKeyString]
    public const string StrIncorrectNumberOf = "CFDeploy:StrIncorrectNumberOf";

    public static void Run()
    {
      TDeviceInfo Device;

      if ((Borland.Delphi.Units.System.ParamCount() > 0) && SysUtils.FindCmdLineSwitch("cr"))
      {
        if (Borland.Delphi.Units.System.ParamCount() > 3)
        {
          TEmulatorInfo.GetDeviceInfo(Borland.Delphi.Units.System.ParamStr(1), out Device);

          String LocalDeployedPath;
          TCopyFile CopyFile = new TCopyFile(Borland.Delphi.Units.System.ParamStr(3), Borland.Delphi.Units.System.ParamStr(4));

          // Device goes by ref, so any changes the copy makes reach the start call.
          if (CopyFile.Execute(ref Device, out LocalDeployedPath))
          {
            // The fifth argument passes only when there are exactly five parameters; with six, an
            // empty string goes instead.
            TStartProcess.Execute(Device, LocalDeployedPath, (Borland.Delphi.Units.System.ParamCount()==5) ? Borland.Delphi.Units.System.ParamStr(5) : "");
          }
          else
          {
            throw new CFDeployException("Failed to copy file to deployment target");
          }
        }
        else
          throw new CFDeployException(Borland.Delphi.Units.System.LoadResString(typeof(CFDeploy), StrIncorrectNumberOf));
      }
    }

  }

}
