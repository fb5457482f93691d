/*
 * Starts the CF06_Video program: the static constructor has TRuntimeHelpersHelper run the class
 * constructors of the System, MainForm, bnprice and CurrencyExchangeService units, in that order,
 * and RunApplication then runs the message loop on a new frmMain.
 */
using System;
using Borland.Delphi;

namespace CF06_Video.Units {
  // declarations
  
  public sealed class CF06_Video {
    
    static CF06_Video(){
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(MainForm.Units.MainForm).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(dormerix.Units.bnprice).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(xmethods.Units.CurrencyExchangeService).TypeHandle);
    }
    
    public static void RunApplication(){
      System.Windows.Forms.Application.Run(new MainForm.frmMain());
    }
  }

}
