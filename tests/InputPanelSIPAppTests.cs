/*
 * Drives the input panel sample's three forms through their controls. The main form's two buttons
 * open the entry form and the about box, and the about box shows the product name and version. The
 * entry form rebuilds a full name from its three boxes and mirrors the boxes in a list. It also
 * keeps the soft keyboard, a check box and text box focus in step with one another.
 */
extern alias InputPanelSIPApp;
using System.Linq;
using System.Windows.Forms;
using Garvezo.WindowsCE;
using Microsoft.WindowsCE.Forms;
using Xunit;
using AboutForm = InputPanelSIPApp::AboutFormUnit.AboutForm;
using MainForm = InputPanelSIPApp::MainFormUnit.frmMain;
using SIPForm = InputPanelSIPApp::SIPFormUnit.SIPForm;

public class InputPanelSIPAppTests
{
	[Fact]
	public void TheMainFormOpensTheSIPFormAndTheAboutForm()
	{
		using (var main = new MainForm())
		{
			main.Show();
			Forms.Field<Button>(main, "Button1").PerformClick();
			Forms.Field<Button>(main, "Button2").PerformClick();
			// Both forms are still open after the clicks, so Application.OpenForms holds them in
			// opening order once the main form is filtered out. Closing them afterwards keeps them
			// from lingering into later tests.
			var opened = Application.OpenForms.Cast<Form>().Where(f => f != main).ToList();
			Assert.Equal(new[] { typeof(SIPForm), typeof(AboutForm) }, opened.Select(f => f.GetType()));
			opened.ForEach(f => f.Close());
		}
	}

	[Fact]
	public void TheAboutFormShowsNameAndVersionAndOKClosesIt()
	{
		// Not in a using block, because the OK button closes the form and IsDisposed then proves
		// it was disposed.
		var about = new AboutForm();
		about.Show();
		Assert.Equal(ApplicationHelperEx.ProductName, Forms.Field<Label>(about, "Label1").Text);
		Assert.Equal("Version " + ApplicationHelperEx.ProductVersion, Forms.Field<Label>(about, "Label2").Text);
		Forms.Field<Button>(about, "Button1").PerformClick();
		Assert.True(about.IsDisposed);
	}

	[Fact]
	public void FullIsTheTrimmedNonBlankPartsAndTheListMirrorsTheBoxes()
	{
		using (var form = new SIPForm())
		{
			form.Show();
			var full = Forms.Field<TextBox>(form, "TextBox4");
			var list = Forms.Field<ListBox>(form, "ListBox1");
			Assert.Equal("John A. Doe", full.Text);
			Assert.Equal(new object[] { "John", "A.", "Doe", "John A. Doe" }, list.Items.Cast());
			// Parts are trimmed and blank parts are skipped: " Jane ", "  " and "Doe" give "Jane
			// Doe". The list still holds each box's raw text, followed by the full name.
			Forms.Field<TextBox>(form, "TextBox2").Text = "  ";
			Forms.Field<TextBox>(form, "TextBox1").Text = " Jane ";
			Assert.Equal("Jane Doe", full.Text);
			Assert.Equal(new object[] { " Jane ", "  ", "Doe", "Jane Doe" }, list.Items.Cast());
		}
	}

	[Fact]
	public void TheSoftKeyboardFollowsTheCheckBoxAndTheFocusAndCloseShutsItDown()
	{
		// Button1 closes and disposes this form, so it is not wrapped in using.
		var form = new SIPForm();
		form.Show();
		var panel = Forms.Field<InputPanel>(form, "FInputPanel");
		var sip = Forms.Field<CheckBox>(form, "CheckBox1");
		var first = Forms.Field<TextBox>(form, "TextBox1");
		// Focus on the check box turns the panel off. Checking the box turns it on, and turning
		// the panel off clears the box, so the two mirror each other both ways. Focus on a text
		// box turns both back on.
		sip.Focus();
		Assert.False(panel.Enabled);
		sip.CheckState = CheckState.Checked;
		Assert.True(panel.Enabled);
		panel.Enabled = false;
		Assert.False(sip.Checked);
		first.Focus();
		Assert.True(panel.Enabled && sip.Checked);
		sip.Focus();
		Assert.False(panel.Enabled);
		first.Focus();
		// Closing the form must also leave the soft keyboard off.
		Forms.Field<Button>(form, "Button1").PerformClick();
		Assert.True(form.IsDisposed);
		Assert.False(panel.Enabled);
	}
}
