/*
 * Sets up the main form's unit: the static constructor has TRuntimeHelpersHelper run the class
 * constructors of the System, ClassHelpersEx, bnprice, CurrencyExchangeService and ClassHelpers
 * units, in that order, and then calls InitMainForm.
 */
using System;
using Borland.Delphi;

namespace MainForm.Units {
  // declarations
  
  public sealed class MainForm {
    
    static MainForm(){
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Quavorix.WindowsCE.Units.ClassHelpersEx).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(dormerix.Units.bnprice).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(xmethods.Units.CurrencyExchangeService).TypeHandle);
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Quavorix.WindowsCE.Units.ClassHelpers).TypeHandle);
      InitMainForm();
    }
    
    /// <summary>
    /// Empty. It is called last in the static constructor, so code added here runs after all five
    /// units above.
    /// </summary>
    public static void InitMainForm(){
    }
  }

}
