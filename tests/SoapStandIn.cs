using System.Net;

/// <summary>Starts the SOAP stand-in once for the test run and makes it the HTTP proxy.</summary>
static class SoapStandIn
{
	static readonly object Gate = new object();
	static bool Started;

	public static void Use()
	{
		lock (Gate)
		{
			if (Started) return;
			int port = SoapServer.Server.Start(0);
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port + "/");
			Started = true;
		}
	}
}
