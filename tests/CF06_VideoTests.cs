/*
 * Tests that drive the CF06_Video form end to end. Ask sets the private ISBN and country boxes
 * through Forms.Field, clicks Get price, and returns the result label's text. Each test calls
 * SoapStandIn.Use before asking.
 */
extern alias CF06_Video;
using System.Net;
using System.Windows.Forms;
using Xunit;

public class CF06_VideoTests
{
	static string Ask(string ISBN, string Country)
	{
		using (var form = new CF06_Video::MainForm.frmMain())
		{
			form.Show();
			Forms.Field<TextBox>(form, "tbISBN").Text = ISBN;
			Forms.Field<TextBox>(form, "tbCountry").Text = Country;
			Forms.Field<Button>(form, "btGetPrice").PerformClick();
			return Forms.Field<Label>(form, "lblResult").Text;
		}
	}

	[Fact]
	public void ShowsThePriceInDollarsAndConvertedToTheCountry()
	{
		SoapStandIn.Use();
		// 54.99 times 1.36 is 74.7864, which the 0.00 format shows as 74.79.
		Assert.Equal("54.99 US dollars\r\n74.79 in canada (rate 1.36)", Ask("0201633612", "canada"));
	}

	[Fact]
	public void AnUnknownISBNIsReportedAsSuch()
	{
		SoapStandIn.Use();
		Assert.Equal("Unknown ISBN: 1234567890", Ask("1234567890", "japan"));
	}

	[Fact]
	public void AnEmptyISBNIsReportedWithoutACall()
	{
		SoapStandIn.Use();
		IWebProxy standIn = WebRequest.DefaultWebProxy;
		// A call would go to a proxy that is not there and fail.
		WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1/");
		try
		{
			Assert.Equal("Please enter an ISBN.", Ask("  ", "japan"));
		}
		finally
		{
			// Restores the earlier default proxy even when the assertion fails, so later tests are
			// unaffected.
			WebRequest.DefaultWebProxy = standIn;
		}
	}
}
