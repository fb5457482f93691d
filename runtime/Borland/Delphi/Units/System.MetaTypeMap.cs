/*
 * Runtime System unit code that maps type handles to ClassReference metaclass objects. GetMetaType
 * first looks in the shared MetaTypeMap cache. On a miss it uses the type's nested Meta<Name>
 * Instance field; failing that, it builds a new object of the base type's metaclass class for this
 * type, or else a plain ClassReference. It then caches the result. InitUnit sets module state, the
 * ANSI encoding and the main thread.
 */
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
	public sealed partial class System
	{
		public static int RandSeed;
		public static object ModuleInitializer;
		public static object ModuleState;
		public static bool TraditionalClassNames;
		public static IProxySystemSupport ProxySystemSupport;
		internal static int LastRandSeed;

		internal static void AddtoMetaTypeMap(RuntimeTypeHandle ATypeHandle, object AClass)
		{
			// The shared table is cloned, extended and swapped in rather than changed in place,
			// and an entry already present for the handle is kept.
			Hashtable ht = (Hashtable) MetaTypeMap.Clone();
			if (!ht.Contains(ATypeHandle))
				ht.Add(ATypeHandle, AClass);
			MetaTypeMap = ht;
		}


		public static ClassReference GetMetaType (RuntimeTypeHandle ATypeHandle)
		{
			InitMetaTypeMap();
			ClassReference M = MetaTypeMap[ATypeHandle] as ClassReference;
			if (M != null)
				return M;

			Type MT, TT;
			TT = Type.GetTypeFromHandle(ATypeHandle);
			MT = TT;
			// Non-metaclass types look for a nested "Meta<Name>" type; it holds an "Instance"
			// field.
			if (!MT.IsSubclassOf(typeof(ClassReference)))
				MT = MT.GetNestedType("Meta"+MT.Name, BindingFlags.Public | BindingFlags.NonPublic);
			if (MT?.GetField("Instance") != null)
				M = MT.GetField("Instance").GetValue(null) as ClassReference;
			else
			{
				// With no Instance field, the base type's metaclass is resolved recursively, and a
				// new object of that metaclass class is retargeted at this type.
				MT = TT.BaseType;
				if (MT != null)
				{
					ClassReference O = GetMetaType(MT.TypeHandle);
					MT = O.GetType();
					if (MT.IsSubclassOf(typeof(ClassReference)))
					{
						ConstructorInfo C = MT.GetConstructor(new Type[0]);
						if (C != null)
						{
							M = C.Invoke(null) as ClassReference;
							M.SetInstanceType(ATypeHandle);
						}
					}
				}
				if (M == null)
				{
					M = new ClassReference(ATypeHandle);
				}
			}

			AddtoMetaTypeMap(ATypeHandle, M);
			return M;
		}


		public static ClassReference TObject_ClassType(Object Obj)
		{
			return Obj == null ? null : (Obj is ClassReference ? (ClassReference)Obj : GetMetaType(Obj.GetType().TypeHandle));
		}

		public static int Length ([In] string Dest)
		{
			return Dest == null ? 0 : Dest.Length;
		}


		public static void InitUnit()
		{
			ModuleInitializer = new ModuleInit();
			AnsiEncoding = Encoding.Default;
			LMainThread = Thread.CurrentThread;
		}
	}

}
