/*
 * Checks that PictureManager builds names in the given folder from the base name plus a five-digit
 * counter starting at 00001. The current name is the last one handed out.
 */
using System.IO;
using WebCamDeskLib;
using Xunit;

namespace WebCamDesk.Tests
{
    public class PictureManagerTests
    {
        [Fact]
        public void GetNextFileName_CountsUpInTheFolder()
        {
            string dir = Path.GetTempPath();
            PictureManager pictures = new PictureManager(dir, "cam.jpg", 0);
            Assert.Equal(Path.Combine(dir, "cam00001.jpg"), pictures.GetNextFileName());
            Assert.Equal(Path.Combine(dir, "cam00002.jpg"), pictures.GetNextFileName());
            Assert.Equal(Path.Combine(dir, "cam00002.jpg"), pictures.GetCurrentFileName());
        }
    }
}
