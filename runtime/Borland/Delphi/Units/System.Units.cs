/*
 * Maps runtime type handles to ClassReference metaclass objects, building each one on first
 * request and keeping it in MetaTypeMap for reuse. It also supplies ordinal string comparison and
 * process startup state. GetMetaFromObject routes objects into GetMetaFromHandle, which recurses
 * up the base-type chain when a type has no metaclass of its own.
 */
using System;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Resources;
using System.Collections;
using System.Runtime.InteropServices;

namespace Borland.Delphi.Units
{
	/// <summary>
	/// Runtime support shared by every unit. Other units run this class constructor before their
	/// own initialization, so the fields below are set before first use.
	/// </summary>
	public sealed partial class System
    {

        public static object InitObject;
        public static object SpareObject;

        public static ClassReference GetMetaFromHandle(RuntimeTypeHandle ATypeHandle)
        {
			// The map is prepared before the lookup below reads it.
			InitMetaTypeMap();
			
			Type lType;
            ClassReference lMetaClass = MetaTypeMap[ATypeHandle] as ClassReference;
            if (lMetaClass == null) 
			{
				lType = Type.GetTypeFromHandle(ATypeHandle);
				Type lMetaType = lType;
				// A type that is not itself a ClassReference subclass is searched for a nested
				// "@Meta"+Name class, public or not.
				if (!lMetaType.IsSubclassOf(typeof(ClassReference))) lMetaType = lMetaType.GetNestedType("@Meta" + lMetaType.Name, BindingFlags.Public | BindingFlags.NonPublic);
				if (lMetaType != null) 
                    lMetaClass = lMetaType.GetField("@Instance").GetValue(null) as ClassReference;
				else
				{
					// With no nested metaclass, the base type's metaclass is resolved recursively
					// and a new instance of its class is bound to this handle, so a derived type
					// gets the same metaclass kind as its base; the recursion stops at a type with
					// no base.
					lMetaType = lType.BaseType;
					if (lMetaType != null)
					{
						ClassReference lBaseMetaClass = GetMetaFromHandle(lMetaType.TypeHandle);
						lMetaType = lBaseMetaClass.GetType();
						if (lMetaType.IsSubclassOf(typeof(ClassReference)))
						{
							ConstructorInfo lConstructorInfo = lMetaType.GetConstructor(new Type[0]);
							if (lConstructorInfo != null)
							{
								lMetaClass = lConstructorInfo.Invoke(null) as ClassReference;
								lMetaClass.SetInstanceType(ATypeHandle);
							}
						}
					}
					// Used when there is no base type, or when the base's metaclass class has no
					// parameterless constructor.
					if (lMetaClass == null) lMetaClass = new ClassReference(ATypeHandle); 
				}
				// Stored so that later calls for the same handle return this same object.
				AddtoMetaTypeMap(ATypeHandle, lMetaClass);
			}

            return lMetaClass;
        }

	    public static ClassReference GetMetaFromObject(object Obj)
		{
			// A null object has no metaclass, and an object that is already a ClassReference is
			// returned as itself rather than looked up by its type.
			if (Obj == null) return null;
			else if (Obj is ClassReference) return Obj as ClassReference;
			return GetMetaFromHandle(Obj.GetType().TypeHandle);
		}

        /// <summary>
        /// Ordinal compare by char code; null counts as empty. A string that is a prefix of the
        /// other sorts first: "ab" vs "abc" gives -1, and null vs "" gives 0.
        /// </summary>
        public static int CompareStrings([In] string L, [In] string R)
        {
            int i;
			char c1,c2;
			int lenL = StringLength(L);
			int lenR = StringLength(R);
			for (i = 1; i <= lenL && i <= lenR; i++)
			{
				c1 = L[i - 1];
				c2 = R[i - 1];
				if (c1 != c2)
				{
					if (c1 < c2) return -1;
					return 1;
				}
			}
			
			// After the loop, i is one past the shorter length; for "abc" vs "ab" the loop stops
			// at i = 3, and 3 <= 3 gives 1.
			if (i <= lenL) return 1;
			else if (i <= lenR) return -1;
			return 0;
		}

		public static void InitProcess()
        {
			InitObject = new ModuleInit();
			AnsiEncoding = Encoding.Default;
			// Records whichever thread runs this as the main thread.
			LMainThread = Thread.CurrentThread;
        }

        private class TypeReferences
        {
			object TObject;
			Attribute TCustomAttribute;
			Exception Exception;
			TClassHelperBase TClassHelperBase;
			MessageMethodAttribute MessageMethodAttribute;
			RuntimeRequiredAttribute RuntimeRequiredAttribute;
			TUnitNameAttribute TUnitNameAttribute;
			TMethodAttribute TMethodAttribute;
			TClassHelperAttribute TClassHelperAttribute;
			IFreeNotify IFreeNotify;
			MemberInfo TMethodCode;
            TObjectHelper TObjectHelper;
			TResourceKeyStringAttribute TResourceKeyStringAttribute;
			object TInterfacedObject;
			TAliasTypeBase TAliasTypeBase;
			TAliasTypeAttribute TAliasTypeAttribute;
			ushort[] TDayTable;
			TVCLFreeNotify TVCLFreeNotify;
			TVCLGetClassName TVCLGetClassName;
			IProxySystemSupport IProxySystemSupport;
			TArrayHelper TArrayHelper;
			TRuntimeHelpersHelper TRuntimeHelpersHelper;
        }
    }
}
