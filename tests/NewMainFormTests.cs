/*
 * Checks a form where Add appends the typed text to a list, empties the box and returns focus to
 * it. A menu item closes the form, and the soft keyboard is enabled only while the text box has
 * focus.
 */
extern alias NewMainForm;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using Xunit;

public class NewMainFormTests
{
	[Fact]
	public void AddAppendsTheTypedItemEmptiesTheBoxAndKeepsItsFocus()
	{
		using (var form = new NewMainForm::NewMainForm.Form1())
		{
			form.Show();
			var box = Forms.Field<TextBox>(form, "tbItem");
			var add = Forms.Field<Button>(form, "Button1");
			var list = Forms.Field<ListBox>(form, "lbItems");
			box.Text = "apple";
			add.PerformClick();
			// The second click comes after the box was emptied, so it adds nothing and the list
			// keeps a single "apple".
			add.PerformClick();
			Assert.Equal(new object[] { "apple" }, list.Items.Cast());
			Assert.Equal("", box.Text);
			Assert.True(box.Focused);
		}
	}

	[Fact]
	public void MenuExitClosesTheForm()
	{
		// The menu item disposes the form, so no using block is needed.
		var form = new NewMainForm::NewMainForm.Form1();
		form.Show();
		Forms.Field<MenuItem>(form, "MenuItem1").PerformClick();
		Assert.True(form.IsDisposed);
	}

	[Fact]
	public void FocusOnTheTextBoxSwitchesTheSoftKeyboard()
	{
		using (var form = new NewMainForm::NewMainForm.Form1())
		{
			form.Show();
			var panel = Forms.Field<InputPanel>(form, "FInputPanel");
			// The button is focused first so that the later focus on the text box is a real
			// change.
			Forms.Field<Button>(form, "Button1").Focus();
			Assert.False(panel.Enabled);
			Forms.Field<TextBox>(form, "tbItem").Focus();
			Assert.True(panel.Enabled);
			Forms.Field<Button>(form, "Button1").Focus();
			Assert.False(panel.Enabled);
		}
	}
}
