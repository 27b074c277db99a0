// Stand-in for the update server, which can't be had here: a small HTTP server on 127.0.0.1 that
// answers GET /temptaskversion.zip with the version text it is given, also when asked as an HTTP
// proxy (the whole URL in the request line), and 404 for any other path. It writes to standard
// output when it listens and each request line. Usage: update-server PORT VERSION
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

class UpdateServer
{
    static void Main(string[] args)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine("Listening on " + listener.LocalEndpoint);
        while (true)
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream);
                string request = reader.ReadLine();
                Console.WriteLine(request);
                while (reader.ReadLine() != "")
                {
                }

                string[] parts = request.Split(' ');
                string path = parts[1].StartsWith("/") ? parts[1] : new Uri(parts[1]).AbsolutePath;
                bool found = parts[0] == "GET" && path == "/temptaskversion.zip";
                byte[] body = Encoding.ASCII.GetBytes(found ? args[1] : "Not found");
                byte[] head = Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found")
                    + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
    }
}
