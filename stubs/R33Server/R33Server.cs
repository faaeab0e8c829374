// Replacement of the app's own server (GetSchedule, GetMarket, SendMarket, Static.8) and of the
// third-party URLs that the Cotea code requests: the live-markets feed (SisalLiveMarketsUrl + id) and
// the operator's mobile API that CoteaAdminPrograme posts to. It serves a data folder, on 127.0.0.1 only:
//   versions.txt                          the versions line; item 0 is the schedule version (OLE date)
//   schedule/<l>.txt                      the schedule text of language l
//   markets/<m>                           the mini markets text of m (written by SendMarket)
//   coupons.txt                           the coupon codes text, served gzipped as Static.8
//   live/<m>.json                         the live-markets feed of m
//   operator/home.json                    the operator's home (sports, categories, tournaments)
//   operator/<tournament>/<date>/<page>.json  {"events":[...]} of one tournament, date and page
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace R33Server
{
	public class R33Server
	{
		readonly string Folder;

		HttpListener Listener;

		public R33Server(string folder)
		{
			Folder = folder;
		}

		public R33Server Start(int port)
		{
			Listener = new HttpListener();
			Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			Listener.Start();
			Task.Run(Listen);
			return this;
		}

		public void Stop()
		{
			Listener.Close();
		}

		async Task Listen()
		{
			while (Listener.IsListening)
			{
				try
				{
					var context = await Listener.GetContextAsync();
					_ = Task.Run(() => Handle(context));
				}
				catch (Exception)
				{
					return;
				}
			}
		}

		void Handle(HttpListenerContext context)
		{
			try
			{
				Answer(context.Request, context.Response);
				context.Response.Close();
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("[R33Server] " + context.Request.Url + " " + ex.Message);
				context.Response.Abort();
			}
		}

		string DataPath(params string[] parts)
		{
			return Path.Combine(parts.Prepend(Folder).ToArray());
		}

		static double ParseNumber(string s)
		{
			double.TryParse(s?.Replace(",", ".").Replace("٫", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out double value);
			return value;
		}

		static void Write(HttpListenerResponse response, string text)
		{
			Write(response, Encoding.UTF8.GetBytes(text));
		}

		static void Write(HttpListenerResponse response, byte[] body)
		{
			response.OutputStream.Write(body, 0, body.Length);
		}

		void Answer(HttpListenerRequest request, HttpListenerResponse response)
		{
			var path = request.Url.AbsolutePath.Trim('/').Split('/');
			var query = request.QueryString;
			switch (path[0])
			{
				case "GetSchedule":
					GetSchedule(response, query["l"], ParseNumber(query["v"]));
					break;
				case "GetMarket":
					GetMarket(response, query["m"], ParseNumber(query["v"]));
					break;
				case "SendMarket":
					var unzipped = new StreamReader(new GZipStream(request.InputStream, CompressionMode.Decompress)).ReadToEnd();
					Directory.CreateDirectory(DataPath("markets"));
					File.WriteAllText(DataPath("markets", query["m"]), unzipped);
					break;
				case "Static.8":
					var zipped = new MemoryStream();
					using (var gzip = new GZipStream(zipped, CompressionMode.Compress))
					{
						var codes = File.ReadAllBytes(DataPath("coupons.txt"));
						gzip.Write(codes, 0, codes.Length);
					}
					Write(response, zipped.ToArray());
					break;
				case "live":
					ServeFile(response, DataPath("live", path[1] + ".json"));
					break;
				case "mobile":
					Operator(response, path, new StreamReader(request.InputStream).ReadToEnd());
					break;
				default:
					response.StatusCode = 404;
					break;
			}
		}

		void ServeFile(HttpListenerResponse response, string file)
		{
			if (File.Exists(file))
			{
				Write(response, File.ReadAllBytes(file));
			}
			else
			{
				response.StatusCode = 404;
			}
		}

		/// <summary>
		/// Header "1" is the versions line; the body is the schedule of the language, or empty when
		/// the client's version is not older than the schedule's.
		/// </summary>
		void GetSchedule(HttpListenerResponse response, string language, double clientVersion)
		{
			var file = DataPath("schedule", language + ".txt");
			if (!File.Exists(file))
			{
				response.StatusCode = 404;
				return;
			}
			var versions = File.ReadAllText(DataPath("versions.txt")).Trim();
			response.Headers["1"] = versions;
			if (clientVersion < ParseNumber(versions.Split('#')[0]))
			{
				Write(response, File.ReadAllText(file));
			}
		}

		/// <summary>
		/// Status "0" with the stored markets when they were written less than validity minutes ago;
		/// "2" (please upload) for a match of the schedules whose copy is missing or older, with the
		/// older copy if any; "1" for a match the server does not know.
		/// </summary>
		void GetMarket(HttpListenerResponse response, string marketsId, double validityInMinutes)
		{
			var file = DataPath("markets", marketsId);
			bool stored = File.Exists(file);
			if (stored && File.GetLastWriteTimeUtc(file) > DateTime.UtcNow.AddMinutes(-validityInMinutes))
			{
				response.Headers["0"] = "0";
			}
			else if (stored || ScheduledMarketsIds().Contains(marketsId))
			{
				response.Headers["0"] = "2";
			}
			else
			{
				response.Headers["0"] = "1";
				return;
			}
			if (stored)
			{
				Write(response, File.ReadAllText(file));
			}
		}

		/// <summary>
		/// The markets ids (field 6) of the match lines of every schedule.
		/// </summary>
		HashSet<string> ScheduledMarketsIds()
		{
			return Directory.GetFiles(DataPath("schedule"))
				.SelectMany(File.ReadAllLines)
				.Select(line => line.Split('#'))
				.Where(fields => fields.Length > 7)
				.Select(fields => fields[6])
				.ToHashSet();
		}

		/// <summary>
		/// The operator's mobile API: home, the dates or one page of a tournament's events, the
		/// tournament list, and all events of one tournament of a sport.
		/// </summary>
		void Operator(HttpListenerResponse response, string[] path, string body)
		{
			var root = DataPath("operator");
			switch (path[1])
			{
				case "home":
					ServeFile(response, Path.Combine(root, "home.json"));
					break;
				case "event":
					var payload = JsonNode.Parse(body);
					var tournament = Path.Combine(root, (string)payload["tournamentID"]);
					var date = (string)payload["date"];
					if (!Directory.Exists(tournament))
					{
						response.StatusCode = 404;
					}
					else if (date == "")
					{
						var dates = new JsonArray(Directory.GetDirectories(tournament).Select(Path.GetFileName).Order().Select(d => (JsonNode)d).ToArray());
						Write(response, new JsonObject { ["dates"] = dates }.ToJsonString());
					}
					else
					{
						int page = int.Parse((string)payload["page"]);
						var file = Path.Combine(tournament, date, page + ".json");
						if (!File.Exists(file))
						{
							response.StatusCode = 404;
							return;
						}
						var events = JsonNode.Parse(File.ReadAllText(file));
						events["containsMorePages"] = File.Exists(Path.Combine(tournament, date, (page + 1) + ".json"));
						Write(response, events.ToJsonString());
					}
					break;
				case "tournaments":
					var ids = Directory.GetDirectories(root).Order().Select(d => (JsonNode)new JsonObject { ["id"] = Path.GetFileName(d) }).ToArray();
					Write(response, new JsonObject { ["models"] = new JsonObject { ["sport"] = new JsonObject { ["tournaments"] = new JsonArray(ids) } } }.ToJsonString());
					break;
				case "tournament":
					var sport = path[2];
					var all = new JsonArray();
					foreach (var file in Directory.GetFiles(Path.Combine(root, path[3]), "*.json", SearchOption.AllDirectories).Order())
					{
						foreach (var game in JsonNode.Parse(File.ReadAllText(file))["events"].AsArray().Where(e => (string)e["sportID"] == sport))
						{
							all.Add(game.DeepClone());
						}
					}
					Write(response, new JsonObject { ["events"] = all }.ToJsonString());
					break;
				default:
					response.StatusCode = 404;
					break;
			}
		}
	}
}
