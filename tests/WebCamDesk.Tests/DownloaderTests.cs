/*
 * Serves 200,000 random bytes from a local HttpListener and checks that a download writes them to
 * the target, raises progress and completion, and reports no error. The listener answers only one
 * request and is then stopped, so a second download to the same address must complete with an
 * error.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using WebCamDeskLib;
using Xunit;

namespace WebCamDesk.Tests
{
    public class DownloaderTests
    {
        [Fact]
        public void DownloadFile_WritesFileAndRaisesEvents()
        {
            // Binding to port 0 lets the OS choose a free port, and the listener is stopped at
            // once so HttpListener can take that number.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            byte[] picture = new byte[200000];
            // The fixed seed gives the same bytes on every run.
            new System.Random(1).NextBytes(picture);
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            // Only one BeginGetContext is issued, so just the first request is served.
            server.BeginGetContext(r =>
            {
                HttpListenerContext context = server.EndGetContext(r);
                context.Response.ContentLength64 = picture.Length;
                context.Response.OutputStream.Write(picture, 0, picture.Length);
                context.Response.Close();
            }, null);
            string target = Path.GetTempFileName();
            Downloader downloader = new Downloader();
            bool percent = false;
            string message = null;
            System.Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            downloader.RaiseDownloadPercentEvent += (s, e) => percent = true;
            downloader.RaiseDownloadCompleteEvent += (s, e) => { message = e.Message; error = e.Error; done.Set(); };
            downloader.DownloadFile("http://127.0.0.1:" + port + "/cam.jpg", target);
            // The 10-second limit makes a missing completion event fail the test instead of
            // hanging it.
            Assert.True(done.WaitOne(10000));
            server.Stop();
            // The completion message is expected to be the target path.
            Assert.Equal(target, message);
            Assert.True(percent);
            Assert.Equal(picture, File.ReadAllBytes(target));
            Assert.Null(error);
            // A ManualResetEvent stays signaled until it is reset, so without this line the second
            // wait would return at once.
            done.Reset();
            downloader.DownloadFile("http://127.0.0.1:" + port + "/cam.jpg", target);
            Assert.True(done.WaitOne(10000));
            // The server was stopped above, so this download has nothing to answer it.
            Assert.NotNull(error);
        }
    }
}
