using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Delphi;
using Borland.Delphi.Units;

namespace Garvezo.WindowsCE.Units
{
    public sealed class ClassHelpers
    {
        [TResourceKeyString]
        public const string SNETCFDoesNotSupportReadingStringProperty = "Garvezo.WindowsCE.ClassHelpers:SNETCFDoesNotSupportReadingStringProperty";

        static ClassHelpers()
        {
            // The runtime System unit is set up before this unit's own initialization runs, so the
            // resource lookup can rely on it.
            global::Borland.Delphi.TRuntimeHelpersHelper.RunClassConstructor(typeof(global::Borland.Delphi.Units.System).TypeHandle);
            ClassHelpers_initialization();
        }

        public static string NETCFDoesNotSupportReadingStringProperty([In] string PropertyName)
        {
            string _NETCFDoesNotSupportReadingStringProperty_result = default(string);
            // The resource key is resolved to text and PropertyName fills its format placeholder;
            // a null name formats as empty text.
            _NETCFDoesNotSupportReadingStringProperty_result = string.Format(global::Borland.Delphi.Units.System.cc(typeof(ClassHelpers), SNETCFDoesNotSupportReadingStringProperty), (object) PropertyName);
            return _NETCFDoesNotSupportReadingStringProperty_result;
        }

        public static void ClassHelpers_initialization()
        {
        }
    }
}
