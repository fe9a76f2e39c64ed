// Stand-in for the SMS gateway's HTTP send address, which cannot be reached here: a small
// HttpListener server on 127.0.0.1 that holds one account. A test starts it and points the
// module's gateway setting (PD_SMS_GATEWAY) at its Address.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public sealed class SmsGateway : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly string user, password, apiId;
    int lastId;

    // The messages sent, as (to, text).
    public List<Tuple<string, string>> Sent { get; } = new List<Tuple<string, string>>();

    public string Address { get; }

    public SmsGateway(string user, string password, string apiId)
    {
        this.user = user;
        this.password = password;
        this.apiId = apiId;

        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        Address = "http://127.0.0.1:" + port + "/http/sendmsg";
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                return;
            }
            byte[] answer = Encoding.UTF8.GetBytes(Answer(context.Request.QueryString));
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }
    }

    string Answer(NameValueCollection query)
    {
        if (query["user"] != user || query["password"] != password || query["api_id"] != apiId)
            return "ERR: 001, Authentication failed";

        string to = query["to"];
        if (string.IsNullOrEmpty(to) || !to.All(char.IsDigit))
            return "ERR: 105, Invalid Destination Address";

        // Unlike the gateway's HTTP API, which sends the text to the phone, this only records the
        // message in Sent.
        lock (Sent)
            Sent.Add(Tuple.Create(to, query["text"]));
        return "ID: " + Interlocked.Increment(ref lastId).ToString("x32");
    }

    public void Dispose()
    {
        listener.Close();
    }
}
