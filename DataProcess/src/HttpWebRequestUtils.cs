/*
 * Sends a request object to the server address held by BaseProcess and turns the reply into a
 * message object, retrying when no usable reply comes back. SentData drives the exchange and calls
 * ExcuteRequest. ExcuteRequest serializes the object with Utils, posts it, and decodes the Base64
 * body of a 200 reply into bytes; on any other status or error it gives null. SentData
 * deserializes those bytes. If every attempt fails, or the reply has an empty title, it returns a
 * failed message that echoes the request's Action, Obj and Time.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using FuncUtility;

using DataAccess;
using Entity;
using PublicEntity;

namespace DataProcess
{
    public class HttpWebRequestUtils
    {
        /// <summary>
        /// Returns either the server's message or a locally built failure message marked IsSuccess
        /// false.
        /// </summary>
        public PublicMessageInfo SentData(PublicDataInfo obj)
        {
            // Counts attempts, starting at 1 for the first request. The loop below retries while
            // the count is under 6, so at most six requests are sent in all.
            int i = 1;
            byte[] Result = ExcuteRequest(BaseProcess.ServerURL, obj);
            PublicMessageInfo pmi = null;

            bool failed = false;
            try
            {
                pmi = (PublicMessageInfo)Utils.Deserialize(Result);
            }
            catch
            {
                failed = true;
            }

            while (i < 6 && failed)
            {
                Result = ExcuteRequest(BaseProcess.ServerURL, obj);
                // A null result keeps failed true even if Deserialize returns without throwing.
                // Only a non-null result that deserializes cleanly ends the loop.
                failed = Result == null;
                try
                {
                    pmi = (PublicMessageInfo)Utils.Deserialize(Result);
                }
                catch
                {
                    failed = true;
                }

                i++;
            }

            if (failed)
            {
                PublicMessageInfo pmta = new PublicMessageInfo();
                pmta.Action = obj.Action;
                pmta.Obj = obj.Obj;
                pmta.Time = obj.Time;
                // When the loop has used up its retries, i is 6, so the title ends with 【6】.
                pmta.Title = "服务器未响应【"+i.ToString()+"】";
                pmta.Detail = "服务器未响应，请检查您的网络链接";
                pmta.IsSuccess = false;
                return pmta;
            }

            // A reply with no title counts as not understood by the server. The deserialized
            // object is reused, overwritten with the request's fields and marked unsuccessful.
            if (pmi.Title == null || pmi.Title == "")
            {
                pmi.Action = obj.Action;
                pmi.Obj = obj.Obj;
                pmi.Time = obj.Time;
                pmi.Title = "服务器响应失败";
                pmi.Detail = "服务器响应失败，服务器无法识别当前请求！";
                pmi.IsSuccess = false;
            }

            return pmi;
        }

        private byte[] ExcuteRequest(String url, PublicDataInfo obj)
        {
            try
            {
                byte[] SendBuf = Utils.Serialize(obj);
                HttpWebResponse Response = null;
                HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(url);
                // Timeout is in milliseconds, so each attempt waits at most 10 seconds. Caching
                // and the proxy are both turned off.
                Request.Timeout = 10000;
                Request.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                Request.Proxy = null;
                Request.Method = "POST";
                // ContentLength has to be set before GetRequestStream is called.
                Request.ContentLength = SendBuf.Length;

                Stream myWriter = Request.GetRequestStream();
                myWriter.Write(SendBuf, 0, SendBuf.Length);
                myWriter.Close();

                //获取内容
                try
                {
                    Response = (HttpWebResponse)Request.GetResponse();
                }
                catch (WebException wex)
                {
                    // A WebException for an error status still carries the server's response, so
                    // its status can be checked below. If it carries none, reading StatusCode
                    // throws and the outer catch returns null.
                    Response = (HttpWebResponse)wex.Response;
                }
                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    StreamReader strdr = new StreamReader(Response.GetResponseStream());
                    string s = strdr.ReadToEnd();
                    strdr.Close();
                    strdr.Dispose();
                    // The body is Base64 text; decoding it gives the serialized bytes that
                    // SentData deserializes.
                    byte[] char_data = System.Convert.FromBase64String(s);

                    if (Response != null)
                    {
                        Response.Close();
                    }
                    return char_data;
                }
                else
                {
                    if (Response != null)
                    {
                        Response.Close();
                    }
                    return null;
                }
            }
            catch{ }

            return null;
        }
    }
}
