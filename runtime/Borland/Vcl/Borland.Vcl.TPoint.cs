/*
 * Pair of integer coordinates, laid out sequentially with no padding for interop. IsEmpty is true
 * only at (0,0) and IsInvalid only at (-1,-1). Both Equals overloads compare X and Y exactly.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [StructLayout(LayoutKind.Sequential,Pack=1)]
  public struct TPoint
  {
    public int X;
    public int Y;

    public static TPoint Create(
      [In] int AX, [In] int AY)
    {
       TPoint s;
           s.X = AX;
           s.Y = AY;
      return s;
    }

    public static TPoint Empty() => Create(0, 0);

    /// <summary>
    /// Example: X 3, Y -4 gives "{X=3,Y=-4}".
    /// </summary>
    public override string ToString() => "{X=" 
    + X.ToString() + ",Y=" + Y.ToString() + "}";

    public int Left() => X;

    public int Top() => Y;

    public bool IsEmpty()
    {
      int s;
            // Any nonzero coordinate makes the point non-empty, so (0,5) is not empty.
            if((X != 0) || (Y != 0))
        s=0;
      else
        s=1;
       return s!=0;
    }

    public bool IsInvalid()
    {
      int s;
            // Both coordinates must be -1; (-1,0) is not invalid.
            if((X != -1) || (
        Y != -1))
        s=0;
      else
        s=1;
       return s!=0;
    }

    public bool Equals(
      [In] int AX, [In] int AY)
    {
      int s;
            if((X != AX) || (Y != AY))
        s=0;
      else
        s=1;
       return s!=0;
    }

    public bool Equals(
      [In] TPoint Value)
    {
      int s;
            if((X != Value.X) || (Y != Value.Y))
        s=0;
      else
        s=1;
       return s!=0;
    }

    static TPoint() => RuntimeHelpers.RunClassConstructor(
      typeof(Borland.Vcl.Units.Types).TypeHandle);
}
}
