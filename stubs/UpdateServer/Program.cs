// Stand-in for the update server (not part of the product). The program's update screen (frmUpdate)
// downloads version.txt and the installer from its maker's server, which cannot be had here; this
// small HTTP server on a loopback port serves the files of a folder instead, so the addresses of
// 007_url's colpl can point at this machine (appSettings "EnderecoAtualizacao"). Usage:
//   dotnet UpdateServer.dll [--port N] [--pasta DIR]
// A request for /a/b.txt gets DIR/a/b.txt; "/" answers 200 (the program's connection check).
using System;
using System.IO;
using System.Net;

namespace UpdateServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        int porta = 8090;
        string pasta = Directory.GetCurrentDirectory();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--port") porta = int.Parse(args[i + 1]);
            else if (args[i] == "--pasta") pasta = Path.GetFullPath(args[i + 1]);
        }

        var servidor = new HttpListener();
        servidor.Prefixes.Add($"http://127.0.0.1:{porta}/");
        servidor.Start();
        Console.WriteLine($"update server listening on 127.0.0.1:{porta}, folder {pasta}");

        while (true)
        {
            HttpListenerContext ctx = servidor.GetContext();
            try
            {
                string caminho = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/');
                string arquivo = Path.GetFullPath(Path.Combine(pasta, caminho));
                byte[] corpo;
                if (caminho == "")
                    corpo = Array.Empty<byte>();
                else if (arquivo.StartsWith(pasta + Path.DirectorySeparatorChar) && File.Exists(arquivo))
                    corpo = File.ReadAllBytes(arquivo);
                else
                {
                    ctx.Response.StatusCode = 404;
                    corpo = Array.Empty<byte>();
                }
                Console.WriteLine($"{ctx.Request.HttpMethod} /{caminho} {ctx.Response.StatusCode}");
                ctx.Response.ContentLength64 = corpo.Length;
                ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                ctx.Response.Close();
            }
        }
    }
}
