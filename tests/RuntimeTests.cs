/*
 * Checks runtime helpers: ordinal string comparison, printf-style Format, path delimiters,
 * resource text lookup and Val parsing. It also covers class references for types, message
 * dispatch to attributed handler methods, and running a type's static constructor on demand.
 */
using System;
using Borland.Delphi;
using Borland.Vcl.Units;
using Xunit;
using DelphiSystem = Borland.Delphi.Units.System;

public class RuntimeTests
{
	[Fact]
	public void CompareStringsIsOrdinalWithNullAsEmpty()
	{
		// A null string compares equal to an empty one. Comparison is by character code, so "B"
		// (66) sorts before "a" (97), and results are exactly -1, 0 or 1.
		Assert.Equal(0, DelphiSystem.CompareStrings(null, ""));
		Assert.Equal(-1, DelphiSystem.CompareStrings("ab", "abc"));
		Assert.Equal(1, DelphiSystem.CompareStrings("b", "a"));
		Assert.Equal(-1, DelphiSystem.CompareStrings("B", "a"));
	}

	[Fact]
	public void FormatFillsStringAndIntegerSlots()
	{
		Assert.Equal("x=abc, n=-7", SysUtils.Format("x=%s, n=%d", new object[] { "abc", -7 }));
	}

	[Fact]
	public void FormatRejectsAnInvalidFormatWithItsResourceText()
	{
		// %q is not a known specifier, so Format throws with the resource text.
		var e = Assert.Throws<FormatException>(() => SysUtils.Format("%q", new object[] { 1 }));
		Assert.Equal("Format string is invalid", e.Message);
	}

	[Fact]
	public void IncludeTrailingPathDelimiterAddsOnlyOnce()
	{
		Assert.Equal("/tmp/", SysUtils.IncludeTrailingPathDelimiter("/tmp"));
		Assert.Equal("/tmp/", SysUtils.IncludeTrailingPathDelimiter("/tmp/"));
	}

	[Fact]
	public void ResourceStringsAreFoundByKey()
	{
		// Keys take the form "namespace:Name". The ClassHelpers wrapper fills the {0} slot with
		// its argument, and an unknown key yields null.
		Assert.Equal("{0} is not supported in the .NET Compact Framework.",
			DelphiSystem.LoadResString(typeof(DelphiSystem), "Garvezo.WindowsCE.ClassHelpers:SNETCFDoesNotSupportReadingStringProperty"));
		Assert.Equal("Control.Name is not supported in the .NET Compact Framework.",
			Garvezo.WindowsCE.Units.ClassHelpers.NETCFDoesNotSupportReadingStringProperty("Control.Name"));
		Assert.Null(DelphiSystem.LoadResString(typeof(DelphiSystem), "Borland.Delphi.System:NoSuchKey"));
	}

	[Fact]
	public void ValReportsWhereParsingStopped()
	{
		int code = 0;
		// A leading "$" means hex, so "$FF" is 255, and code 0 means the whole text parsed. For
		// "12x", code 3 is the 1-based position of the "x" where parsing stopped. A sign may come
		// before the "$".
		Assert.Equal(255, DelphiSystem.Val("$FF", ref code));
		Assert.Equal(0, code);
		DelphiSystem.Val("12x", ref code);
		Assert.Equal(3, code);
		Assert.Equal(-255, DelphiSystem.Val("-$FF", ref code));
		Assert.Equal(0, code);
	}

	[Fact]
	public void ClassReferencesKnowNameParentAndAncestry()
	{
		// A class reference can come from a type handle or from an instance. Assert.Same shows
		// both ways return one shared object per type.
		ClassReference argument = DelphiSystem.GetMetaClass(typeof(ArgumentException).TypeHandle);
		ClassReference exception = DelphiSystem.GetClassOf(new Exception());
		Assert.Equal("ArgumentException", TObjectHelper.ClassName(argument));
		Assert.Equal("SystemException", TObjectHelper.ClassName(TObjectHelper.ClassParent(argument)));
		Assert.True(TObjectHelper.InheritsFrom(argument, exception));
		Assert.False(TObjectHelper.InheritsFrom(exception, argument));
		Assert.Same(argument, TObjectHelper.ClassType(new ArgumentException()));
	}

	class Receiver
	{
		/// <summary>
		/// Handles a message of any type whose ID is int.MaxValue, taking it as a long.
		/// </summary>
		[MessageMethod(int.MaxValue)]
		void Handle(ref long Message) { Message += 1; }
	}

	[Fact]
	public void DispatchHandsAConvertedMessageBackInItsOwnType()
	{
		// An int message's ID is its type's first public field, int.MaxValue.
		object message = 5;
		TObjectHelper.Dispatch(new Receiver(), ref message);
		// The int 5 is handed over as a long, raised to 6 and returned boxed as an int again, or
		// Equal against the int 6 would fail.
		Assert.Equal(6, message);
	}

	/// <summary>
	/// Stays false until Unit's static constructor runs, and nothing touches Unit before the call
	/// below.
	/// </summary>
	static bool UnitRan;

	static class Unit
	{
		static Unit() { UnitRan = true; }
	}

	[Fact]
	public void RunClassConstructorRunsTheUnitsInitialisation()
	{
		Assert.False(UnitRan);
		TRuntimeHelpersHelper.RunClassConstructor(typeof(Unit).TypeHandle);
		Assert.True(UnitRan);
	}
}
