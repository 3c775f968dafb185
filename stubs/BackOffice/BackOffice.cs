// Stand-in for the account service (a sign-in service) behind Rentalix's connexion and kick URLs:
// a small HTTP program on localhost. /connexion answers "false" or the ';'-separated record of the
// account whose login and password match a line of the accounts file; /kick answers "ok"; / is a
// plain page for the logo's link.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace BackOffice
{
    public static class Program
    {
        /// <summary>
        /// BackOffice.exe [port] [accounts file]: serves on 127.0.0.1 until killed.
        /// </summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            string accounts = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt");
            Start(port, accounts);
            Console.WriteLine("Back office stand-in on http://127.0.0.1:{0}/ ({1})", port, accounts);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(int port, string accounts)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Thread serve = new Thread(() => Serve(listener, accounts)) { IsBackground = true };
            serve.Start();
            return listener;
        }

        private static void Serve(HttpListener listener, string accounts)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string path = context.Request.Url.AbsolutePath;
                string answer;
                if (path == "/connexion")
                {
                    answer = Login(accounts, context.Request.QueryString["login"], context.Request.QueryString["password"]);
                }
                else if (path == "/kick")
                {
                    answer = "ok";
                }
                else
                {
                    answer = "<html><body><h1>Rentalix</h1><p>Back office (stand-in)</p></body></html>";
                    context.Response.ContentType = "text/html; charset=utf-8";
                }
                Console.WriteLine("{0} {1}", path, path == "/connexion" ? context.Request.QueryString["login"] : "");
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static string Login(string accounts, string login, string password)
        {
            foreach (string line in File.ReadAllLines(accounts))
            {
                string[] fields = line.Split(new[] { ';' }, 3);
                if (!line.StartsWith("#") && fields.Length == 3 && fields[0] == login && fields[1] == password)
                {
                    return fields[2];
                }
            }
            return "false";
        }
    }
}
