// Stand-in for the HCAI web service (which cannot be reached from here).
// The SOAP 1.1 endpoint: an HttpListener on the address of the setting, which reads the request envelope
// (operation element <Op xmlns="http://tempuri.org/"><param>message</param></Op>, credentials in the
// Username and Password headers of namespace http://hcai.ca) and answers <OpResponse><OpResult>reply</OpResult></OpResponse>.

using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace HCAIService
{
    /// <summary>
    /// The stand-in HCAI server: start it on an address (http://127.0.0.1:port/path) with a data file.
    /// </summary>
    public class HCAIServer
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";

        private readonly HttpListener m_listener = new HttpListener();
        private readonly string m_path;
        private readonly Profiles m_profiles;
        private readonly Documents m_documents;

        public HCAIServer(string address, string dataFile)
        {
            Uri uri = new Uri(address);
            m_path = uri.AbsolutePath.TrimEnd('/');
            m_listener.Prefixes.Add(uri.Scheme + "://" + uri.Authority + "/");
            m_profiles = new Profiles(XDocument.Load(dataFile).Root);
            m_documents = new Documents(m_profiles);
        }

        public void Start()
        {
            m_listener.Start();
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            m_listener.Close();
        }

        private void Run()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    context.Response.Abort();
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath.TrimEnd('/') != m_path)
            {
                Send(context.Response, 404, "text/plain", "Not found");
                return;
            }
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            int status = 200;
            XElement content;
            try
            {
                content = Answer(XDocument.Parse(body).Root);
            }
            catch (Exception e)
            {
                // A request that is not one of the six operations: a SOAP fault.
                status = 500;
                content = new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", e.Message));
            }
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body", content));
            Send(context.Response, status, "text/xml; charset=utf-8",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>
        /// The operation's reply, wrapped as WCF expects it.
        /// </summary>
        private XElement Answer(XElement envelope)
        {
            XElement header = envelope.Element(Soap + "Header");
            XElement operation = envelope.Element(Soap + "Body").Elements().First();
            XElement parameter = operation.Elements().FirstOrDefault();
            XElement message = parameter == null || !parameter.HasElements ? null : new XElement(parameter.Elements().First());
            string name = operation.Name.LocalName;
            bool known = m_profiles.IsAccount(HeaderValue(header, "Username"), HeaderValue(header, "Password"));

            XElement result;
            lock (m_profiles)
            {
                switch (name)
                {
                    case "SendNeCSTMessage":
                        result = m_documents.Receive(message, known);
                        break;
                    case "GetFacilityInfo":
                        result = known ? m_profiles.FacilityInfo() : Replies.Hl7Error("108", Replies.NotAuthenticated);
                        break;
                    case "GetInsurerList":
                        result = known ? m_profiles.InsurerList() : Replies.Hl7Error("108", Replies.NotAuthenticated);
                        break;
                    case "UpdateFacilityInfo":
                        result = known ? m_profiles.UpdateFacility(message) : Replies.ResponseFailure("108", Replies.NotAuthenticatedError());
                        break;
                    case "AddProviderInfo":
                        result = known ? m_profiles.AddProvider(message) : Replies.ResponseFailure("108", Replies.NotAuthenticatedError());
                        break;
                    case "UpdateProviderInfo":
                        result = known ? m_profiles.UpdateProvider(message) : Replies.ResponseFailure("108", Replies.NotAuthenticatedError());
                        break;
                    default:
                        throw new InvalidOperationException("The operation " + name + " is not offered.");
                }
            }
            return new XElement(Tempuri + (name + "Response"), new XAttribute(XNamespace.Xmlns + "t", Tempuri),
                new XElement(Tempuri + (name + "Result"), result));
        }

        private static string HeaderValue(XElement header, string name)
        {
            XElement element = header == null ? null : header.Element(Replies.Hcai + name);
            return element == null ? null : element.Value;
        }

        private static void Send(HttpListenerResponse response, int status, string contentType, string text)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(text);
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }
    }
}
