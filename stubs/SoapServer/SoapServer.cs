// Stand-in for the SOAP web services the programs call on the internet (the quote services of
// QuoteOfTheDay, the book price and currency rate services of CF06_Video), which this machine
// cannot reach. One small HTTP server on 127.0.0.1 answers their operations from its own small
// tables. The programs reach it as their HTTP proxy (http_proxy=http://127.0.0.1:PORT), so their
// URLs stay as they are; each connection is served on its own thread, requests kept alive.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace SoapServer
{
	/// <summary>
	/// Start accepts clients on loopback and runs Serve for each one, which repeats ServeOne until
	/// it returns false or an IOException ends the connection. ServeOne reads the request line and
	/// headers, sends 100 Continue when asked, reads exactly Content-Length body bytes and passes
	/// the body to Answer. Answer dispatches on the first Body element's namespace plus local name
	/// and builds the reply with Rpc or Document. An exception there becomes a SOAP Fault sent with
	/// status 500. A rate is to / from in PerDollar, so germany to japan gives 151 / 0.92, which
	/// Number rounds to 164.1304.
	/// </summary>
	public static class Server
	{
		const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";

		/// <summary>The quotes the two quote services pick from: author, then quote.</summary>
		public static readonly string[][] Quotes =
		{
			new[] { "Alan Kay", "The best way to predict the future is to invent it." },
			new[] { "Edsger W. Dijkstra", "Simplicity is prerequisite for reliability." },
			new[] { "Donald Knuth", "Premature optimization is the root of all evil." },
			new[] { "Grace Hopper", "A ship in port is safe, but that is not what ships are built for." },
		};

		/// <summary>Book prices in US dollars by ISBN.</summary>
		public static readonly Dictionary<string, double> Prices = new Dictionary<string, double>
		{
			{ "0672324806", 49.99 },
			{ "0201633612", 54.99 },
			{ "0596007124", 39.95 },
		};

		/// <summary>Units of each country's currency that one US dollar buys.</summary>
		public static readonly Dictionary<string, double> PerDollar = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase)
		{
			{ "united states", 1.0 },
			{ "germany", 0.92 },
			{ "france", 0.92 },
			{ "united kingdom", 0.79 },
			{ "japan", 151.0 },
			{ "canada", 1.36 },
		};

		static readonly Random Pick = new Random();

		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8642;
			Console.WriteLine("SOAP stand-in on http://127.0.0.1:{0}/", Start(port));
			Thread.Sleep(Timeout.Infinite);
		}

		/// <summary>Listens on 127.0.0.1:port (0 picks a free port) and returns the port.</summary>
		public static int Start(int port)
		{
			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}) { IsBackground = true }.Start();
			return ((IPEndPoint)listener.LocalEndpoint).Port;
		}

		static void Serve(TcpClient client)
		{
			using (client)
			using (NetworkStream stream = client.GetStream())
			{
				try
				{
					while (ServeOne(stream)) { }
				}
				catch (IOException) { }
			}
		}

		/// <summary>Reads one request and answers it; false when the client has closed.</summary>
		static bool ServeOne(NetworkStream stream)
		{
			string requestLine = ReadLine(stream);
			if (string.IsNullOrEmpty(requestLine)) return false;
			var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			for (string line = ReadLine(stream); !string.IsNullOrEmpty(line); line = ReadLine(stream))
			{
				int colon = line.IndexOf(':');
				if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
			}
			string value;
			if (headers.TryGetValue("Expect", out value) && value.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
				Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
			int length = headers.TryGetValue("Content-Length", out value) ? int.Parse(value) : 0;
			var body = new byte[length];
			for (int read = 0; read < length; )
			{
				int n = stream.Read(body, read, length - read);
				if (n == 0) return false;
				read += n;
			}
			int status = 200;
			string answer;
			try
			{
				answer = Answer(Encoding.UTF8.GetString(body));
			}
			catch (Exception e)
			{
				status = 500;
				answer = Fault(e.Message);
			}
			byte[] bytes = Encoding.UTF8.GetBytes(answer);
			Write(stream, string.Format("HTTP/1.1 {0} {1}\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: {2}\r\n\r\n",
				status, status == 200 ? "OK" : "Internal Server Error", bytes.Length));
			stream.Write(bytes, 0, bytes.Length);
			return true;
		}

		static string ReadLine(Stream stream)
		{
			var line = new StringBuilder();
			for (int b = stream.ReadByte(); b != -1 && b != '\n'; b = stream.ReadByte())
				if (b != '\r') line.Append((char)b);
			return line.ToString();
		}

		static void Write(Stream stream, string text)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			stream.Write(bytes, 0, bytes.Length);
		}

		/// <summary>Answers the operation named by the first element of the SOAP body.</summary>
		static string Answer(string request)
		{
			var doc = new XmlDocument();
			doc.LoadXml(request);
			var ns = new XmlNamespaceManager(doc.NameTable);
			ns.AddNamespace("soap", Envelope);
			var call = (XmlElement)doc.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
			string op = call.NamespaceURI + " " + call.LocalName;
			string[] quote = Quotes[Pick.Next(Quotes.Length)];
			switch (op)
			{
				case "http://comp getQuote":
					// RPC/encoded, as the client declares it: an untyped getQuoteReturn.
					return Rpc("http://comp", "getQuoteResponse", "getQuoteReturn", null,
						Text(call, "HTMLformat") == "true" ? "<p>" + quote[1] + "</p><p>" + quote[0] + "</p>" : quote[1] + " - " + quote[0]);
				case "http://quotes-two.example GetQuote":
					return Document("<GetQuoteResponse xmlns=\"http://quotes-two.example\"><GetQuoteResult>" +
						"<QuoteOfTheDay>" + Escape(quote[1]) + "</QuoteOfTheDay><Author>" + Escape(quote[0]) + "</Author>" +
						"</GetQuoteResult></GetQuoteResponse>");
				case "urn:bnprice getPrice":
				{
					double price;
					string isbn = Text(call, "isbn");
					if (!Prices.TryGetValue(isbn, out price)) throw new ArgumentException("Unknown ISBN: " + isbn);
					return Rpc("urn:bnprice", "getPriceResponse", "Result", "xsd:float", Number(price));
				}
				case "urn:CurrencyExchangeService getRate":
				{
					double from, to;
					string country1 = Text(call, "country1"), country2 = Text(call, "country2");
					if (!PerDollar.TryGetValue(country1, out from)) throw new ArgumentException("Unknown country: " + country1);
					if (!PerDollar.TryGetValue(country2, out to)) throw new ArgumentException("Unknown country: " + country2);
					return Rpc("urn:CurrencyExchangeService", "getRateResponse", "Result", "xsd:float", Number(to / from));
				}
				default:
					throw new ArgumentException("Unknown operation " + op);
			}
		}

		static string Text(XmlElement call, string name)
		{
			foreach (XmlNode child in call.ChildNodes)
				if (child.LocalName == name) return child.InnerText;
			return "";
		}

		static string Number(double value)
		{
			return Math.Round(value, 4).ToString(System.Globalization.CultureInfo.InvariantCulture);
		}

		static string Escape(string text)
		{
			return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
		}

		static string Rpc(string ns, string response, string part, string type, string value)
		{
			return Document("<ns1:" + response + " xmlns:ns1=\"" + ns + "\" soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">" +
				"<" + part + (type == null ? "" : " xsi:type=\"" + type + "\"") + ">" + Escape(value) + "</" + part + ">" +
				"</ns1:" + response + ">");
		}

		static string Fault(string message)
		{
			return Document("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + Escape(message) + "</faultstring></soap:Fault>");
		}

		static string Document(string body)
		{
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Envelope + "\"" +
				" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
				"<soap:Body>" + body + "</soap:Body></soap:Envelope>";
		}
	}
}
