/*
 * Holds the cameras in memory, loads them from and saves them to a text file with one
 * comma-separated line per camera, and picks cameras at random, in turn or by description.
 * CreateWebcam parses the lines that WebCam.ToLine writes, so both must keep the same field order
 * and quoting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WebCamDeskLib
{
    public class WebCamList
    {
        public List<WebCam> WebCams;
        
        /// <summary>
        /// Index of the last camera returned by GetNextWebCam. It starts at -1 so the first call
        /// yields index 0.
        /// </summary>
        int CamLoopCounter = -1;

        public WebCamList()
        {
            WebCams = new List<WebCam>();
        }

        public WebCamList(string aFileName)
        {
            WebCams = new List<WebCam>();
            LoadList(aFileName);
        }
       
        public WebCam GetRandomWebCam()
        {
            Random r = new Random();
            
            // With an empty list r.Next(0) returns 0 and the index access throws.
            return WebCams[r.Next(WebCams.Count)];
        }

        public WebCam GetNextWebCam()
        {
            CamLoopCounter = CamLoopCounter + 1;
            // Wraps to the start: with three cameras the calls give 0, 1, 2, 0 and so on. An empty
            // list makes the access below throw.
            if (CamLoopCounter >= WebCams.Count) CamLoopCounter = 0;
            return WebCams[CamLoopCounter];
        }

        public WebCam GetWebCamForDesc(string aDesc)
        {
            foreach (WebCam w in this.WebCams)
            {
                // Exact, case-sensitive match; the first camera with that description wins, and
                // null means none matched.
                if (w.Description == aDesc)
                {
                    return w;
                }
            }
            return null;
        }

        public void LoadList(string aFileName)
        {
            using(StreamReader sr = new StreamReader(aFileName))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Blank lines and lines with fewer than ten fields are skipped.
                    WebCam w = CreateWebcam(line);
                    if (w != null) this.WebCams.Add(w);
                }
            }
        }
        
        public void SaveList(string aFileName)
        {
            using (StreamWriter sw = new StreamWriter(aFileName))
            {
                foreach (WebCam w in this.WebCams)
                {
                    sw.WriteLine(w.ToLine());
                }
            }
        }

        private WebCam CreateWebcam(string aWebcamDef)
        {
            WebCam w = new WebCam();
            
            // Commas inside quotes stay in the field; quotes then become spaces, which Trim
            // removes from text fields.
            string[] array = Regex.Split(aWebcamDef, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)").Select(f => f.Replace('"', ' ')).ToArray();
            if (array.Length < 10) return null;
            
            // Field order matches ToLine: description, address, picture, refresh, size, sort
            // order, active, rating, country, place.
            w.Active = array[0] == "1";
            w.Description = array[0].Trim();
            w.Adress = array[1].Trim();
            w.Picture = array[2].Trim();
            // Numeric fields that do not parse throw out of LoadList; cameras read before that
            // line stay in the list.
            w.Refresh = Convert.ToInt32(array[3]);
            w.PicSize = array[4].Trim();
            w.SortOrder = Convert.ToInt16(array[5]);
            w.Active = array[6].Trim() == "True";
            w.Rating = Convert.ToInt16(array[7]);
            w.Land = array[8].Trim();
            w.Ort = array[9].Trim();
            if(!w.Adress.Contains("http://") && !w.Adress.Contains("https://")) w.Adress = "http://" +  w.Adress;
            return w;
        }

        public WebCam AddWebCam()
        {
            WebCam w = new WebCam();
            // Every other field keeps its default: refresh 0, inactive, text null.
            w.Description = "Neue Webcam";
            this.WebCams.Add(w);
            return w;
        }
    }
}
