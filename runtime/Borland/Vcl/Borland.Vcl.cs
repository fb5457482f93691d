/*
 * Declares a delegate that compares two strings, and TSoundexLength, a uint subrange from 1 up to
 * int.MaxValue.
 */
namespace Borland.Vcl
{
  using Borland.Delphi;

  public delegate bool TCompareTextProc(string AText, string AOther)
                                       ;
  [TUInt32Subrange(1u, 2147483647u, typeof(uint))]
  [TSubrange]
  public enum TSoundexLength : uint
  {
    MinValue = 1u,
    MaxValue = 2147483647u,
  }
}
