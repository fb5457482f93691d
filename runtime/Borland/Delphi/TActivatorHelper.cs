using System;
using System.Security;
using Borland.Delphi;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
	public partial class TActivatorHelper : TClassHelperBase
	{
	}
}
