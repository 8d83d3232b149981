// A stand-in for the message board, not the real server: it serves thread files from a folder on
// 127.0.0.1 so that the program's board jobs can run here.
//   mono BoardStub.exe <port> <folder> [encoding]
// <folder>/<board>/<thread number>.txt is one thread, where <board> is the Comic setting
// (comic/3548). A thread file is read afresh on every request: its first line is the title, then
// posts separated by blank lines; a post's first line is "yyyy/MM/dd HH:mm:ss name" (with the
// date left out, the post is dated today) and its other lines are the body.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

public static class BoardStub
{
    public static int Main(string[] args)
    {
        TcpListener listener = Start(int.Parse(args[0]), args[1], args.Length > 2 ? args[2] : "euc-jp");
        Console.WriteLine("Board stand-in on http://127.0.0.1:{0}/ serving {1}", ((IPEndPoint)listener.LocalEndpoint).Port, args[1]);
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }

    /// <summary>Listens on 127.0.0.1 (port 0 takes a free one) until the listener is stopped.</summary>
    public static TcpListener Start(int port, string folder, string encoding)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Encoding enc = Encoding.GetEncoding(encoding);
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        Answer(client.GetStream(), folder, enc);
                    }
                }
            }
            catch (SocketException) { } // stopped
            catch (ObjectDisposedException) { }
        }) { IsBackground = true }.Start();
        return listener;
    }

    static void Answer(NetworkStream stream, string folder, Encoding enc)
    {
        StreamReader reader = new StreamReader(stream, Encoding.ASCII);
        string[] request = (reader.ReadLine() ?? "").Split(' ');
        while (!String.IsNullOrEmpty(reader.ReadLine())) { } // headers
        // Shitaraba ends with / and the thread URL starts with one, so slashes are folded.
        string path = request.Length > 1 ? Regex.Replace(request[1], "/+", "/").Trim('/') : "";
        string html = null;
        Match thread = Regex.Match(path, @"^bbs/read\.cgi/(.+)/([0-9]+)$");
        if (thread.Success)
        {
            string file = Path.Combine(folder, thread.Groups[1].Value, thread.Groups[2].Value + ".txt");
            if (File.Exists(file)) html = ThreadPage(File.ReadAllText(file, Encoding.UTF8), enc);
        }
        else if (path.Length > 0 && Directory.Exists(Path.Combine(folder, path)))
        {
            html = BoardPage(path, Path.Combine(folder, path), enc);
        }
        byte[] body = enc.GetBytes(html ?? "<html><body>404 Not Found</body></html>");
        byte[] head = Encoding.ASCII.GetBytes(String.Format(
            "HTTP/1.1 {0}\r\nContent-Type: text/html; charset={1}\r\nContent-Length: {2}\r\nConnection: close\r\n\r\n",
            html == null ? "404 Not Found" : "200 OK", enc.WebName, body.Length));
        stream.Write(head, 0, head.Length);
        stream.Write(body, 0, body.Length);
    }

    /// <summary>Every thread's link with its title, the newest (highest number) first.</summary>
    static string BoardPage(string board, string dir, Encoding enc)
    {
        StringBuilder html = Page(board, enc).Append("<ul>\n");
        foreach (string file in Directory.GetFiles(dir, "*.txt").OrderByDescending(f => long.Parse(Path.GetFileNameWithoutExtension(f))))
        {
            string title = File.ReadLines(file, Encoding.UTF8).First();
            html.AppendFormat("<li><a href=\"/bbs/read.cgi/{0}/{1}/\">{2}</a></li>\n", board, Path.GetFileNameWithoutExtension(file), SecurityElement.Escape(title));
        }
        return html.Append("</ul></body></html>\n").ToString();
    }

    static string ThreadPage(string text, Encoding enc)
    {
        string[] parts = Regex.Split(text.Trim().Replace("\r", ""), @"\n\s*\n");
        string title = SecurityElement.Escape(parts[0].Trim());
        StringBuilder html = Page(title, enc).AppendFormat("<h1 class=\"thread-title\">{0}</h1>\n<dl>\n", title);
        for (int i = 1; i < parts.Length; i++)
        {
            string[] lines = parts[i].Split('\n');
            Match head = Regex.Match(lines[0], @"^([0-9]{4}/[0-9]{2}/[0-9]{2} )?([0-9]{2}:[0-9]{2}:[0-9]{2}) *(.*)$");
            string date = head.Groups[1].Success ? head.Groups[1].Value.Trim() : DateTime.Now.ToString("yyyy/MM/dd");
            html.AppendFormat("<dt><span>{0}</span> ：<b>{1}</b>：{2} {3}</dt>\n<dd>{4}</dd>\n", i,
                SecurityElement.Escape(head.Groups[3].Value), date, head.Groups[2].Value,
                String.Join("<br>", lines.Skip(1).Select(SecurityElement.Escape)));
        }
        return html.Append("</dl></body></html>\n").ToString();
    }

    static StringBuilder Page(string title, Encoding enc)
    {
        return new StringBuilder().AppendFormat(
            "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset={0}\"><title>{1}</title></head><body>\n", enc.WebName, title);
    }
}
