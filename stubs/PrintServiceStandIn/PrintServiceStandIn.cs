// Stand-in for the print controller's SOAP print service (PrintServicePortType), a server that commands
// printers and is not here. It serves SOAP 1.1 over HTTP on 127.0.0.1, reads the operation's body
// element from each request it is sent and answers the error operations that the error service calls
// (requestErrorList, resetDeviceError, resetTaskError, resetAllError) from the printers (IoT ids) and
// their errors that the caller gives it, and takes the resource exports and saves that the resource
// manager's dialogs send (exportOutputProfile, exportSpotColor, saveScannerProfile, saveUicmProfile,
// PaperSizeListExport, and the calibration assignments assignCalibToMedia, assignCalibToTray), keeping
// each request for the caller to read; a colour-management save gets a ticket of its own. Any other
// operation, or any request while Failing is set, is answered with a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace PrintServiceStandIn
{
    public class PrintServiceStandIn : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "http://print-service.example/";
        private static readonly XNamespace Props = "ff:ppsp";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";

        private readonly HttpListener _listener = new HttpListener();
        private readonly Thread _thread;

        /// <summary>Printers by IoT id, each with the ids of the errors it holds.</summary>
        public Dictionary<uint, List<string>> Errors { get; } = new Dictionary<uint, List<string>>();

        /// <summary>When set, every request is answered with a SOAP fault, as a failing server does.</summary>
        public bool Failing { get; set; }

        /// <summary>The operations received, in order.</summary>
        public List<string> Received { get; } = new List<string>();

        /// <summary>The body of each request received, in order.</summary>
        public List<XElement> Requests { get; } = new List<XElement>();

        /// <summary>The last ticket given to a colour-management save.</summary>
        public uint LastTicket { get; private set; }

        public Uri Address { get; }

        public PrintServiceStandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Address = new Uri("http://127.0.0.1:" + port + "/PrintService");
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                string reply;
                int status = 200;
                try
                {
                    XDocument request;
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        request = XDocument.Parse(reader.ReadToEnd());
                    XElement body = request.Root.Element(Soap + "Body").Elements().First();
                    lock (Received)
                    {
                        Received.Add(body.Name.LocalName);
                        Requests.Add(body);
                    }
                    if (Failing)
                        throw new InvalidOperationException("the print service is failing");
                    reply = Envelope(Answer(body));
                }
                catch (Exception ex)
                {
                    status = 500;
                    reply = Envelope(new XElement(Soap + "Fault",
                        new XElement("faultcode", "s:Server"), new XElement("faultstring", ex.Message)));
                }
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.OutputStream.Close();
            }
        }

        private XElement Answer(XElement body)
        {
            string op = body.Name.LocalName;
            uint iotId = uint.Parse((string)body.Element(Ns + "iotId") ?? "0");
            List<string> errors;
            bool known = Errors.TryGetValue(iotId, out errors);
            switch (op)
            {
                case "requestErrorList":
                    break;
                case "resetAllError":
                    if (known) errors.Clear();
                    break;
                case "resetDeviceError":
                case "resetTaskError":
                    if (known)
                        foreach (var id in body.Descendants().Where(e => e.Name.LocalName == "val").Select(e => e.Value))
                            errors.Remove(id);
                    break;
                case "exportOutputProfile":
                case "exportSpotColor":
                case "saveScannerProfile":
                case "assignCalibToMedia":
                case "assignCalibToTray":
                    return new XElement(Ns + (op + "Response"), new XElement(Ns + "result", "OK"));
                case "saveUicmProfile":
                    return new XElement(Ns + (op + "Response"),
                        PropDict(Ns + "props", new XElement(Props + "item", new XAttribute("key", "TickedId"),
                            new XElement(Props + "val", new XAttribute(Xsi + "type", "xsd:unsignedInt"), ++LastTicket))),
                        new XElement(Ns + "status", "OK"));
                case "PaperSizeListExport":
                    return new XElement(Ns + (op + "Response"),
                        PropDict(Ns + "props", new XElement(Props + "item", new XAttribute("key", "bResult"),
                            new XElement(Props + "val", new XAttribute(Xsi + "type", "xsd:boolean"), "true"))));
                default:
                    throw new NotSupportedException("operation " + op + " is not served by this stand-in");
            }
            return new XElement(Ns + (op + "Response"), new XElement(Ns + "result", known ? "OK" : "Error"));
        }

        private static XElement PropDict(XName name, params XElement[] items)
        {
            return new XElement(name, new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XAttribute(XNamespace.Xmlns + "xsd", Xsd), items);
        }

        /// <summary>The value a request's PropDict holds under key, or null.</summary>
        public static string Value(XElement request, string key)
        {
            return request.Descendants().Where(e => e.Name.LocalName == "item" && (string)e.Attribute("key") == key)
                .Select(e => e.Elements().First().Value).FirstOrDefault();
        }

        private static string Envelope(XElement content)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body", content))).ToString(SaveOptions.DisableFormatting);
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
