/*
 * Checks two small Windows Forms apps by driving their real controls, which are reached through
 * their field names. One app adds the chosen combo box name to a list box on each Add click. The
 * other opens with its first skin selected and a header image as wide as the client area.
 */
extern alias FirstApplication;
extern alias SkinForm;
using System.Windows.Forms;
using Xunit;

public class FirstApplicationTests
{
	[Fact]
	public void AddAppendsTheChosenNameEachTimeAndNothingWithoutAChoice()
	{
		using (var form = new FirstApplication::MainForm.frmMain())
		{
			form.Show();
			var names = Forms.Field<ComboBox>(form, "cboxItems");
			var add = Forms.Field<Button>(form, "Button1");
			var list = Forms.Field<ListBox>(form, "lbItems");
			// With nothing chosen in the combo box, Add leaves the list empty. Two clicks after a
			// choice add the same name twice, so duplicates are kept.
			add.PerformClick();
			Assert.Empty(list.Items.Cast());
			names.SelectedItem = "Monty";
			add.PerformClick();
			add.PerformClick();
			Assert.Equal(new object[] { "Monty", "Monty" }, list.Items.Cast());
		}
	}

	[Fact]
	public void SkinFormOpensWithTheFirstSkinAndItsHeaderImage()
	{
		using (var form = new SkinForm::MainForm.frmMain())
		{
			form.Show();
			Assert.Equal("Pocket PC 2003", Forms.Field<ComboBox>(form, "cmBuildProjectSkin").SelectedItem);
			Assert.Equal(form.ClientSize.Width, form.BackgroundImage.Width);
		}
	}
}
