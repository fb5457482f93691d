/*
 * Holds a single integer timeout setting for deployment, which starts at 2000, and gives it
 * class-style helpers. The instance and static helpers all forward to TObjectHelper, and the
 * static ones take the nested class reference as Self. The nested class reference can build new
 * instances through Create.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Microsoft.VisualStudio.DeviceConnectivity;
using Borland.Vcl.Units;
using CFDeployTypes;
using CFDeployTypes.Units;
using CFCopyFile;

namespace CFDeployTypes
{
  [TUnitName("CFDeployTypes")]
  public class TCFDeployOptions
  {
    /// <summary>
    /// Being internal, this field can be read and written by code in the same assembly without
    /// going through TimeOut, and neither path checks the value.
    /// </summary>
    internal int FTimeOut;
    [Browsable(false)]
    public int TimeOut
    {
      get => FTimeOut;
      [param: In]
      set => FTimeOut = value;
}
    /// <summary>
    /// Defaults to 2000 ms. No lower bound is enforced, and a negative value other than -1 makes
    /// Thread.Sleep throw.
    /// </summary>
    public TCFDeployOptions() => FTimeOut = 2000;

    public void Free() => TObjectHelper.Free(this);

    [return: TAliasType(typeof(ClassReference))]
    public ClassReference ClassType() => TObjectHelper.ClassType(this);
    /// <summary>
    /// These static methods act as class methods: the caller passes the class reference (such as
    /// TCFDeployOptionsClass.Instance) instead of an object.
    /// </summary>
    [TMethod(4)]
    public static string ClassName(TCFDeployOptionsClass Self) => TObjectHelper.ClassName(Self);
    
    [TMethod(4)]
    public static bool ClassNameIs(TCFDeployOptionsClass Self, [In] string Name) =>
      TObjectHelper.ClassNameIs(Self, Name);
    
    [TMethod(4)]
    [return: TAliasType(typeof(ClassReference))]
    public static ClassReference ClassParent(TCFDeployOptionsClass Self) => TObjectHelper.ClassParent(
      Self);

    [TMethod(4)]
    public static Type ClassInfo(TCFDeployOptionsClass Self) => TObjectHelper.ClassInfo(Self);
    
    [TMethod(4)]
    public static bool InheritsFrom(TCFDeployOptionsClass Self, ClassReference AClass) => TObjectHelper
      .InheritsFrom(Self, AClass);

    [TMethod(4)]
    public static System.Reflection.MemberInfo MethodAddress(TCFDeployOptionsClass Self,
      [In] string AName) => TObjectHelper.MethodAddress(Self, AName);

    [TMethod(4)]
    public static string MethodName(TCFDeployOptionsClass Self, System.Reflection.MemberInfo
      ACode) => TObjectHelper.MethodName(Self, ACode);

    public object FieldAddress(
      [In] string AName) => TObjectHelper.FieldAddress(this, AName);
    
    public void Dispatch(ref object Message) => TObjectHelper.Dispatch(this,
      ref Message);

    /// <summary>
    /// Makes sure the unit's type initializer has run before this class is first used.
    /// </summary>
    static TCFDeployOptions() => RuntimeHelpers.RunClassConstructor(
      typeof(CFDeployTypes.Units.CFDeployTypes).TypeHandle);

    [CLSCompliant(false)]
    [ComVisible(false)]
    public class TCFDeployOptionsClass : ClassReference
    {
       public static TCFDeployOptionsClass Instance;
      public TCFDeployOptionsClass() => FInstanceTypeHandle = typeof(TCFDeployOptions)
        .TypeHandle;

      static TCFDeployOptionsClass()
      {
        // Instance is set before the outer type's initializer is triggered.
        Instance = new TCFDeployOptionsClass();
        RuntimeHelpers.RunClassConstructor(typeof(TCFDeployOptions)
          .TypeHandle);
      }

      /// <summary>
      /// Being virtual, this lets code that holds only the class reference build an object, and
      /// each call returns a fresh one with TimeOut at 2000.
      /// </summary>
      public virtual object Create()
        => new TCFDeployOptions();
}}
}
