/*
 * Tests how WebCamList loads cameras from comma-separated lines, saves them, steps through them,
 * picks a random one and finds one by description. The lines are written to a temp file first.
 */
using System.IO;
using WebCamDeskLib;
using Xunit;

namespace WebCamDesk.Tests
{
    public class WebCamListTests
    {
        private static WebCamList Load(params string[] aLines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, aLines);
            return new WebCamList(file);
        }

        /// <summary>
        /// Two cameras share the description "A", so a lookup by description can be checked, and
        /// the Ort values X, Y and Z tell the three apart.
        /// </summary>
        private static WebCamList ThreeCams()
        {
            return Load("A,a.example,,1,1X1,0,True,1,DE,X", "B,b.example,,1,1X1,0,True,1,DE,Y",
                "A,c.example,,1,1X1,0,True,1,DE,Z");
        }

        [Fact]
        public void Load_AddsHttpAndDropsQuotes_AndSkipsShortLines()
        {
            WebCamList list = Load("\"Rathaus\",webcam.example/r.jpg,,5000,640X480,0,True,4,\"DE\",\"Bonn\"", "", "Kurz,x.example",
                "Hafen,http://webcam.example/h.jpg,,5000,640X480,0,False,4,NL,Delft",
                "Dom,https://webcam.example/d.jpg,,5000,640X480,0,False,4,DE,Köln");
            WebCam cam = list.WebCams[0];
            Assert.Equal("Rathaus|http://webcam.example/r.jpg|DE|Bonn", cam.Description + "|" + cam.Adress + "|" + cam.Land + "|" + cam.Ort);
            Assert.Equal(3, list.WebCams.Count);
            Assert.Equal("http://webcam.example/h.jpg", list.WebCams[1].Adress);
            Assert.Equal("https://webcam.example/d.jpg", list.WebCams[2].Adress);
        }

        [Fact]
        public void SaveThenLoad_GivesTheSameCameras()
        {
            WebCamList list = ThreeCams();
            // Values containing commas check that a save and load keeps them whole even though
            // commas separate the fields.
            list.WebCams[0].Description = "A, Markt";
            list.WebCams[0].Ort = "X, Mitte";
            string file = Path.GetTempFileName();
            list.SaveList(file);
            // Uses the empty constructor with LoadList, the second way to load.
            WebCamList loaded = new WebCamList();
            loaded.LoadList(file);
            Assert.Equal(list.WebCams.ConvertAll(w => w.ToLine()), loaded.WebCams.ConvertAll(w => w.ToLine()));
        }

        [Fact]
        public void GetNextWebCam_GoesInOrderAndWraps()
        {
            WebCamList list = ThreeCams();
            Assert.Equal("X", list.GetNextWebCam().Ort);
            Assert.Equal("Y", list.GetNextWebCam().Ort);
            Assert.Equal("Z", list.GetNextWebCam().Ort);
            // The fourth call wraps around to the first camera.
            Assert.Equal("X", list.GetNextWebCam().Ort);
        }

        [Fact]
        public void GetRandomWebCam_ReturnsACameraOfTheList()
        {
            WebCamList list = ThreeCams();
            Assert.Contains(list.GetRandomWebCam(), list.WebCams);
        }

        [Fact]
        public void GetWebCamForDesc_FindsFirstMatchOrNull()
        {
            WebCamList list = ThreeCams();
            // Of the two cameras named "A", the first (Ort X) is returned, and an unknown
            // description gives null.
            Assert.Equal("X", list.GetWebCamForDesc("A").Ort);
            Assert.Null(list.GetWebCamForDesc("C"));
        }
    }
}
