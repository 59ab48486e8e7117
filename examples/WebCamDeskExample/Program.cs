/*
 * Loads the cameras from the file named by the first argument and downloads each camera's picture
 * in list order to file names handed out by PictureManager for the folder in the second argument.
 * It then prints a random camera's description. The download runs asynchronously, and the
 * completion handler sets an AutoResetEvent that the loop waits on, so downloads never overlap.
 */
using System;
using System.Threading;
using WebCamDeskLib;

namespace WebCamDeskExample
{
    /// <summary>
    /// Lädt die Kameras aus einer Setup.ini und holt von jeder ein Bild in einen Ordner.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            WebCamList list = new WebCamList(args[0]);
            PictureManager pictures = new PictureManager(args[1], "webcam.jpg", 0);
            Downloader downloader = new Downloader();
            AutoResetEvent done = new AutoResetEvent(false);
            downloader.RaiseDownloadPercentEvent += (s, e) => Console.WriteLine(e.Percent + " %");
            downloader.RaiseDownloadCompleteEvent += (s, e) =>
            {
                Console.WriteLine(e.Error == null ? "fertig: " + e.Message : "Fehler: " + e.Error.Message);
                done.Set();
            };
            for (int i = 0; i < list.WebCams.Count; i++)
            {
                WebCam cam = list.GetNextWebCam();
                downloader.DownloadFile(cam.Adress, pictures.GetNextFileName());
                // Blocks until the completion handler calls Set, and the event resets itself so
                // the next pass waits again.
                done.WaitOne();
            }
            Console.WriteLine("Zufällige WebCam: " + list.GetRandomWebCam().Description);
        }
    }
}
