// ============================================================================
// GameServer.cs
//
// A plain stand-in for the game's server. This is NOT the real game server.
// It is used only to try out and test SelreTec on this machine: it answers
// each action with canned replies read from a JSON file and logs every
// request it receives.
//
// Replies file: a JSON object mapping an action key ("c.a", for example
// "copy.herofight") to a JSON array of replies. Each reply is sent back
// verbatim; once the list is used up, the last reply repeats.
// The free-trial service (any path ending with "/trial") always refuses.
// ============================================================================

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    /// <summary>Stand-in HTTP server that answers with canned replies.</summary>
    public class GameServer
    {
        private const string TrialReply = "[{\"Errorcode\":403,\"Errordesc\":\"試用申請已拒絕\"}]";

        private readonly int port;
        private readonly Dictionary<string, List<string>> replies = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, int> counters = new Dictionary<string, int>();
        private readonly List<string> requests = new List<string>();
        private readonly object sync = new object();

        private HttpListener listener;
        private Thread thread;

        /// <summary>Creates the server and loads the replies file.</summary>
        public GameServer(int port, string repliesFile)
        {
            this.port = port;

            JObject root = JObject.Parse(File.ReadAllText(repliesFile, Encoding.UTF8));
            foreach (JProperty property in root.Properties())
            {
                List<string> list = new List<string>();
                JArray array = property.Value as JArray;
                if (array != null)
                {
                    foreach (JToken reply in array)
                    {
                        list.Add(reply.ToString(Formatting.None));
                    }
                }
                replies[property.Name] = list;
            }
        }

        /// <summary>Lines logged so far ("{key} {body}"), as a snapshot.</summary>
        public List<string> Requests
        {
            get
            {
                lock (sync)
                {
                    return new List<string>(requests);
                }
            }
        }

        /// <summary>Starts listening on 127.0.0.1 on a background thread.</summary>
        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();

            thread = new Thread(Listen);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Stops listening, releases the port and ends the thread.</summary>
        public void Stop()
        {
            HttpListener current = listener;
            listener = null;
            if (current != null)
            {
                try
                {
                    current.Close();
                }
                catch (Exception)
                {
                }
            }
            if (thread != null)
            {
                thread.Join(5000);
                thread = null;
            }
        }

        /// <summary>Accepts requests until the listener is closed.</summary>
        private void Listen()
        {
            while (true)
            {
                HttpListener current = listener;
                if (current == null)
                {
                    return;
                }

                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                try
                {
                    Handle(context);
                }
                catch (Exception)
                {
                    // A broken connection must not stop the server.
                }
            }
        }

        /// <summary>Logs one request and sends its reply.</summary>
        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;

            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            string key;
            string reply;
            if (request.Url.AbsolutePath.EndsWith("/trial", StringComparison.Ordinal))
            {
                key = "trial";
                reply = TrialReply;
            }
            else
            {
                key = request.QueryString["c"] + "." + request.QueryString["a"];
                reply = NextReply(key);
            }

            string line = key + " " + body;
            lock (sync)
            {
                requests.Add(line);
                Console.WriteLine(line);
                Console.Out.Flush();
            }

            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            HttpListenerResponse response = context.Response;
            response.StatusCode = 200;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        /// <summary>Returns the next reply for a key; the last one repeats.</summary>
        private string NextReply(string key)
        {
            lock (sync)
            {
                List<string> list;
                if (!replies.TryGetValue(key, out list) || list.Count == 0)
                {
                    return "[]";
                }

                int index;
                counters.TryGetValue(key, out index);
                if (index < list.Count - 1)
                {
                    counters[key] = index + 1;
                }
                return list[index];
            }
        }

        /// <summary>Entry point: GameServer.exe port repliesFile.</summary>
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: GameServer.exe port repliesFile");
                Environment.Exit(2);
            }

            int port = int.Parse(args[0]);
            GameServer server = new GameServer(port, args[1]);
            server.Start();
            Console.WriteLine("GameServer listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
