// Stand-in for the gateway's web services (not the real ones): a small HTTP/SOAP server on
// 127.0.0.1. So far it answers the activity tracker: each TrackActivity is appended to the
// activities file and printed, and the answer says whether it was kept.
// Start: mono Gateway.exe [--port 18085] [--activities activities.txt]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace GatewayStandIn
{
    internal static class Program
    {
        private static readonly string[] ActivityFields = { "company", "productName", "registerName", "productVersion", "storeName", "actionType", "processorId" };

        private static void Main(string[] args)
        {
            int port = 18085;
            string activities = "activities.txt";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--activities") activities = args[i + 1];
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    XDocument request = XDocument.Load(context.Request.InputStream);
                    XElement operation = request.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
                    if (operation.Name.LocalName != "TrackActivity")
                        throw new InvalidOperationException("Unknown operation " + operation.Name.LocalName);
                    Answer(context, operation.Name, "TrackActivityResult", TrackActivity(operation, activities) ? "true" : "false");
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    Answer(context, XName.Get("Fault", "http://schemas.xmlsoap.org/soap/envelope/"), "faultstring", ex.Message);
                }
            }
        }

        /// <summary>
        /// Keeps the activity, one tab-separated line a call; false when a field is missing.
        /// </summary>
        private static bool TrackActivity(XElement operation, string activities)
        {
            string[] values = ActivityFields.Select(f => (string)operation.Elements().FirstOrDefault(e => e.Name.LocalName == f)).ToArray();
            if (values.Any(string.IsNullOrEmpty))
                return false;
            string line = string.Join("\t", values);
            File.AppendAllText(activities, line + Environment.NewLine);
            Console.WriteLine("activity: " + string.Join(", ", ActivityFields.Select((f, i) => f + "=" + values[i])));
            return true;
        }

        private static void Answer(HttpListenerContext context, XName operation, string resultName, string result)
        {
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XName response = operation.Namespace == soap ? operation : operation.Namespace + (operation.LocalName + "Response");
            XNamespace resultNamespace = operation.Namespace == soap ? XNamespace.None : operation.Namespace;
            var envelope = new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(response, new XElement(resultNamespace + resultName, result)))));
            byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
