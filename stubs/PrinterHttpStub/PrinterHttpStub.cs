// Stand-in for the printer's HTTP interface (http://<printer>/cgi-bin/dropprint.exe), a device that is
// not here. It serves on 127.0.0.1 port 80, reads the URL-encoded key=value commands that the drop
// utility's request classes post (DP_GETPRINTERLIST, DP_ISSTART, DP_START, DP_IMAGE with the file bytes
// after X_FILEDATA=, DP_END, DP_CANCEL) and answers with the key=value lines they parse (Y_RESULT,
// Y_STATUS, Y_PRINTER, Y_ISSTART, Y_SESSION). The jobs it receives are kept for the caller to read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace PrinterHttpStub
{
    public class PrinterJob
    {
        public string Printer;
        public Dictionary<string, string> Fields;
        public byte[] Data;
        public bool Ended;
        public bool Canceled;
    }

    public class PrinterHttpStub : IDisposable
    {
        private const string FILEDATA = "X_FILEDATA=";
        private static readonly Encoding SJIS = Encoding.GetEncoding("Shift_JIS");

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> printers = new Dictionary<string, string>();
        private readonly Dictionary<string, PrinterJob> sessions = new Dictionary<string, PrinterJob>();
        private int nextSession;

        /// <summary>Every job started on this printer, in order.</summary>
        public readonly List<PrinterJob> Jobs = new List<PrinterJob>();

        /// <param name="printers">its logical printers, each "queue name,product code"</param>
        public PrinterHttpStub(params string[] printers)
        {
            foreach (string p in printers)
            {
                this.printers.Add(p.Split(',')[0], p);
            }
            listener.Prefixes.Add("http://127.0.0.1:80/cgi-bin/");
            // Another test run may hold the port for a moment: wait for it.
            for (DateTime until = DateTime.Now.AddSeconds(60); ; Thread.Sleep(200))
            {
                try
                {
                    listener.Start();
                    break;
                }
                catch (Exception) when (DateTime.Now < until)
                {
                }
            }
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                MemoryStream body = new MemoryStream();
                ctx.Request.InputStream.CopyTo(body);
                byte[] reply;
                lock (sessions)
                {
                    reply = SJIS.GetBytes(Answer(body.ToArray()));
                }
                ctx.Response.ContentLength64 = reply.Length;
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
            }
        }

        private string Answer(byte[] body)
        {
            int formEnd = IndexOf(body, SJIS.GetBytes(FILEDATA));
            formEnd = (formEnd < 0) ? body.Length : formEnd + FILEDATA.Length;
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string pair in Encoding.ASCII.GetString(body, 0, formEnd).Split('&'))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                form[HttpUtility.UrlDecode(kv[0], SJIS)] = (kv.Length > 1) ? HttpUtility.UrlDecode(kv[1], SJIS) : "";
            }
            string command, value;
            form.TryGetValue("X_COMMAND", out command);
            PrinterJob job = null;
            if (form.TryGetValue("X_SESSION", out value) && !sessions.TryGetValue(value, out job))
            {
                return Error(2);
            }
            switch (command)
            {
                case "DP_GETPRINTERLIST":
                    return Ok("Y_PRINTER=" + String.Join("/", printers.Values));
                case "DP_ISSTART":
                    return Ok("Y_ISSTART=" + (printers.ContainsKey(form["X_PRINTER"]) ? "1" : "0"));
                case "DP_START":
                    if (!printers.ContainsKey(form["X_PRINTER"]))
                    {
                        return Error(3);
                    }
                    string id = (++nextSession).ToString();
                    job = new PrinterJob { Printer = form["X_PRINTER"], Fields = form };
                    sessions.Add(id, job);
                    Jobs.Add(job);
                    return Ok("Y_SESSION=" + id);
                case "DP_IMAGE":
                    if (job == null || body.Length - formEnd != long.Parse(form["X_FILESIZE"]))
                    {
                        return Error(4);
                    }
                    job.Data = body.Skip(formEnd).ToArray();
                    return Ok("");
                case "DP_END":
                case "DP_CANCEL":
                    if (job == null)
                    {
                        return Error(2);
                    }
                    job.Ended = (command == "DP_END");
                    job.Canceled = !job.Ended;
                    sessions.Remove(form["X_SESSION"]);
                    return Ok("");
                default:
                    return Error(1);
            }
        }

        private static string Ok(string line)
        {
            return "Y_RESULT=0\r\nY_STATUS=0\r\n" + line + "\r\n";
        }

        private static string Error(int status)
        {
            return "Y_RESULT=1\r\nY_STATUS=" + status + "\r\nY_RECOVER=0\r\n";
        }

        private static int IndexOf(byte[] data, byte[] part)
        {
            for (int i = 0; i + part.Length <= data.Length; i++)
            {
                int j = 0;
                while (j < part.Length && data[i + j] == part[j])
                {
                    j++;
                }
                if (j == part.Length)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
