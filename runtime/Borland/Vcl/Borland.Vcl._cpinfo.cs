/*
 * Packed, sequential layout of the Windows CPINFO structure: the maximum character size in bytes,
 * the default character bytes and the lead-byte range table. The two arrays are null in a default
 * value, and __Initialize__ sizes them to match their marshaling sizes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [StructLayout(LayoutKind.Sequential, Pack=1)]
  public struct _cpinfo
  {
    public uint MaxCharSize;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
    public Byte[] DefaultChar;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=12)]
    public Byte[] LeadByte;

    /// <summary>
    /// Must run before marshaling a fresh value, since fixed-size array fields need arrays of
    /// exactly 12 and 2 bytes.
    /// </summary>
    public void __Initialize__()
    {
      LeadByte =
        new Byte[12];
      DefaultChar =
        new Byte[2];
    }

    /// <summary>
    /// Copying the struct shares its arrays; this gives the copy its own, and it throws if either
    /// array is still null.
    /// </summary>
    public void CloneArrays()
    {
      LeadByte =
        (Byte[])LeadByte.Clone();
      DefaultChar =
        (Byte[])DefaultChar.Clone();
    }

    static _cpinfo() => RuntimeHelpers.RunClassConstructor(
      typeof(Borland.Vcl.Units.Windows).TypeHandle);
}}
