/*
 * Builds a temporary Mpr.ini with one plate and two slide entries, checks that FilterSlide reads
 * both names, that Add stores a third entry on disk, and that the plate section still reads
 * afterwards.
 */
using System.IO;
using Utilities;
using Xunit;

namespace Wizard.Tests
{
    [Collection("Utilities")]
    public class NativeIniTests
    {
        // The filter slide catalogue reads Mpr.ini and adds to it through the kernel32 ini entry points
        // (under Mono: the stand-in in stubs/native).
        [Fact]
        public void FilterSlideReadsTwoEntriesAndWritesOne()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string ini = Path.Combine(dir, "Mpr.ini");
            // SlideID2 has spaces around '=' so the lookup must still find it by key.
            File.WriteAllText(ini,
                "[Plates]\r\nType0=0,Greiner 96,14.38,11.24,9,9,13.5,12,8,1,1,1,1,14.4,1\r\n" +
                "[FilterSlide]\r\nSlideID1=1,Emission filter wheel A,1,65,8\r\nSlideID2 = 2,Excitation filter slide A,2,65,5\r\n");
            try
            {
                Constants.Ident = 0;
                Constants.MprIniPath = ini;
                var slides = new FilterSlide();
                Assert.Equal("Emission filter wheel A", slides.GetNameFromID(1));
                Assert.Equal("Excitation filter slide A", slides.GetNameFromID(2));

                // The entry is passed without its ID; the file check below expects it stored as
                // SlideID3, one past the two present.
                Assert.True(slides.Add("Emission filter wheel B,1,66,8"));

                // A fresh FilterSlide rereads the file, so this proves the entry was written to
                // disk.
                Assert.Equal("Emission filter wheel B", new FilterSlide().GetNameFromID(3));
                Assert.Contains("SlideID3=3,Emission filter wheel B,1,66,8", File.ReadAllText(ini));
                // Shows the write left the [Plates] section before it intact.
                Assert.Equal("Greiner 96", new Plates(ini).GetNameFromID(0));
            }
            finally
            {
                Constants.MprIniPath = "";
                Directory.Delete(dir, true);
            }
        }
    }
}
