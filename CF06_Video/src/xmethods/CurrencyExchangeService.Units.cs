/*
 * Unit class whose static constructor first passes the system unit's type handle to
 * RunClassConstructor, then calls InitCurrencyExchangeService, which has an empty body.
 */
using System;
using Borland.Delphi;

namespace xmethods.Units {
  // declarations
  
  public sealed class CurrencyExchangeService {
    
    static CurrencyExchangeService(){
      TRuntimeHelpersHelper.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
      InitCurrencyExchangeService();
    }
    
    public static void InitCurrencyExchangeService(){
    }
  }

}
