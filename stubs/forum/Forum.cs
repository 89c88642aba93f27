// Stand-in for an Invision Power Board forum: a small HTTP server on localhost that serves the
// board index and the online list in the shape Guest Sorter reads. The sessions come from a
// text file, read again at each request: one a line, tab-separated: name (Guest, a member's
// name or a bot's name), IP address, location.
// Usage: mono forum.exe [sessions file] [port]   (sessions.txt and 8080 by default)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Forum {
    public static class Server {
        const int PerPage = 25;
        static readonly string[] Bots = {"Googlebot", "Yahoo Bot", "Ask Bot", "Lycos Bot",
            "WhatYouSeek Bot", "Archive.org Bot", "Live Bot", "MSN Bot", "Gigablast Bot", "Fast Bot", "Cuill Bot"};
        // Page text after the last row: Guest Sorter reads up to 300 characters past each session.
        static readonly string Footer = "<p>" + string.Concat(Enumerable.Repeat("Powered by Invision Power Board. ", 12)) + "</p>\n</body></html>\n";

        static void Main(string[] args) {
            int port = args.Length > 1 ? int.Parse(args[1]) : 8080;
            Start(args.Length > 0 ? args[0] : "sessions.txt", port);
            Console.WriteLine("Forum stand-in listening on http://localhost:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }

        // Listens on localhost:port and serves the sessions in file on a background thread.
        public static void Start(string file, int port) {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            new Thread(() => {
                while (true) {
                    HttpListenerContext context = listener.GetContext();
                    string[][] sessions = File.ReadAllLines(file).Where(l => l.Trim() != "").Select(l => l.Split('\t')).ToArray();
                    string page = context.Request.QueryString["act"] == "Online" ? OnlineList(sessions, context.Request.QueryString["st"]) : Index(sessions);
                    byte[] body = Encoding.UTF8.GetBytes(page);
                    context.Response.ContentType = "text/html; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        static string Index(string[][] sessions) {
            int members = sessions.Count(s => s[0] != "Guest" && !Bots.Contains(s[0]));
            return "<html><head><title>Board index</title></head><body>\n<div class=\"stats\">\n"
                + "\t\t\t\t" + sessions.Length + " user(s) active in the past 15 minutes<br />\n"
                + "\t\t\t\t" + (sessions.Length - members) + " guests, " + members + " members, 0 anonymous members\n</div>\n" + Footer;
        }

        static string OnlineList(string[][] sessions, string st) {
            int first = st == null ? 0 : int.Parse(st);
            int pages = Math.Max(1, (sessions.Length + PerPage - 1) / PerPage);
            StringBuilder page = new StringBuilder("<html><head><title>Online list</title></head><body>\n");
            page.Append("<div class=\"pagelinks\">\n\t\t" + pages + " Pages</div>\n<table>\n");
            foreach (string[] s in sessions.Skip(first).Take(PerPage)) {
                string name = s[0] == "Guest" ? "Guest <span class=\"desc\"> ( " + s[1] + " )</span>"
                    : Bots.Contains(s[0]) ? s[0] + " ( " + s[1] + " )"
                    : "<a href=\"index.php?showuser=1\">" + s[0] + "</a>";
                page.Append("<tr><td>" + name + "</td><td>\n\t\t\t\t" + s[2] + "</td><td>\n\t\t\t\t"
                    + DateTime.Now.ToString("MMM d yyyy, h:mm tt") + "</td></tr>\n");
            }
            return page.Append("</table>\n" + Footer).ToString();
        }
    }
}
