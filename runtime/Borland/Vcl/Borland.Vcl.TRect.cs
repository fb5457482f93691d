/*
 * Integer rectangle given by its four edges, with width and height taken as Right minus Left and
 * Bottom minus Top. Contains treats the right and bottom edges as outside. Intersection and union
 * take the per-edge maximum or minimum through IfThen and return new values. Only the TopLeft and
 * BottomRight setters change the rectangle in place.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
  [StructLayout(LayoutKind.Sequential,Pack=1)]
  public struct TRect
  {
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;

    /// <summary>
    /// Both ATrue and AFalse are evaluated before the call, so each argument must be a plain value.
    /// </summary>
    private static int IfThen(
      [In] bool ATest, 
      [In] int ATrue, 
      [In] int AFalse)
    {
      if (ATest)

        return ATrue;
          else
            return AFalse;
          }

    public static TRect Create(
      [In] int ALeft, 
      [In] int ATop, 
      [In] int ARight, 
      [In] int ABottom)
    {
       TRect s;
           s.Left = ALeft;
           s.Top = ATop;
           s.Right = ARight;
           s.Bottom = ABottom;
      return s;
    }

    public static TRect Create(
      
      [In] TPoint ATopLeft, [In] TPoint ABottomRight) => Create(ATopLeft.X, ATopLeft.Y, ABottomRight.X, ABottomRight.Y);

    /// <summary>
    /// Example: top-left (10,20) with size 30 by 40 gives edges (10,20,40,60).
    /// </summary>
    public static TRect Create(
      
      [In] TPoint ATopLeft, [In] TSize ASize) => Create(ATopLeft.X, ATopLeft.Y, ATopLeft.X + ASize.Width, ATopLeft.Y + ASize.Height);

    /// <summary>
    /// Same arithmetic as the TPoint and TSize overload: Bounds(5,5,10,2) gives (5,5,15,7).
    /// </summary>
    public static TRect Bounds(
      [In] int ALeft, 
      [In] int ATop, 
      [In] int AWidth, 
      [In] int AHeight) => Create(ALeft, ATop, ALeft + AWidth, ATop + AHeight);

    public static TRect Empty() => Create(0, 0, 0, 0);

    /// <summary>
    /// Example: edges (10,20,40,60) give "{X=10,Y=20,Width=30,Height=40}".
    /// </summary>
    public override string ToString() => "{X=" 
    + Left.ToString() + ",Y=" 
    + Top.ToString() + ",Width=" 
    + GetWidth().ToString() + ",Height=" 
    + GetHeight().ToString() + "}";

    /// <summary>
    /// Setting this moves only the top-left corner, so the width and height change while Right and
    /// Bottom stay put.
    /// </summary>
    public TPoint TopLeft
    {
      get => TPoint.Create(Left, Top);

      [param: In]
      set
      {
        Left = value.X;
        Top = value.Y;
      }
    }

    public TPoint BottomRight
    {
      get => TPoint.Create(Right, Bottom);

      [param: In]
      set
      {
        Right = value.X;
        Bottom = value.Y;
      }
    }

    public int GetWidth()=>
      Right - Left;

    public int GetHeight()=>
      Bottom - Top;

    public TSize GetSize() => TSize.Create(GetWidth(), GetHeight());

    /// <summary>
    /// Integer division truncates: Left 10 and width 5 give a center X of 12.
    /// </summary>
    public TPoint GetCenterPoint() => TPoint.Create(GetWidth() / 2 + Left, GetHeight() / 2 + Top);

    public bool IsEmpty()
    {
      int s;
            // Empty when width or height is zero or negative; (5,5,3,10) is empty because Right is
            // less than Left.
            if((
        Right > Left) && (Bottom > Top))
        s=0;
      else
        s=1;
       return s!=0;
    }

    public bool Equals(
      [In] TRect Value)
    {
      int s;
            s=IfThen((
        Left != Value.Left) || (
        Top != Value.Top) || (
        Right != Value.Right) || (
        Bottom != Value.Bottom), 0, 1);
       return s!=0;
    }

    /// <summary>
    /// Compares size only, so rectangles in different places with equal width and height match.
    /// </summary>
    public bool Equals(
      [In] TSize Value) => Value.Equals(GetSize());

    public bool Contains(
      [In] int X, 
      [In] int Y)
    {
      int s;
            // Right and Bottom are exclusive: (0,0,10,10) contains (9,9) but not (10,0).
            if((
        X < Left) || (
        Y < Top) || (
        X >= Right) || (Y >= Bottom))
        s=0;
      else
        s=1;
       return s!=0;
    }

    public bool Contains(
      [In] TPoint Value) => Contains(Value.X, Value.Y);

    public bool Contains(
      [In] TRect Value)
    {
      int s;
            if((
        Value.Left < Left) || (
        Value.Top < Top) || (
        Value.Right >= Right) || (Value.Bottom >= Bottom))
        s=0;
      else
        s=1;
       return s!=0;
    }

    public bool Intersects(
      [In] TRect Other)
    {
      int s;
            // Shared edges don't count: (0,0,10,10) and (10,0,20,10) fail because Right 10 is at
            // most Other.Left 10.
            if((
        Left >= Other.Right) || (
        Right <= Other.Left) || (
        Top >= Other.Bottom) || (Bottom <= Other.Top))
        s=0;
      else
        s=1;
       return s!=0;
    }

    /// <summary>
    /// Takes the larger left and top and the smaller right and bottom; (0,0,10,10) with (5,5,20,20)
    /// gives (5,5,10,10). Disjoint inputs yield an inverted rectangle.
    /// </summary>
    public TRect GetIntersect(
      [In] TRect Other) => Create(
    IfThen((
        Other.Left > Left), Other.Left, Left),
    IfThen((
        Other.Top > Top), Other.Top, Top),
    IfThen((
        Other.Right < Right), Other.Right, Right),
    IfThen((Other.Bottom < Bottom), Other.Bottom, Bottom));

    public bool GetIntersect(
      [In] TRect Other, 
      out TRect AResult)
    {
      AResult = GetIntersect(Other);
            // An inverted or zero-size overlap is replaced by Empty, so the out value is (0,0,0,0)
            // whenever the result is false.
            bool RResult=!AResult.IsEmpty();
      if(!RResult)
         AResult = Empty();
       return RResult;
    }

    public TRect GetUnion(
      [In] TRect Other)
    {
      // Only Other is tested; when it is empty the result is this rectangle as is.
      if(Other.IsEmpty())
        return this;
          else
            return Create(
    IfThen((
        Other.Left < Left), Other.Left, Left),
    IfThen((
        Other.Top < Top), Other.Top, Top), 
    IfThen((
        Other.Right > Right), Other.Right, Right),
    IfThen((Other.Bottom > Bottom), Other.Bottom, Bottom));
          }

    public bool GetUnion(
      [In] TRect Other, 
      out TRect AResult)
    {
      AResult = GetUnion(Other);
            // An empty union is replaced by Empty and reported as false, as in the intersect
            // overload.
            bool RResult=!AResult.IsEmpty();
      if(!RResult)
         AResult = Empty();
       return RResult;
    }

    /// <summary>
    /// Shifts all edges, keeping the size: (1,2,3,4) offset by (10,20) gives (11,22,13,24).
    /// </summary>
    public TRect GetOffset(
      [In] int X, 
      [In] int Y) => Create(Left + X, Top + Y, Right + X, Bottom + Y);

    public TRect GetOffset(
      [In] TPoint Value) => GetOffset(Value.X, Value.Y);

    /// <summary>
    /// Each side moves outward by its delta, so width grows by twice DeltaWidth; (10,10,20,20)
    /// inflated by 2 and 3 gives (8,7,22,23), and negative deltas shrink it.
    /// </summary>
    public TRect GetInflate(
      [In] int DeltaWidth, 
      [In] int DeltaHeight) => Create(Left - DeltaWidth, Top - DeltaHeight, Right + DeltaWidth, Bottom + DeltaHeight);

    public TRect GetInflate(
      [In] TPoint Delta) => GetInflate(Delta.X, Delta.Y);

    /// <summary>
    /// Runs the Types unit's static constructor before first use.
    /// </summary>
    static TRect() => RuntimeHelpers.RunClassConstructor(
      typeof(Borland.Vcl.Units.Types).TypeHandle);
}}
