/*
 * Serves HTTP for the tests on a free loopback port. The constructor picks the port, starts the
 * listener and a background loop. Each request is read into a Received, passed to the handler,
 * queued in Requests, and then answered with the handler's result. Next takes queued requests
 * oldest first, and Dispose closes the listener, which ends the loop.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Tests
{
	/// <summary>
	/// A server on 127.0.0.1 for the tests: it records each request and answers with what the
	/// test's handler returns (status, content type, body).
	/// </summary>
	sealed class TestServer : IDisposable
	{
		public sealed class Received
		{
			public string Method;
			public string PathAndQuery;
			public string Body;
			public string Authorization;
		}

		readonly HttpListener listener = new HttpListener();
		readonly Func<Received, (int status, string contentType, byte[] body)> handler;

		public string Url { get; }
		public BlockingCollection<Received> Requests { get; } = new BlockingCollection<Received>();

		public TestServer(Func<Received, (int status, string contentType, byte[] body)> handler)
		{
			this.handler = handler;
			// Port 0 lets the system choose a free port, and the probe is stopped so the listener
			// can take that port.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Url = "http://127.0.0.1:" + port + "/";
			listener.Prefixes.Add(Url);
			listener.Start();
			Task.Run(Serve);
		}

		/// <summary>
		/// Encodes a text body as UTF-8, for handlers that answer with text.
		/// </summary>
		public static (int, string, byte[]) Text(int status, string contentType, string body)
		{
			return (status, contentType, Encoding.UTF8.GetBytes(body));
		}

		async Task Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				// Once Dispose has closed the listener, GetContextAsync throws and the loop
				// returns.
				try
				{
					context = await listener.GetContextAsync();
				}
				catch (Exception)
				{
					return;
				}
				var request = new Received
				{
					Method = context.Request.HttpMethod,
					PathAndQuery = context.Request.Url.PathAndQuery,
					Body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd(),
					Authorization = context.Request.Headers["Authorization"],
				};
				var answer = handler(request);
				// Recorded before it is answered: the code that asked may look at the requests as soon as it has its answer.
				Requests.Add(request);
				context.Response.StatusCode = answer.status;
				// With a null content type, the response carries none.
				if (answer.contentType != null)
				{
					context.Response.ContentType = answer.contentType;
				}
				context.Response.OutputStream.Write(answer.body, 0, answer.body.Length);
				context.Response.Close();
			}
		}

		public Received Next()
		{
			Received request;
			// Waits up to ten seconds for a request that has not yet been taken.
			if (!Requests.TryTake(out request, TimeSpan.FromSeconds(10)))
			{
				throw new TimeoutException("no request reached the test server");
			}
			return request;
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
