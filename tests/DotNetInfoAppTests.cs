/*
 * Tests for the DotNetInfoApp main form's info listing and for metaclass lookup through
 * GetClassOf, GetMetaType and GetMetaClass. Each lookup is expected to return the class's static
 * Instance.
 */
extern alias DotNetInfoApp;
using System;
using System.Windows.Forms;
using Xunit;

public class DotNetInfoAppTests
{
	[Fact]
	public void ShowInfoListsEachEntryOnItsOwnLineAndAgainOnASecondClick()
	{
		using (var form = new DotNetInfoApp::MainForm.frmMain())
		{
			form.Show();
			var button = Forms.Field<Button>(form, "Button1");
			var box = Forms.Field<TextBox>(form, "TextBox1");
			button.PerformClick();
			string first = box.Text;
			// The text ends in CRLF, so its ten lines split into eleven parts, the last one empty.
			string[] lines = first.Split(new[] { "\r\n" }, StringSplitOptions.None);
			Assert.Equal(11, lines.Length);
			Assert.StartsWith("Name\t:\t", lines[0]);
			Assert.StartsWith("Version\t:\t", lines[1]);
			Assert.StartsWith("ExecutablePath:\t", lines[2]);
			Assert.EndsWith(".exe", lines[2]);
			Assert.Equal(new[] { "Compiled for:", "  Compact Framework", "  with CF define" }, new[] { lines[3], lines[4], lines[5] });
			Assert.Equal("GC.MaxGeneration:\t" + GC.MaxGeneration, lines[6]);
			Assert.Equal("OSVersion:\t" + Environment.OSVersion, lines[7]);
			Assert.Equal("CLR Version:\t" + Environment.Version, lines[8]);
			Assert.Equal("CF Version:\tunknown CF version", lines[9]);
			Assert.Equal("", lines[10]);
			button.PerformClick();
			// An identical result after the second click shows that the click replaces the box's
			// text rather than appending to it.
			Assert.Equal(first, box.Text);
		}
	}

	/// <summary>
	/// A type outside the app with its metaclass nested inside it, used to check GetMetaClass on an
	/// arbitrary type handle.
	/// </summary>
	public class Probe
	{
		public class MetaProbe : Borland.Delphi.ClassReference
		{
			public static MetaProbe Instance = new MetaProbe();
		}
	}

	[Fact]
	public void AClassesOwnMetaclassIsFoundForAnObjectAHandleAndItself()
	{
		var meta = DotNetInfoApp::MainForm.frmMain.MetafrmMain.Instance;
		using (var form = new DotNetInfoApp::MainForm.frmMain())
			Assert.Same(meta, Borland.Delphi.Units.System.GetClassOf(form));
		Assert.Same(meta, Borland.Delphi.Units.System.GetMetaType(typeof(DotNetInfoApp::MainForm.frmMain.MetafrmMain).TypeHandle));
		Assert.Same(Probe.MetaProbe.Instance, Borland.Delphi.Units.System.GetMetaClass(typeof(Probe).TypeHandle));
	}
}
