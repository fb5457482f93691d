/*
 * Resource string for the WindowsCE ClassHelpers unit: the constant is a "unit:identifier" key,
 * and NETCFDoesNotSupportReadingStringProperty loads the text that key names and formats the
 * property name into it.
 */
namespace Garvezo.WindowsCE.Units
{
	using System.Runtime.InteropServices;
	using Borland.Delphi;

	public sealed partial class ClassHelpers
	{
		[TResourceKeyString]
		public const string SNETCFDoesNotSupportReadingStringProperty = "Garvezo.WindowsCE.ClassHelpers:SNETCFDoesNotSupportReadingStringProperty";

		public static string NETCFDoesNotSupportReadingStringProperty([In] string PropertyName)
		{
			string Result = string.Format(Borland.Delphi.Units.System.LoadResString(typeof(ClassHelpers), SNETCFDoesNotSupportReadingStringProperty), PropertyName);
			return Result;
		}

		public static void InitUnit()
		{
		}
	}
}
