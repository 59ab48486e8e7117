/*
 * Builds numbered picture paths from a folder, a base name and a counter, and remembers the last
 * one built.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WebCamDeskLib
{
    public class PictureManager
    {
        private string fCurrentFileName;

        public string PathName { get; set; }

        public string PictureName { get; set; }

        private int PictureCounter { get; set; }

        public PictureManager()
        {
            this.PictureCounter = 0;
        }

        public PictureManager(string aPathName, string aFileName, int aCounter)
        {
            this.PictureCounter = aCounter;
            this.PathName = aPathName;
            this.PictureName = aFileName;
        }

        public string GetNextFileName()
        {
            // Counts up first, even when building the name then fails. Example: counter 6 and
            // PictureName "cam.jpg" give "cam00007.jpg" inside PathName.
            this.PictureCounter += 1;
            try
            {
            string f = Path.GetFileNameWithoutExtension(this.PictureName);
            string c = this.PictureCounter.ToString();
            c = c.PadLeft(5, '0');
            f = f + c + Path.GetExtension(this.PictureName);
            this.fCurrentFileName = Path.Combine(this.PathName, f);
            return this.fCurrentFileName;
            }
            catch (Exception ex)
            {
                // Path.Combine throws on a null PathName. Null is then returned, and
                // GetCurrentFileName keeps its earlier value.
                MessageBox.Show("Fehler bei der Pfaderstellung: " + ex.Message);
                return null;
            }
        }

        public string GetCurrentFileName()
        {
            // Null until the first successful GetNextFileName.
            return this.fCurrentFileName;
        }

    }
}
