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
	public sealed class System
    {
        static System()
        {
            // Row 0 is for common years and row 1 for leap years; they differ only in February (28
            // vs 29). Index as MonthDays[leap ? 1 : 0][month - 1].
            MonthDays = new ushort[2][]
            {
				new ushort[12]{31,28,31,30,31,30,31,31,30,31,30,31},
				new ushort[12]{31,29,31,30,31,30,31,31,30,31,30,31}
            };
            TraditionalClassNames = false;
			ProxySystemSupport = null;
			LastRandSeed = -1;
			// Runs last, so LMainThread records whichever thread first touches this class.
			InitProcess();
        }

        public static Encoding AnsiEncoding;
        public static readonly ushort[][] MonthDays;
        public static int RandSeed;
		internal static Hashtable ResourceManagers;
        public static object InitObject;
        public static object SpareObject;
		public static TVCLFreeNotify VCLFreeNotify;
		public static TVCLGetClassName VCLGetClassName;
		public static bool TraditionalClassNames;
		public static IProxySystemSupport ProxySystemSupport;
		internal static Thread LMainThread;
		internal static int LastRandSeed;
		internal static Hashtable MetaTypeMap;
		internal static Hashtable MethodMaps;
		internal static _FinalizeHandler OnProcessExit;

        /// <summary>
        /// Keeps one ResourceManager per assembly, built over its "_ResourceStrings" resources.
        /// GetString returns null when ID is absent.
        /// </summary>
        public static string LoadResourceString(Type AType, string ID)
        {
			if (ResourceManagers == null) ResourceManagers = new Hashtable();

			ResourceManager lResourceMgr;
			Assembly lAssy = AType.Assembly;
			lResourceMgr = ResourceManagers[lAssy] as ResourceManager;
			if (lResourceMgr == null)
			{
				lResourceMgr = new ResourceManager("_ResourceStrings", lAssy);
				// Copy-on-write: readers holding the old table never see it change. The Contains
				// check keeps a racing add from throwing on a duplicate key.
				Hashtable lStateCopy = ResourceManagers.Clone() as Hashtable;
				if (!lStateCopy.Contains(lAssy)) lStateCopy.Add(lAssy, lResourceMgr);
				ResourceManagers = lStateCopy;
			}

	        return lResourceMgr.GetString(ID);
        }

		internal static void InitMetaTypeMap()
		{
			if (MetaTypeMap == null) MetaTypeMap = new Hashtable();
		}
		
		internal static void AddtoMetaTypeMap(RuntimeTypeHandle ATypeHandle, object AClass)
		{
			Hashtable lStateCopy = MetaTypeMap.Clone() as Hashtable;
			if (!lStateCopy.Contains(ATypeHandle)) lStateCopy.Add(ATypeHandle, AClass);
			MetaTypeMap = lStateCopy;
		}

        public static TClass GetMetaFromHandle(RuntimeTypeHandle ATypeHandle)
        {
			InitMetaTypeMap();
			
			Type lType;
            TClass lMetaClass = MetaTypeMap[ATypeHandle] as TClass;
            if (lMetaClass == null) 
			{
				lType = Type.GetTypeFromHandle(ATypeHandle);
				Type lMetaType = lType;
				if (!lMetaType.IsSubclassOf(typeof(TClass))) lMetaType = lMetaType.GetNestedType("@Meta" + lMetaType.Name, BindingFlags.Public | BindingFlags.NonPublic);
				if (lMetaType != null) 
                    lMetaClass = lMetaType.GetField("@Instance").GetValue(null) as TClass;
				else
				{
					lMetaType = lType.BaseType;
					if (lMetaType != null)
					{
						TClass lBaseMetaClass = GetMetaFromHandle(lMetaType.TypeHandle);
						lMetaType = lBaseMetaClass.GetType();
						if (lMetaType.IsSubclassOf(typeof(TClass)))
						{
							ConstructorInfo lConstructorInfo = lMetaType.GetConstructor(new Type[0]);
							if (lConstructorInfo != null)
							{
								lMetaClass = lConstructorInfo.Invoke(null) as TClass;
								lMetaClass.SetInstanceType(ATypeHandle);
							}
						}
					}
					if (lMetaClass == null) lMetaClass = new TClass(ATypeHandle); 
				}
				AddtoMetaTypeMap(ATypeHandle, lMetaClass);
			}

            return lMetaClass;
        }

	    public static TClass GetMetaFromObject(object Obj)
		{
			if (Obj == null) return null;
			else if (Obj is TClass) return Obj as TClass;
			return GetMetaFromHandle(Obj.GetType().TypeHandle);
		}

        internal static int GetMessageID(object Obj)
        {
            FieldInfo field = Obj.GetType().GetFields()[0];
            return (int)field.GetValue(Obj);
        }

        public static int StringLength([In] string Dest)
        {
            int num = 0;
            if (Dest != null)
                num = Dest?.Length ?? 0;
            return num;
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
			
			if (i <= lenL) return 1;
			else if (i <= lenR) return -1;
			return 0;
		}

		public static void InitProcess()
        {
			InitObject = new TProcessObject();
			AnsiEncoding = Encoding.Default;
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
