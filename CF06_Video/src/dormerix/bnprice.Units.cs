/*
 * Unit class whose static constructor passes the system unit's type handle to RunClassConstructor,
 * then calls InitBNPrice, whose body is empty.
 */
using System;
using Borland.Delphi;

namespace dormerix.Units {
  // declarations
  
  public sealed class bnprice {
    
    static bnprice(){
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      InitBNPrice();
    }
    
    public static void InitBNPrice(){
    }
  }

}
