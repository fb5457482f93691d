/*
 * Checks the screen rotation sample against a display set up through environment variables. Each
 * test gets its own temp file, in which an applied rotation is written as its angle and a newline.
 * Display sets the angles the display accepts and clears ScreenRotationSupport's cached flag, so
 * the next query reads them again. The constructor runs before each test and Dispose clears the
 * angles and deletes the file.
 */
extern alias ScreenRotation;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Garvezo.WindowsCE;
using Xunit;
using frmMain = ScreenRotation::MainForm.frmMain;

public class ScreenRotationTests : IDisposable
{
	readonly string StateFile = Path.GetTempFileName();

	public ScreenRotationTests()
	{
		Environment.SetEnvironmentVariable("COREDLL_DISPLAY_ORIENTATION_FILE", StateFile);
		Display("90,180,270");
	}

	public void Dispose()
	{
		Environment.SetEnvironmentVariable("COREDLL_DISPLAY_ROTATIONS", null);
		File.Delete(StateFile);
	}

	/// <summary>Sets the stand-in display's angles and lets the next query ask it again.</summary>
	static void Display(string Rotations)
	{
		Environment.SetEnvironmentVariable("COREDLL_DISPLAY_ROTATIONS", Rotations);
		// Support is worked out once and cached in a static field. Without this reset, a later
		// test would reuse the angles an earlier test saw.
		typeof(ScreenRotationSupport).GetField("FRotationSupportedCalculated", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
	}

	[Fact]
	public void CheckListsTheSupportedAnglesAndRotateTurnsTheDisplay()
	{
		using (var form = new frmMain())
		{
			form.Show();
			var angles = Forms.Field<ListBox>(form, "AnglesListBox");
			var rotate = Forms.Field<Button>(form, "RotateScreenButton");
			Forms.Field<Button>(form, "CheckRotationSupportButton").PerformClick();
			// DMDO_0 is always listed, followed by each angle the display accepts.
			Assert.Equal(new object[] { DisplayOrientation.DMDO_0, DisplayOrientation.DMDO_90, DisplayOrientation.DMDO_180, DisplayOrientation.DMDO_270 }, angles.Items.Cast());
			Assert.True(rotate.Enabled);
			rotate.PerformClick();
			// With no angle selected, Rotate writes nothing.
			Assert.Equal("", File.ReadAllText(StateFile));
			angles.SelectedItem = DisplayOrientation.DMDO_270;
			rotate.PerformClick();
			Assert.Equal("270\n", File.ReadAllText(StateFile));
		}
	}

	[Fact]
	public void ADisplayWithoutRotationIsReportedAndRotateStaysDisabled()
	{
		Display("none");
		using (var form = new frmMain())
		{
			form.Show();
			string message = null;
			// The click shows a message box and returns only after the box is closed. The timer's
			// Tick runs while the box is up, reads its text, closes it and stops itself.
			var closer = new Timer { Interval = 200 };
			closer.Tick += (s, e) =>
			{
				foreach (Form open in Application.OpenForms)
					if (open != form)
					{
						message = (string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open);
						open.Close();
						closer.Stop();
						return;
					}
			};
			closer.Start();
			Forms.Field<Button>(form, "CheckRotationSupportButton").PerformClick();
			Assert.Equal("no screen rotation support", message);
			Assert.False(Forms.Field<Button>(form, "RotateScreenButton").Enabled);
			// DMDO_0 & 0 is the empty flag value, since no angle is supported at all.
			Assert.Equal(DisplayOrientations.DMDO_0 & 0, ScreenRotationSupport.RotationsSupported(ScreenRotationSupport.ScreenRotationSupportFactory.Instance));
		}
	}

	[Fact]
	public void AnAngleTheDisplayRejectsRaisesTheErrorCode()
	{
		// The display accepts only 90, so asking for 270 throws with the failing call's error code
		// and leaves the file empty.
		Display("90");
		var e = Assert.Throws<ScreenRotationSupportException>(() =>
			ScreenRotationSupport.RotateScreen(ScreenRotationSupport.ScreenRotationSupportFactory.Instance, DisplayOrientation.DMDO_270));
		Assert.Equal("ChangeDisplaySettingsEx failed with error code -2", e.Message);
		Assert.Equal("", File.ReadAllText(StateFile));
	}

	[Fact]
	public void ADisplayThatTurnsTo90And270ButNot180ListsBoth()
	{
		Display("90,270");
		// The result is a flag set that always includes DMDO_0, so a display with 90 and 270
		// reports three flags.
		Assert.Equal(DisplayOrientations.DMDO_0 | DisplayOrientations.DMDO_90 | DisplayOrientations.DMDO_270,
			ScreenRotationSupport.RotationsSupported(ScreenRotationSupport.ScreenRotationSupportFactory.Instance));
	}
}
