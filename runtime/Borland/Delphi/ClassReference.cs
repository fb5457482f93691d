using System;
using System.Runtime.InteropServices;

namespace Borland.Delphi
{
	/// <summary>
	/// Base of every metaclass (class reference): it stands for the class whose type handle it
	/// holds, and knows the metaclass of that class's parent.
	/// </summary>
	public class ClassReference
	{
		protected RuntimeTypeHandle FInstanceTypeHandle;
		protected ClassReference FClassParent;

		public ClassReference() { }

		public ClassReference(RuntimeTypeHandle ATypeHandle) { FInstanceTypeHandle = ATypeHandle; }

		public Type InstanceType() { return Type.GetTypeFromHandle(FInstanceTypeHandle); }

		public void SetInstanceType(RuntimeTypeHandle ATypeHandle) { FInstanceTypeHandle = ATypeHandle; }

		/// <summary>
		/// The parent metaclass set by a metaclass's constructor, else the metaclass of the base type.
		/// </summary>
		public ClassReference ClassParent()
		{
			if (FClassParent == null && InstanceType().BaseType != null)
				FClassParent = Borland.Delphi.Units.System.GetMetaClass(InstanceType().BaseType.TypeHandle);
			return FClassParent;
		}
	}

	/// <summary>The flags a TMethod attribute records on a method.</summary>
	[Flags]
	public enum TMethodKind : uint
	{
		MethodOfObject = 0x01,
		Static = 0x20, mkProperty = 0x20, mkFunction = 0x20, mkProcedure = 0x20,
		mkConstructor = 0x24,
		ClassStatic = 0x26, mkClassFunction = 0x26,
		Implicit = 0x80,
		Instance = Implicit | MethodOfObject
	}

	public partial class TMethodAttribute
	{
		public TMethodAttribute(TMethodKind AKind) : this((uint)AKind) { }

		public TMethodAttribute(TMethodKind AKind, CallingConvention ACallingConvention) : this((uint)AKind) { }
	}

	/// <summary>The object a unit's initialisation hands round; it carries no state.</summary>
	public class ModuleInit
	{
	}

	/// <summary>A 4-byte Windows BOOL: any value but 0 is true.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct LongBool
	{
		public int Value;

		public static implicit operator int(LongBool AValue) { return AValue.Value; }
	}
}
