/*
 * Checks that each of the form's two service buttons appends its result to the output box as new
 * lines, and that showing the form appends one line break. The first test relies on
 * SoapStandIn.Use and expects lines from SoapServer.Server.Quotes. The second points the default
 * web proxy at a local listener whose answers hold no value, and it restores the proxy afterwards.
 */
extern alias QuoteOfTheDay;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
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
			// The designed text is read before Show, because showing the form appends a line break
			// to it.
			string designed = box.Text;
			form.Show();
			Assert.Equal(designed + "\r\n", box.Text);
			Forms.Field<Button>(form, "QuoteOfTheDayButton").PerformClick();
			// The first button writes the type name of the node array the service returned.
			Assert.Equal(designed + "\r\nSystem.Xml.XmlNode[]\r\n", box.Text);
			Forms.Field<Button>(form, "QuoteOfTheDaySimpleSoapButton").PerformClick();
			// Skipping the designed text and its added "\r\n" leaves four pieces: the node array
			// line, the quote's two lines and an empty tail after the last break. The two middle
			// pieces must match one pair in SoapServer.Server.Quotes.
			string[] added = box.Text.Substring(designed.Length + 2).Split(new[] { "\r\n" }, StringSplitOptions.None);
			Assert.Equal(4, added.Length);
			Assert.Contains(SoapServer.Server.Quotes, q => q[0] == added[1] && q[1] == added[2]);
		}
	}

	[Fact]
	public void ServicesThatReturnNoValueAppendEmptyLines()
	{
		// Requests go through the proxy to the local listener, and the finally block puts the
		// saved proxy back for later tests.
		IWebProxy standIn = WebRequest.DefaultWebProxy;
		WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + EmptyService() + "/");
		try
		{
			using (var form = new QuoteOfTheDay::MainForm.frmMain())
			{
				var box = Forms.Field<TextBox>(form, "OutputTextBox");
				string designed = box.Text;
				form.Show();
				Forms.Field<Button>(form, "QuoteOfTheDayButton").PerformClick();
				Forms.Field<Button>(form, "QuoteOfTheDaySimpleSoapButton").PerformClick();
				// One break comes from Show, one empty line from the first button and two from the
				// second, giving four breaks in all.
				Assert.Equal(designed + "\r\n\r\n\r\n\r\n", box.Text);
			}
		}
		finally
		{
			WebRequest.DefaultWebProxy = standIn;
		}
	}

	/// <summary>Answers each quote call on 127.0.0.1 with a response that holds no value; returns its port.</summary>
	static int EmptyService()
	{
		// Port 0 lets the system choose a free port, which is read back from LocalEndpoint and
		// returned.
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		new Thread(() =>
		{
			while (true)
				using (TcpClient client = listener.AcceptTcpClient())
				using (NetworkStream stream = client.GetStream())
				{
					var reader = new StreamReader(stream, Encoding.ASCII);
					int length = 0;
					// Headers are read up to the blank line. Content-Length sets how much body to
					// read. An Expect 100-continue header is answered at once, so the client sends
					// its body.
					for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
						if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15));
						else if (line.EndsWith("100-continue")) Send(stream, "HTTP/1.1 100 Continue\r\n\r\n");
					var body = new char[length];
					// Read may return fewer characters than asked for, so the loop keeps reading
					// until the whole body has arrived.
					for (int read = 0; read < length; ) read += reader.Read(body, read, length - read);
					// A body that names getQuote gets a nil getQuoteReturn; any other call gets an
					// empty GetQuoteResponse.
					string result = new string(body).Contains("getQuote")
						? "<ns1:getQuoteResponse xmlns:ns1=\"http://comp\"><getQuoteReturn xsi:nil=\"true\"/></ns1:getQuoteResponse>"
						: "<GetQuoteResponse xmlns=\"http://quotes-two.example\"/>";
					string xml = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><soap:Body>" + result + "</soap:Body></soap:Envelope>";
					// The text is ASCII, so xml.Length equals the byte count. Connection: close
					// ends each exchange before the next connection is accepted.
					Send(stream, "HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nConnection: close\r\nContent-Length: " + xml.Length + "\r\n\r\n" + xml);
				}
		}) { IsBackground = true }.Start();
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	static void Send(Stream stream, string text)
	{
		byte[] bytes = Encoding.ASCII.GetBytes(text);
		stream.Write(bytes, 0, bytes.Length);
	}
}
