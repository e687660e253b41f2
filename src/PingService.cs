using System;
using System.Net;
using System.Xml;
using System.IO;
using System.Text;

public static class PingService
{
    /// <summary>
    /// Sends a ping with given rpc url, weblog name and url.
    /// </summary>
    /// <param name="PingURL">RPC url</param>
    /// <param name="webName">Name of the webblog</param>
    /// <param name="webURL">Weburl of the web blog</param>
    public static void Send(string PingURL, 
                            string webName, 
                            string webURL)
    {
        Execute(PingURL, webName, webURL);
    }

    private static void Execute(string url, string webName, string webURL)
    {
        // A timeout or an error status thrown by GetResponse reaches the caller, so a failed
        // ping can be told from a successful one.
        try
        {
            HttpWebRequest request;
            request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml";
            // In milliseconds; it bounds both GetRequestStream and GetResponse.
            request.Timeout = 3000;

            // The body must be fully written and its stream closed before GetResponse is called.
            AddXmlToRequest(request, webName, webURL);

            request.GetResponse().Close();
        }
        catch (WebException ex)
        {
            // an error status carries its response, which holds the connection until closed
            if (ex.Response != null)
            {
                ex.Response.Close();
            }
            throw;
        }
    }

    private static void AddXmlToRequest(HttpWebRequest request, 
                                        string webtitle, 
                                        string weburl)
    {
        using (Stream stream = request.GetRequestStream())
        {
            using (XmlTextWriter xml = new XmlTextWriter(stream, 
                                                    Encoding.UTF8))
            {
                xml.WriteStartDocument();
                xml.WriteStartElement("methodCall");
                xml.WriteElementString("methodName", "weblogUpdates.ping");
                xml.WriteStartElement("params");
                // The site name goes first and its URL second.
                xml.WriteStartElement("param");
                xml.WriteElementString("value", webtitle);
                xml.WriteEndElement();
                xml.WriteStartElement("param");
                xml.WriteElementString("value", weburl);
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteEndElement();
            }
        }
    }
}
