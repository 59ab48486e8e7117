/*
 * Drives FrmEditList through its named controls. Each test writes a two-camera Setup.ini into a
 * fresh temp folder, makes that folder the current directory and opens the form, which lists those
 * cameras. Tests then set fields, press buttons with PerformClick and check the list items, which
 * are WebCam objects, or the saved Setup.ini. Parallel runs are turned off because every test
 * changes the process-wide current directory.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WebCamDesk;
using WebCamDeskLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebCamDesk.Tests
{
    public class FrmEditListTests : IDisposable
    {
        private const string Rathaus = "Rathaus,webcam.example/rathaus.jpg,,5000,640X480,0,True,4,DE,Bonn";
        private const string Hafen = "Hafen,http://webcam.example/hafen.jpg,,60000,320X240,1,False,2,NL,Delft";
        private readonly FrmEditList fForm;

        public FrmEditListTests()
        {
            // A random folder name keeps each test's Setup.ini apart from the others.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "Setup.ini"), new[] { Rathaus, Hafen });
            // The form is created only after this line, and the tests read and write Setup.ini by
            // relative path.
            Environment.CurrentDirectory = dir;
            fForm = new FrmEditList();
            fForm.Show();
        }

        public void Dispose()
        {
            fForm.Dispose();
        }

        private T Get<T>(string aName) where T : Control
        {
            // Controls[aName] searches only the form's direct children, so a control inside a
            // container is not found. The cast throws if the control has another type.
            return (T)fForm.Controls[aName];
        }

        private ListBox Cams { get { return Get<ListBox>("lbCams"); } }

        private void Click(string aName)
        {
            Get<Button>(aName).PerformClick();
        }

        [Fact]
        public void Start_ListsEveryCameraOfSetupIni()
        {
            Assert.Equal(new[] { "Rathaus", "Hafen" }, new[] { Cams.Items[0].ToString(), Cams.Items[1].ToString() });
        }

        [Fact]
        public void Select_FillsEveryField()
        {
            Cams.SelectedIndex = 0;
            Assert.Equal("Rathaus", Get<TextBox>("edDesc").Text);
            Assert.Equal("http://webcam.example/rathaus.jpg", Get<TextBox>("edAdr").Text);
            Assert.Equal(5000m, Get<NumericUpDown>("edRefreshtime").Value);
            Assert.Equal("640X480", Get<TextBox>("edPicSize").Text);
            Assert.Equal("4", Get<TextBox>("edRating").Text);
            Assert.Equal("DE", Get<TextBox>("edLand").Text);
            Assert.Equal("Bonn", Get<TextBox>("edOrt").Text);
            Assert.True(Get<CheckBox>("cbDisplay").Checked);
        }

        [Fact]
        public void Change_WritesFieldsBack_AndKeepsRatingThatIsNoNumber()
        {
            Click("buChange");
            Cams.SelectedIndex = 0;
            Get<TextBox>("edDesc").Text = "Markt";
            Get<NumericUpDown>("edRefreshtime").Value = 1000;
            Get<TextBox>("edOrt").Text = "Köln";
            Get<CheckBox>("cbDisplay").Checked = false;
            // Sets a rating that is not a number, to check that the stored rating stays 4 while
            // the other fields are written back.
            Get<TextBox>("edRating").Text = "gut";
            Click("buChange");
            WebCam cam = (WebCam)Cams.Items[0];
            Assert.Equal("Markt|1000|Köln|False|4", cam.Description + "|" + cam.Refresh + "|" + cam.Ort + "|" + cam.Active + "|" + cam.Rating);
            Get<TextBox>("edRating").Text = "5";
            Click("buChange");
            // Once the text parses as a number, buChange stores it.
            Assert.Equal(5, cam.Rating);
        }

        [Fact]
        public void Cancel_RestoresFieldsAndLeavesCamera()
        {
            Click("buCancel");
            Cams.SelectedIndex = 0;
            Get<TextBox>("edDesc").Text = "Markt";
            Get<TextBox>("edRating").Text = "1";
            // Cancel puts the selected camera's values back into the fields, and the camera itself
            // stays unchanged.
            Click("buCancel");
            Assert.Equal("Rathaus", Get<TextBox>("edDesc").Text);
            Assert.Equal("4", Get<TextBox>("edRating").Text);
            WebCam cam = (WebCam)Cams.Items[0];
            Assert.Equal("Rathaus", cam.Description);
            Assert.Equal(4, cam.Rating);
        }

        [Fact]
        public void RefreshOverInt16_LoadsShowsAndSaves()
        {
            Cams.SelectedIndex = 1;
            // 60000 exceeds Int16.MaxValue (32767), yet the control must show it and saving must
            // write it unchanged.
            Assert.Equal(60000m, Get<NumericUpDown>("edRefreshtime").Value);
            // Change comes before save, so the fields are written to the camera before the list is
            // stored.
            Click("buChange");
            Click("buSaveAll");
            Assert.Contains(",60000,", File.ReadAllLines("Setup.ini")[1]);
        }

        [Fact]
        public void NewCam_AddsNeueWebcamToList()
        {
            Click("buNewCam");
            Assert.Equal(3, Cams.Items.Count);
            Assert.Equal("Neue Webcam", Cams.Items[2].ToString());
        }

        [Fact]
        public void SameDescriptions_EditsTheSelectedCamera()
        {
            // Both new cameras are named "Neue Webcam", at indexes 2 and 3. Editing index 3 must
            // leave index 2 alone, so the edit has to go to the selected item and not to the first
            // camera with that description.
            Click("buNewCam");
            Click("buNewCam");
            Cams.SelectedIndex = 3;
            Get<TextBox>("edDesc").Text = "Zweite";
            Click("buChange");
            Click("buSaveAll");
            WebCamList saved = new WebCamList("Setup.ini");
            Assert.Equal("Neue Webcam", saved.WebCams[2].Description);
            Assert.Equal("Zweite", saved.WebCams[3].Description);
        }

        [Fact]
        public void SaveAll_WritesSetupIniThatLoadsTheSameValues()
        {
            // With the file deleted, this shows that SaveAll creates Setup.ini on its own.
            File.Delete("Setup.ini");
            Click("buSaveAll");
            WebCamList saved = new WebCamList("Setup.ini");
            Assert.Equal(2, saved.WebCams.Count);
            // ToLine puts all fields in one string, so one comparison checks every value.
            Assert.Equal(((WebCam)Cams.Items[0]).ToLine(), saved.WebCams[0].ToLine());
            Assert.Equal(((WebCam)Cams.Items[1]).ToLine(), saved.WebCams[1].ToLine());
        }
    }
}
