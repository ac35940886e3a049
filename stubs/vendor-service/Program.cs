// Stand-in for the vendor's web service that ScreenRecorder asks at Program.sServiceUrl. It
// listens on http://127.0.0.1:<port>/ and answers the program's two questions with JSON:
//   POST /register (key, product, version): always a refusal, {"result":1,"message":...}; a
//        licence-server stand-in accepts no key.
//   POST /update (product, version): {"version","url","recommended":[...]} from the command line.
// Usage: VendorService.exe <port> <newest version> <download page> [recommended page ...]
// Each question is written to standard output as one line, e.g. "register key=ABC".
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace VendorService
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Usage: VendorService.exe <port> <newest version> <download page> [recommended page ...]");
                return 2;
            }
            string sPrefix = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
            string sVersion = args[1];
            string sPage = args[2];
            string[] aRecommended = args.Skip(3).ToArray();

            HttpListener oListener = new HttpListener();
            oListener.Prefixes.Add(sPrefix);
            oListener.Start();
            Console.WriteLine("Listening on " + sPrefix);
            Console.Out.Flush();

            JavaScriptSerializer oJson = new JavaScriptSerializer();
            while (true)
            {
                HttpListenerContext oContext = oListener.GetContext();
                try
                {
                    NameValueCollection oForm;
                    using (StreamReader oReader = new StreamReader(oContext.Request.InputStream, Encoding.UTF8))
                    {
                        oForm = HttpUtility.ParseQueryString(oReader.ReadToEnd());
                    }
                    string sPath = oContext.Request.Url.AbsolutePath.Trim('/');
                    object oAnswer = null;
                    if (sPath == "register")
                    {
                        Console.WriteLine("register key=" + oForm["key"]);
                        oAnswer = new Dictionary<string, object>
                        {
                            { "result", 1 },
                            { "message", "This registration key is not valid." },
                            { "email", "" },
                            { "expired", false },
                        };
                    }
                    else if (sPath == "update")
                    {
                        Console.WriteLine("update version=" + oForm["version"]);
                        oAnswer = new Dictionary<string, object>
                        {
                            { "version", sVersion },
                            { "url", sPage },
                            { "recommended", aRecommended },
                        };
                    }
                    Console.Out.Flush();

                    if (oAnswer == null)
                    {
                        oContext.Response.StatusCode = 404;
                    }
                    else
                    {
                        byte[] aBody = Encoding.UTF8.GetBytes(oJson.Serialize(oAnswer));
                        oContext.Response.ContentType = "application/json; charset=utf-8";
                        oContext.Response.ContentLength64 = aBody.Length;
                        oContext.Response.OutputStream.Write(aBody, 0, aBody.Length);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                    oContext.Response.StatusCode = 500;
                }
                oContext.Response.Close();
            }
        }
    }
}
