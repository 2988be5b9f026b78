/*
 * Performs an HTTP GET and returns the response body decoded as UTF-8. It returns null on any
 * failure.
 */
using System;
using System.IO;
using System.Text;
using System.Net;		//Httpwebrequest

namespace  nn.util
{
	public class httpGet{
		public static string get(string URL)
		{
			try{
				HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(URL);
				request.Method = "GET";
				request.UserAgent = "Mozilla/4.0";
				using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				{
					Stream stream = response.GetResponseStream();
					// UTF-8 is always used, whatever charset the response declares.
					StreamReader reader = new StreamReader(stream,Encoding.UTF8);
					string html = reader.ReadToEnd();
					return html;
				}
			}catch( Exception ){}
			return null;
		}
	}
}
