extern alias QuoteOfTheDay;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class QuoteOfTheDayTests
{
	[Fact]
	public void EachButtonAppendsWhatItsServiceReturned()
	{
		SoapStandIn.Use();
		using (var form = new QuoteOfTheDay::MainForm.frmMain())
		{
			var box = Forms.Field<TextBox>(form, "OutputTextBox");
			string designed = box.Text;
			form.Show();
			Assert.Equal(designed + "\r\n", box.Text);
			Forms.Field<Button>(form, "QuoteOfTheDayButton").PerformClick();
			Assert.Equal(designed + "\r\nSystem.Xml.XmlNode[]\r\n", box.Text);
			Forms.Field<Button>(form, "QuoteOfTheDaySimpleSoapButton").PerformClick();
			string[] added = box.Text.Substring(designed.Length + 2).Split(new[] { "\r\n" }, StringSplitOptions.None);
			Assert.Equal(4, added.Length);
			Assert.Contains(SoapServer.Server.Quotes, q => q[0] == added[1] && q[1] == added[2]);
		}
	}
}
