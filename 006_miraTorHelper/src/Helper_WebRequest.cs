/*
 * Sends form-encoded text by HTTP POST and returns the response body as a string. The same named
 * charset encodes the request and decodes the response. The given milliseconds apply both to the
 * overall request timeout and to reads and writes on the streams.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace miraTor.Helper
{
    /// <summary>
    /// HTTP 请求
    /// </summary>
    public static class Helper_WebRequest
    {
        /// <summary>
        /// 以 POST(application/x-www-form-urlencoded)发送数据,返回响应内容
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="postData">发送的数据 a=1&amp;b=2</param>
        /// <param name="charset">编码 utf-8</param>
        /// <param name="timeout">超时(毫秒)</param>
        public static string GetHttpWebResponse(string url, string postData, string charset, int timeout)
        {
            // An unknown charset name makes GetEncoding throw before any request is made.
            Encoding encoding = Encoding.GetEncoding(charset);
            byte[] data = encoding.GetBytes(postData);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // The length is the encoded byte count, which is larger than postData.Length for
            // non-ASCII text in UTF-8.
            request.ContentLength = data.Length;
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;

            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(data, 0, data.Length);
            }

            // GetResponse throws WebException for error status codes, so only successful responses
            // are read here.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
