// Stands in for the game's server (not its code): answers GET requests on a loopback port with
// the files of one folder (the players' records: EAW3Players/{Ana, EAW3Ataques/{Ana@,
// EAW2/{Ana@1200$3}&, EAW3/...), names percent-decoded, and 404 for a missing file. Files reach
// it by hand or from the tests, as the game's uploader would put them on the real server.
// Start: dotnet run --project stubs/GameServer -- FOLDER [PORT]   (PORT defaults to 8080)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

public sealed class GameServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly string root;

    public string Url { get; }

    public GameServer(string folder, int port)
    {
        root = Path.GetFullPath(folder) + Path.DirectorySeparatorChar;
        Url = "http://127.0.0.1:" + port;
        listener.Prefixes.Add(Url + "/");
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (HttpListenerException)
            {
                return;
            }
            string name = Uri.UnescapeDataString(context.Request.RawUrl.Split('?')[0].TrimStart('/'));
            string file = Path.GetFullPath(Path.Combine(root, name));
            bool found = context.Request.HttpMethod == "GET" && file.StartsWith(root, StringComparison.Ordinal) && File.Exists(file);
            byte[] body = found ? File.ReadAllBytes(file) : Encoding.UTF8.GetBytes("Not Found");
            context.Response.StatusCode = found ? 200 : 404;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    public void Dispose() { listener.Close(); }

    public static void Main(string[] args)
    {
        using GameServer server = new GameServer(args[0], args.Length > 1 ? int.Parse(args[1]) : 8080);
        Console.WriteLine("Serving " + server.root + " at " + server.Url + " (set GAME_SERVER_URL=" + server.Url + ")");
        Thread.Sleep(Timeout.Infinite);
    }
}
