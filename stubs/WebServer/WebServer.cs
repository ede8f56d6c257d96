// 대체 구현 (stand-in) : 업체의 웹 서버 (RtfDown, DesignExcelDown 이 데이터 파일과 설계표 양식을 내려받는 곳)
// 정해진 폴더의 파일을 127.0.0.1 에서 그대로 내려주는 작은 정적 파일 서버. 프로그램은 App.config 의 DOWN_URL 로 찾아온다.
// 실행 : mono WebServer.exe <폴더> [http://127.0.0.1:18080/]
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace CableBuilder.WebServer
{
    /// <summary>
    /// Serves one folder's files over HTTP: a background thread maps each request's unescaped path
    /// onto the root, sends the file's bytes as octet-stream or answers 404, logs status and path,
    /// and closes the response.
    /// </summary>
    public class FileServer
    {
        public const string DefaultPrefix = "http://127.0.0.1:18080/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string sRoot;

        public FileServer(string sRoot, string sPrefix = DefaultPrefix)
        {
            this.sRoot = Path.GetFullPath(sRoot);
            listener.Prefixes.Add(sPrefix);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }

                // 주소의 경로 = 폴더 안의 파일
                string sFile = Path.GetFullPath(Path.Combine(sRoot, Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/')));
                try
                {
                    if (File.Exists(sFile))
                    {
                        byte[] data = File.ReadAllBytes(sFile);
                        ctx.Response.ContentType = "application/octet-stream";
                        ctx.Response.ContentLength64 = data.Length;
                        ctx.Response.OutputStream.Write(data, 0, data.Length);
                    }
                    else
                    {
                        ctx.Response.StatusCode = 404;
                    }
                    Console.WriteLine("{0} {1}", ctx.Response.StatusCode, Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath));
                }
                finally
                {
                    ctx.Response.Close();
                }
            }
        }

        static void Main(string[] args)
        {
            FileServer server = new FileServer(args.Length > 0 ? args[0] : ".", args.Length > 1 ? args[1] : DefaultPrefix);
            server.Start();
            Console.WriteLine("serving " + server.sRoot);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
