#pragma warning disable 109

using System;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Borland.Delphi;

namespace Borland.Delphi.Units
{
	public sealed class System
	{
		public static Encoding AnsiEncoding;
		public static readonly ushort[][] MonthDays;
		public static int RandSeed;
		public static object ModuleInitializer;
		public static object ModuleState;
		public static TVCLFreeNotify VCLFreeNotify;
		public static TVCLGetClassName VCLGetClassName;
		public static bool TraditionalClassNames;
		public static IProxySystemSupport ProxySystemSupport;
		internal static Hashtable ResourceManagers;
		internal static Thread LMainThread;
		internal static int LastRandSeed;
		internal static Hashtable MetaTypeMap;
		internal static Hashtable MethodMaps;
		internal static _FinalizeHandler OnProcessExit;

		static System()
		{
			// Row 0 is normal years and row 1 leap years; only February differs, 28 against 29.
			MonthDays = new ushort[][]
			{
				new ushort[] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 },
				new ushort[] { 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 }
			};
			RandSeed = 0;
			TraditionalClassNames = false;
			ProxySystemSupport = null;
			LastRandSeed = -1;
			InitUnit();
		}

		public static string GetResourceString (Type AType, string ID)
		{
			// Cache is created lazily on first lookup.
			if (ResourceManagers == null)
				ResourceManagers = new Hashtable();

			Assembly Assembly = AType.Assembly;
			ResourceManager RM = (ResourceManager) ResourceManagers[Assembly];
			if (RM == null)
			{
				// Copy-on-write: readers keep the old table while a cloned one gains the entry,
				// and the Contains check makes a duplicate add harmless.
				RM = new ResourceManager("_ResourceStrings", Assembly);
				Hashtable ht = (Hashtable) ResourceManagers.Clone();
				if (!ht.Contains(Assembly))
					ht.Add(Assembly, RM);
				ResourceManagers = ht;
			}

			return RM.GetString(ID);
		}

		internal static void InitMetaTypeMap ()
		{
			if (MetaTypeMap == null)
				MetaTypeMap = new Hashtable();
		}

		internal static void AddtoMetaTypeMap(RuntimeTypeHandle ATypeHandle, object AClass)
		{
			// Same copy-on-write update as ResourceManagers; the first class stored for a handle
			// stays.
			Hashtable ht = (Hashtable) MetaTypeMap.Clone();
			if (!ht.Contains(ATypeHandle))
				ht.Add(ATypeHandle, AClass);
			MetaTypeMap = ht;
		}


		public static TClass GetMetaType (RuntimeTypeHandle ATypeHandle)
		{
			InitMetaTypeMap();
			TClass M = MetaTypeMap[ATypeHandle] as TClass;
			if (M != null)
				return M;

			Type MT, TT;
			TT = Type.GetTypeFromHandle(ATypeHandle);
			MT = TT;
			// Non-metaclass types look for a nested "@Meta<Name>" type holding an "@Instance"
			// field.
			if (!MT.IsSubclassOf(typeof(TClass)))
				MT = MT.GetNestedType("@Meta"+MT.Name, BindingFlags.Public | BindingFlags.NonPublic);
			if (MT != null)
				M = MT.GetField("@Instance").GetValue(null) as TClass;
			else
			{
				// With no nested metaclass, reuses the base type's metaclass type, recursing up to
				// object.
				MT = TT.BaseType;
				if (MT != null)
				{
					TClass O = GetMetaType(MT.TypeHandle);
					MT = O.GetType();
					if (MT.IsSubclassOf(typeof(TClass)))
					{
						ConstructorInfo C = MT.GetConstructor(new Type[0]);
						if (C != null)
						{
							M = C.Invoke(null) as TClass;
							M.SetInstanceType(ATypeHandle);
						}
					}
				}
				if (M == null)
				{
					// Plain TClass when no usable metaclass constructor exists.
					M = new TClass(ATypeHandle);
				}
			}

			AddtoMetaTypeMap(ATypeHandle, M);
			return M;
		}


		public static TClass TObject_ClassType(Object Obj)
		{
			return Obj == null ? null : (Obj is TClass ? (TClass)Obj : GetMetaType(Obj.GetType().TypeHandle));
		}

		internal static int GetMessageID(Object Obj)
		{
			// Reads the first public field as an int; throws if there is none or its type is not
			// int.
			var typeInfo = Obj.GetType().GetFields()[0];
			var result = (int)typeInfo.GetValue(Obj);
			return result;
		}

		public static int Length ([In] string Dest)
		{
			return Dest == null ? 0 : Dest.Length;
		}

		/// <summary>
		/// Ordinal char compare; null counts as empty. For "ab" against "abc" the shorter one sorts
		/// first and gives -1.
		/// </summary>
		public static int CompareStrings ([In] string L, [In] string R)
		{
			char CL, CR;
			int I;
			int LL = Length(L), LR = Length(R);
			for (I = 1; I <= LL && I <= LR; I++)
			{
				CL = L[I-1];
				CR = R[I-1];
				if (CL != CR)
				{
					if ((int) CL < (int) CR)
						return -1;
					else
						return 1;
				}
			}
			if (I <= LL)
				return 1;
			else if (I <= LR)
				return -1;
			else
				return 0;
		}


		public static void InitUnit()
		{
			ModuleInitializer = new ModuleInit();
			AnsiEncoding = Encoding.Default;
			LMainThread = Thread.CurrentThread;
		}
	}

}
