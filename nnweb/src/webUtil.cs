/*
 * Fetches a URL with a GET request and returns the response body as text, or null if anything
 * fails. The wait time and the Referer header come from static fields shared by every call.
 * setHttpWait and setReferer therefore change them for all later requests, and the one-argument
 * overload reads HttpWait when it is called.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Diagnostics;

namespace nn.web {
    public class webUtil {

        public static int HttpWait = 50;         // 웹전문 수신 대기시간(초)
        public static string Referer = "http://www.referrer.example";

        public static void setHttpWait(int sec) {
            HttpWait = sec;
        }

        public static void setReferer(string refer) {
            Referer = refer;
        }
        public static string httpRequest(string url, int waitSec) {
            HttpWebRequest wReq;
            HttpWebResponse wResp = null;
            Stream respStream;
            StreamReader reader;
            string str;

            try {
                wReq = (HttpWebRequest)WebRequest.Create(url);

                // Seconds are turned into milliseconds, so the default of 50 becomes 50000.
                wReq.Timeout = waitSec * 1000;
                wReq.Method = "GET";
                // A null proxy sends the request directly instead of through the system proxy.
                wReq.Proxy = null;
                wReq.Referer = Referer;

                wResp = (HttpWebResponse)wReq.GetResponse();
                respStream = wResp.GetResponseStream();
                reader = new StreamReader(respStream, Encoding.UTF8);

                // The body is decoded as UTF-8, whatever charset the server declares.
                str = reader.ReadToEnd();
                reader.Close();
                wResp.Close();
                return str;
            }
            catch (Exception e) {
                // Any failure, including a timeout or an HTTP error status, lands here and the
                // caller only sees null. A response that was got is closed all the same.
                Debug.WriteLine(e.ToString() + "\n" + e.StackTrace);
                if (wResp != null)
                    wResp.Close();
                WebException we = e as WebException;
                // With an HTTP error status, the response is carried on the WebException instead,
                // so it is closed here too.
                if (we != null && we.Response != null)
                    we.Response.Close();
            }

            return null;
        }

        public static string httpRequest(string url) {
            return httpRequest(url, HttpWait);
        }
    }
}
