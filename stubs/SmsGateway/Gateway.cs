// A stand-in for Clickatell's HTTP API and the salon's SMS web gateway: one small HTTP server on 127.0.0.1 that keeps and prints every message it is sent.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace SmsGateway
{
	public class Message
	{
		public int Id { get; internal set; }
		public string To { get; internal set; }
		public string Text { get; internal set; }
	}

	/// <summary>
	/// Answers Clickatell's /http/sendmsg, the salon gateway's smssend.aspx and smsgetreply.aspx,
	/// and /reply?mobile_number=..&amp;text=.., by which a phone network hands in a client's reply;
	/// the next smsgetreply.aspx for that number gives it out. Requests may come directly or as a
	/// proxy's absolute URL.
	/// </summary>
	public class Gateway
	{
		private TcpListener listener;
		private List<Message> messages = new List<Message>();
		private Dictionary<string, Queue<Message>> replies = new Dictionary<string, Queue<Message>>();
		private int lastId;

		public Gateway(int port)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
		}

		/// <summary>
		/// The port listened on, once started (a port of 0 takes a free one).
		/// </summary>
		public int Port
		{
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		/// <summary>
		/// Every message sent so far, oldest first.
		/// </summary>
		public List<Message> Messages
		{
			get { lock (messages) return new List<Message>(messages); }
		}

		public void Start()
		{
			listener.Start();
			Thread thread = new Thread(Listen);
			thread.IsBackground = true;
			thread.Start();
		}

		public void Stop()
		{
			listener.Stop();
		}

		private void Listen()
		{
			try
			{
				while (true)
				{
					using (TcpClient client = listener.AcceptTcpClient())
						Serve(client.GetStream());
				}
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
		}

		private void Serve(NetworkStream stream)
		{
			StreamReader reader = new StreamReader(stream, Encoding.ASCII);
			string[] request = (reader.ReadLine() ?? "").Split(' ');
			while (!String.IsNullOrEmpty(reader.ReadLine()))
			{
			}
			string target = request.Length > 1 ? request[1] : "/";
			if (target.StartsWith("http://"))
				target = new Uri(target).PathAndQuery;
			int mark = target.IndexOf('?');
			string path = (mark < 0 ? target : target.Substring(0, mark)).ToLower();
			NameValueCollection query = HttpUtility.ParseQueryString(mark < 0 ? "" : target.Substring(mark + 1));

			string status = "200 OK";
			string body;
			if (path.EndsWith("/http/sendmsg"))
			{
				Message sent = Send(query);
				body = sent == null ? "ERR: 001, Authentication failed" : "ID: " + sent.Id;
			}
			else if (path.EndsWith("/smssend.aspx"))
			{
				Message sent = Send(query);
				body = sent == null ? "Status: Error\n<error_message>Authentication failed</error_message>" : "Status: Success\n<smsid>" + sent.Id + "</smsid>";
			}
			else if (path.EndsWith("/smsgetreply.aspx"))
				body = GetReply(query["mobile_number"] ?? "");
			else if (path.EndsWith("/reply"))
				body = TakeReply(query["mobile_number"] ?? "", query["text"] ?? "");
			else
			{
				status = "404 Not Found";
				body = "Not found";
			}

			byte[] content = Encoding.UTF8.GetBytes(body);
			byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
			stream.Write(head, 0, head.Length);
			stream.Write(content, 0, content.Length);
			stream.Flush();
		}

		/// <summary>
		/// Keeps and prints the message, or gives null when user, password or api_id is missing.
		/// </summary>
		private Message Send(NameValueCollection query)
		{
			if (String.IsNullOrEmpty(query["user"]) || String.IsNullOrEmpty(query["password"]) || String.IsNullOrEmpty(query["api_id"]))
				return null;
			Message message = new Message();
			message.Id = Interlocked.Increment(ref lastId);
			message.To = query["to"];
			message.Text = query["text"];
			lock (messages)
				messages.Add(message);
			Console.WriteLine("SMS " + message.Id + " to " + message.To + ": " + message.Text);
			return message;
		}

		private string TakeReply(string number, string text)
		{
			Message reply = new Message();
			reply.Id = Interlocked.Increment(ref lastId);
			reply.To = number;
			reply.Text = text;
			lock (replies)
			{
				if (!replies.ContainsKey(number))
					replies[number] = new Queue<Message>();
				replies[number].Enqueue(reply);
			}
			Console.WriteLine("Reply " + reply.Id + " from " + number + ": " + text);
			return "OK";
		}

		private string GetReply(string number)
		{
			lock (replies)
			{
				if (!replies.ContainsKey(number) || replies[number].Count == 0)
					return "Status:NoReply";
				Message reply = replies[number].Dequeue();
				return "Status:HasReply\n<text>" + reply.Text + "</text>\n<remote_id>" + reply.Id + "</remote_id>";
			}
		}
	}
}
