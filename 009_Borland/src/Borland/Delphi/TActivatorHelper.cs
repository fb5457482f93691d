using System;
using System.Security;
using Borland.Delphi;
using Borland.Delphi.Constants;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
	[CLSCompliant(false)]
	[ComVisible(false)]
	[TUnitName("Borland.Delphi.System")]
	[TClassHelper(typeof(Activator))]
	public class TActivatorHelper : TClassHelperBase
	{
		/// <summary>
		/// Matches a public constructor by the exact runtime types of the arguments. A null array
		/// selects the parameterless one. A null element throws. Returns null, not an exception,
		/// when nothing matches.
		/// </summary>
		[TMethod(TMethodKind.ClassStatic)]
		public static Object CreateInstance(Type AType, object[] AParams)
		{
			Type[] LParamTypes = new Type[(AParams != null ? AParams.Length : 0)];
			for (int i = 0; i <= (AParams != null ? AParams.Length : 0) - 1; i++)
			{
				LParamTypes[i] = AParams[i].GetType();
			}
			System.Reflection.ConstructorInfo LConstructor = AType.GetConstructor(LParamTypes);
			if (LConstructor != null)
			{
				return LConstructor.Invoke(AParams);
			}
			else
			{
				return null;
			}
		}
	}
}
