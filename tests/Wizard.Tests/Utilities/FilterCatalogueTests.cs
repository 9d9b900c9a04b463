using System;
using System.IO;
using System.Linq;
using Utilities;
using Xunit;

namespace Wizard.Tests
{
    // Constants.MprIniPath/Ident are process-wide, and the forms need one thread at a time.
    [CollectionDefinition("Utilities", DisableParallelization = true)]
    public class UtilitiesCollection { }

    [Collection("Utilities")]
    public class FilterCatalogueTests
    {
        static string WriteIni(string text)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string ini = Path.Combine(dir, "Mpr.ini");
            File.WriteAllText(ini, text);
            Constants.Ident = 0;
            Constants.MprIniPath = ini;
            return ini;
        }

        static void Clean(string ini)
        {
            Constants.MprIniPath = "";
            Directory.Delete(Path.GetDirectoryName(ini), true);
        }

        // The dialogs' filter lists walk the catalogue with FirstID/NextID until -1 and read the
        // current filter's use flags after each lookup; the step texts look filters up by slide and slot.
        [Fact]
        public void FilterCatalogueFromMprIniWalksToMinusOne()
        {
            string ini = WriteIni("[Filter]\r\nFilterID1=1,Emission 450,F450,0,1,2,49\r\n" +
                                  "FilterID2=2,Excitation 340,X340,1,2,3,530,1\r\n");
            try
            {
                var filter = new Filter();
                Assert.Equal(2, filter.Count);

                Assert.Equal(1, filter.FirstID());
                Assert.Equal("Emission 450", filter.GetNameFromID(1));
                Assert.Equal(1, filter.GetSlideIDFromID(1));
                Assert.Equal(2, filter.GetSlotNumberFromID(1));
                Assert.True(filter.Ems && filter.UseWithFluorometry && filter.UseWithLuminometry);
                Assert.False(filter.Exc || filter.UseWithTrFluorometry || filter.BottomReading);

                Assert.Equal(2, filter.NextID());
                Assert.Equal(Constants.ExcFilterType, filter.GetFilterTypeFromID(2));
                Assert.True(filter.Exc && filter.UseWithTrFluorometry && filter.BottomReading);
                Assert.False(filter.Ems || filter.UseWithLuminometry);
                Assert.Equal(-1, filter.NextID());

                Assert.Equal("X340", filter.GetShortName(2, 3));
                Assert.Equal("", filter.GetShortName(2, 2));
                Assert.Equal("X340", filter.GetTRExcFilter());
                Assert.Equal("F450", new RFIDFilter(false).GetShortNameFromID(1));
            }
            finally
            {
                Clean(ini);
            }
        }

        // The shipped Mpr.ini holds the plate types as Plates.UpdateIni writes the code's default
        // list into a file without them.
        [Fact]
        public void ShippedPlatesAreTheDefaultListAsUpdateIniWritesIt()
        {
            string ini = WriteIni("[Plates]\r\n");
            try
            {
                new Plates().UpdateIni();
                Func<string, string[]> plates = file => File.ReadAllLines(file).Where(l => l.StartsWith("Type")).ToArray();
                Assert.Equal(plates(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mpr.ini")), plates(ini));
            }
            finally
            {
                Clean(ini);
            }
        }

        // A plate record without the Apollo field (15 fields, as UpdateIni writes them) is not for
        // Apollo, also when it follows one that is.
        [Fact]
        public void PlateWithoutApolloFieldIsNotForApollo()
        {
            string ini = WriteIni("[Plates]\r\nType0=0,Selrelix 96,14.38,11.24,9,9,13.5,12,8,1,1,1,1,14.4,1,1\r\n" +
                                  "Type1=1,Costar 24 3524,17.55,13.75,19.3,19.3,19.3,6,4,0,1,1,1,19.7,1\r\n");
            try
            {
                var plates = new Plates();
                Assert.True(plates.IsUsedWithApollo(0));
                Assert.False(plates.IsUsedWithApollo(1));
            }
            finally
            {
                Clean(ini);
            }
        }

        // A plate for Apollo stays so when one of its values is changed, and when another plate is
        // removed and the records are written anew.
        [Fact]
        public void PlateKeepsItsApolloFieldWhenChangedOrAnotherIsRemoved()
        {
            string ini = WriteIni("[Plates]\r\nType0=0,Selrelix 96,14.38,11.24,9,9,13.5,12,8,1,1,1,1,14.4,1,1\r\n" +
                                  "Type1=1,Costar 24 3524,17.55,13.75,19.3,19.3,19.3,6,4,0,1,1,1,19.7,1\r\n");
            try
            {
                var plates = new Plates();
                plates.SetHeight(0, 15);
                Assert.True(plates.IsUsedWithApollo(0));

                new Plates().RemovePlate(1);
                Assert.True(new Plates().IsUsedWithApollo(0));
            }
            finally
            {
                Clean(ini);
            }
        }

        [Fact]
        public void EmptyCataloguesGiveNoFilterAndNoSlide()
        {
            string ini = WriteIni("[Plates]\r\n");
            try
            {
                var filter = new Filter();
                Assert.Equal(0, filter.Count);
                Assert.Equal(-1, filter.FirstID());
                Assert.Equal("", filter.GetNameFromID(1));
                Assert.Equal("", filter.GetTRExcFilter());
                Assert.Equal("", new FilterSlide().GetNameFromID(1));
            }
            finally
            {
                Clean(ini);
            }
        }

        // With RFID the catalogue is the tab-separated filter file beside Mpr.ini; IDs are line numbers.
        [Fact]
        public void RfidFilterFileGivesNamesTypesAndIdents()
        {
            string ini = WriteIni("[Plates]\r\n");
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(ini), "Filter.txt"),
                "F485\tFluorescein\t485\t10\t50\t25\t12.5\t1-2\t\tx\t\t\t\tx\t\t\t\t\t\n" +
                "X340\tEuropium\t340\t30\t60\t25\t12.5\t3-1\tx\tx\t\t\t\t\t\t\t\tx\t\n");
            try
            {
                var filter = new RFIDFilter(true);
                Assert.Equal(2, filter.Count);
                Assert.Equal("F485 Fluorescein", filter.GetNameFromID(1));
                Assert.Equal((int)EFilterType.Emi, filter.GetFilterTypeFromID(1));
                Assert.True(filter.Ems && filter.UseWithFluorometry && !filter.Exc);
                Assert.Equal((int)EFilterType.ExiEmi, filter.GetFilterTypeFromID(2));
                Assert.True(filter.UseWithTrFluorometry && !filter.UseWithFluorometry);
                Assert.Equal(2, filter.GetIDFromName("X340"));
                // position 1 in the low word, slide type 2 in the high byte
                Assert.Equal(0x02000001u, filter.GetIdentNoFromID(1));
            }
            finally
            {
                Clean(ini);
            }
        }
    }
}
