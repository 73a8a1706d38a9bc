// Stand-in for the xsp4 web server front end. Debian's mono-xsp4 4.2 stops at start under
// Mono 6.8 (its Server class needs Mono.Security.Protocol.Tls, which Mono 6.8 no longer has),
// so this serves an ASP.NET folder on 127.0.0.1 through System.Web's own hosting instead.
// Usage: mono WebHost.exe <root> [port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

public class WebHost : MarshalByRefObject
{
    public static void Main(string[] args)
    {
        string root = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
        int port = args.Length > 1 ? int.Parse(args[1]) : 8080;
        // The application domain looks for this assembly under the root's bin folder.
        string bin = Path.Combine(root, "bin");
        Directory.CreateDirectory(bin);
        File.Copy(typeof(WebHost).Assembly.Location, Path.Combine(bin, "WebHost.exe"), true);
        var host = (WebHost)ApplicationHost.CreateApplicationHost(typeof(WebHost), "/", root);
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Console.WriteLine("Listening on http://127.0.0.1:{0}/", port);
        // Requests are read and answered one at a time on this thread, each finished before the
        // next is taken, whereas xsp4 serves connections concurrently.
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            HttpListenerRequest request = context.Request;
            var headers = new List<string>();
            foreach (string name in request.Headers)
            {
                headers.Add(name);
                headers.Add(request.Headers[name]);
            }
            var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            Response response = host.Process(request.HttpMethod, request.Url.AbsolutePath.TrimStart('/'),
                request.Url.Query.TrimStart('?'), headers.ToArray(), body.ToArray());
            context.Response.StatusCode = response.Status;
            for (int i = 0; i < response.Headers.Count; i += 2)
            {
                if (response.Headers[i] == "Content-Length")
                    continue;
                context.Response.AddHeader(response.Headers[i], response.Headers[i + 1]);
            }
            context.Response.OutputStream.Write(response.Body, 0, response.Body.Length);
            context.Response.Close();
        }
    }

    public Response Process(string verb, string page, string query, string[] headers, byte[] body)
    {
        var request = new Request(verb, page, query, headers, body);
        HttpRuntime.ProcessRequest(request);
        request.Done.WaitOne();
        return request.Response;
    }

    [Serializable]
    public class Response
    {
        public int Status = 200;
        public List<string> Headers = new List<string>();
        public byte[] Body;
    }

    class Request : SimpleWorkerRequest
    {
        readonly string verb;
        readonly string[] headers;
        readonly byte[] body;
        readonly MemoryStream output = new MemoryStream();
        public readonly Response Response = new Response();
        public readonly System.Threading.ManualResetEvent Done = new System.Threading.ManualResetEvent(false);

        public Request(string verb, string page, string query, string[] headers, byte[] body)
            : base(page, query, TextWriter.Null)
        {
            this.verb = verb;
            this.headers = headers;
            this.body = body;
        }

        public override string GetHttpVerbName() { return verb; }
        public override string GetKnownRequestHeader(int index) { return GetUnknownRequestHeader(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name)
        {
            for (int i = 0; i < headers.Length; i += 2)
                if (string.Equals(headers[i], name, StringComparison.OrdinalIgnoreCase))
                    return headers[i + 1];
            return null;
        }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        /// <summary>
        /// Only the code is kept, so HttpListener sends its own standard reason phrase for it
        /// rather than the description ASP.NET passed.
        /// </summary>
        public override void SendStatus(int statusCode, string statusDescription) { Response.Status = statusCode; }
        public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
        public override void SendUnknownResponseHeader(string name, string value) { Response.Headers.Add(name); Response.Headers.Add(value); }
        public override void SendResponseFromMemory(byte[] data, int length) { output.Write(data, 0, length); }
        public override void EndOfRequest()
        {
            Response.Body = output.ToArray();
            Done.Set();
        }
    }
}
