/*
 * Width and height pair, laid out sequentially with no padding for interop, with cx and cy as
 * read-write aliases of the two fields. Its IsEmpty rule differs from TRect's, and its Equals
 * overloads compare both values exactly.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [StructLayout(LayoutKind.Sequential, Pack=1)]
  public struct TSize
  {
    public int Width;
    public int Height;

    public static TSize Create(
      [In] int AW, [In] int AH)
    {
       TSize s;
           s.Width = AW;
           s.Height = AH;
      return s;
    }

    public static TSize Empty() => Create(0, 0);

    public override string ToString() => "{Width=" 
    + Width.ToString() + ",Height=" 
    + Height.ToString() + "}";

    public int cx
    {
      get => Width;

      [param: In]
      set => Width = value;
    }

    public int cy
    {
      get => Height;

      [param: In]
      set => Height = value;
    }

    public bool IsEmpty()
    {
      int s;
            // Empty only when neither value is positive: (5,0) is not empty here, though a TRect
            // of that size is.
            if((Width > 0) || (Height > 0))
        s=0;
      else
        s=1;
       return s!=0;
    }

    public bool Equals(
      [In] int AW, 
      [In] int AH)
    {
      int s;
            if((Width != AW) || (Height != AH))
        s=0;
      else
        s=1;
       return s!=0;
    }

    /// <summary>
    /// Forwards to the integer overload, so both Equals overloads compare the same way.
    /// </summary>
    public bool Equals(
      [In] TSize Value) => Equals(Value.Width, Value.Height);

    static TSize() => RuntimeHelpers.RunClassConstructor(
      typeof(Borland.Vcl.Units.Types).TypeHandle);
}}
