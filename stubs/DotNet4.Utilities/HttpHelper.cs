/*
 * Stand-in for the DotNet4.Utilities HTTP helper (not served by any registry), written from its one
 * caller, TimeSync: GetHtml sends the request with HttpWebRequest and returns the status code and
 * the body. A request that fails without an answer gives status 0 and the error text.
 */
using System;
using System.IO;
using System.Net;

namespace DotNet4.Utilities
{
    public class HttpItem
    {
        public string URL { get; set; } = "";
        public string Method { get; set; } = "GET";
    }

    public class HttpResult
    {
        public HttpStatusCode StatusCode { get; set; }
        public string Html { get; set; } = "";
    }

    public class HttpHelper
    {
        public HttpResult GetHtml(HttpItem item)
        {
            HttpResult result = new HttpResult();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
                request.Method = item.Method.ToUpperInvariant();
                request.Timeout = 15000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    result.StatusCode = response.StatusCode;
                    result.Html = new StreamReader(response.GetResponseStream()).ReadToEnd();
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response)
            {
                result.StatusCode = response.StatusCode;
                result.Html = new StreamReader(response.GetResponseStream()).ReadToEnd();
            }
            catch (Exception ex)
            {
                result.Html = ex.Message;
            }
            return result;
        }
    }
}
