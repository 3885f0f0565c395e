// STAND-IN: this program stands in for the document server that WebServiceClient talks to. It is
// not that server: it serves /_vti_bin/InsightWS.asmx and /_vti_bin/webpartpages.asmx over SOAP and
// the files themselves over HTTP, computed from a folder of content on this machine.
//
//   mono InsightServer.exe <port> <folder> [<max upload bytes>]
//
// The folder is the server's content: a URL path is a path under it; the folder itself is the
// top-level site. What the server keeps beside an item (check-out, properties, status) lives in
// the hidden folder .insight beside it.
using System;
using System.IO;
using System.Net;

namespace InsightServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: InsightServer.exe <port> <folder> [<max upload bytes>]");
                return 2;
            }
            Content content = new Content(Path.GetFullPath(args[1]));
            long maxUpload = args.Length > 2 ? long.Parse(args[2]) : 50L * 1024 * 1024;
            SoapDispatcher insight = new SoapDispatcher(new InsightService(content));
            SoapDispatcher webPartPages = new SoapDispatcher(new WebPartPagesService(content));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("listening on http://localhost:" + args[0] + "/ serving " + content.Root);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    string path = context.Request.Url.AbsolutePath;
                    if (context.Request.HttpMethod == "POST" && path.Equals("/_vti_bin/InsightWS.asmx", StringComparison.OrdinalIgnoreCase))
                    {
                        insight.Handle(context);
                    }
                    else if (context.Request.HttpMethod == "POST" && path.Equals("/_vti_bin/webpartpages.asmx", StringComparison.OrdinalIgnoreCase))
                    {
                        webPartPages.Handle(context);
                    }
                    else
                    {
                        ServeFile(context, content, maxUpload);
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        // HEAD, GET and PUT of a file; a PUT needs the folder to exist.
        static void ServeFile(HttpListenerContext context, Content content, long maxUpload)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            string file;
            try
            {
                file = content.PathOf(request.Url.ToString());
            }
            catch (ArgumentException)
            {
                response.StatusCode = 404;
                return;
            }
            if (request.HttpMethod == "PUT")
            {
                if (request.ContentLength64 > maxUpload)
                {
                    response.StatusCode = 413;
                    return;
                }
                if (!Directory.Exists(Path.GetDirectoryName(file)) || Directory.Exists(file))
                {
                    response.StatusCode = 409;
                    return;
                }
                bool existed = File.Exists(file);
                using (FileStream stream = new FileStream(file, FileMode.Create))
                {
                    request.InputStream.CopyTo(stream);
                }
                response.StatusCode = existed ? 200 : 201;
            }
            else if (request.HttpMethod == "GET" || request.HttpMethod == "HEAD")
            {
                if (!File.Exists(file))
                {
                    response.StatusCode = 404;
                    return;
                }
                byte[] data = File.ReadAllBytes(file);
                response.ContentLength64 = data.Length;
                if (request.HttpMethod == "GET")
                {
                    response.OutputStream.Write(data, 0, data.Length);
                }
            }
            else
            {
                response.StatusCode = 405;
            }
        }
    }
}
