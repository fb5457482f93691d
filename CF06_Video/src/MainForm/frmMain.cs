/*
 * Form that looks up a book's price by ISBN and shows it in US dollars and in the entered
 * country's currency. The Get price click trims both inputs and stops early on an empty ISBN.
 * Otherwise it asks the price service, and only on success asks the rate service; every outcome is
 * written to lblResult.
 */
using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Borland.Delphi;
using Quavorix.WindowsCE;

namespace MainForm
{
	/// <summary>
	/// frmMain - Main form: the price of a book by ISBN, in US dollars and in a country's currency.
	/// </summary>
	[TUnitName("MainForm")]
	public class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbISBN;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbCountry;
		private System.Windows.Forms.Button btGetPrice;
		private System.Windows.Forms.Label lblResult;

		public frmMain()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.tbISBN = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbCountry = new System.Windows.Forms.TextBox();
			this.btGetPrice = new System.Windows.Forms.Button();
			this.lblResult = new System.Windows.Forms.Label();
			ControlHelper.SuspendLayout(this);
			//
			// label1
			//
			label1.Location = new System.Drawing.Point(8, 8);
			label1.Size = new System.Drawing.Size(64, 20);
			ControlHelper.set_Name(label1, "label1");
			label1.Text = "ISBN:";
			//
			// tbISBN
			//
			tbISBN.Location = new System.Drawing.Point(80, 8);
			tbISBN.Size = new System.Drawing.Size(144, 20);
			ControlHelper.set_Name(tbISBN, "tbISBN");
			ControlHelper.set_TabIndex(tbISBN, 0);
			//
			// label2
			//
			label2.Location = new System.Drawing.Point(8, 36);
			label2.Size = new System.Drawing.Size(64, 20);
			ControlHelper.set_Name(label2, "label2");
			label2.Text = "Country:";
			//
			// tbCountry
			//
			tbCountry.Location = new System.Drawing.Point(80, 36);
			tbCountry.Size = new System.Drawing.Size(144, 20);
			ControlHelper.set_Name(tbCountry, "tbCountry");
			ControlHelper.set_TabIndex(tbCountry, 1);
			tbCountry.Text = "united kingdom";
			//
			// btGetPrice
			//
			btGetPrice.Location = new System.Drawing.Point(80, 64);
			btGetPrice.Size = new System.Drawing.Size(144, 23);
			ControlHelper.set_Name(btGetPrice, "btGetPrice");
			ControlHelper.set_TabIndex(btGetPrice, 2);
			btGetPrice.Text = "Get price";
			btGetPrice.Click += new EventHandler(this.btGetPrice_Click);
			//
			// lblResult
			//
			lblResult.Location = new System.Drawing.Point(8, 100);
			lblResult.Size = new System.Drawing.Size(216, 80);
			ControlHelper.set_Name(lblResult, "lblResult");
			//
			// frmMain
			//
			ClientSize = new System.Drawing.Size(232, 184);
			Controls.AddRange(new System.Windows.Forms.Control[] {
				lblResult,
				btGetPrice,
				tbCountry,
				label2,
				tbISBN,
				label1 });
			MinimizeBox = false;
			ControlHelper.set_Name(this, "frmMain");
			Text = "CF06_Video";
			ControlHelper.ResumeLayout(this, false);
		}

		/// <summary>
		/// Asks the book price service for the price in US dollars, then the currency service for
		/// the rate from the United States to the country, and shows both amounts.
		/// </summary>
		private void btGetPrice_Click(object sender, EventArgs e)
		{
			string ISBN = tbISBN.Text.Trim();
			if (ISBN.Length == 0)
			{
				lblResult.Text = "Please enter an ISBN.";
				return;
			}
			float Price;
			try
			{
				// A SoapException from the price call is taken as an unknown ISBN; the rate call
				// below has no handler, so its exceptions leave this method.
				Price = new dormerix.bnprice().getPrice(ISBN);
			}
			catch (SoapException)
			{
				lblResult.Text = String.Format("Unknown ISBN: {0}", ISBN);
				return;
			}
			string Country = tbCountry.Text.Trim();
			float Rate = new xmethods.CurrencyExchangeService().getRate("united states", Country);
			// With Price 54.99 and Rate 1.36, the product 74.7864 prints as 74.79, while the rate
			// keeps its default format.
			lblResult.Text = String.Format("{0:0.00} US dollars\r\n{1:0.00} in {2} (rate {3})", Price, Price * Rate, Country, Rate);
		}

		static frmMain()
		{
			TRuntimeHelpersHelper.RunClassConstructor(typeof(MainForm.Units.MainForm).TypeHandle);
		}
	}
}
