/*
 * Checks that section lines reached through SystemData.DicFactoryTool split on '|' and '=' into
 * key, value, type and range. Also checks how null, empty and over-split lines are handled, and
 * how SystemData.CurrentPath is derived from the application base directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace FactoryTool.Model.Tests
{
    public class FactoryToolModelTests
    {
        [Fact]
        public void StoredSectionLinesParseIntoKeyValueTypeAndRange()
        {
            FactoryToolModel section = new FactoryToolModel { SectionName = "Port" };
            section.KeyValues.Add("Baud=9600|type=int|range=1200,115200");
            // The name of the third part is not checked, so folder=Log still lands in
            // SectionRange, and an empty value after = gives an empty string rather than null.
            section.KeyValues.Add("Log=|type=string|folder=Log");
            SystemData.DicFactoryTool = new Dictionary<string, FactoryToolModel> { { section.SectionName, section } };

            List<SectionKeyValueModel> entries = new SectionKeyValueModel().GetSectionKeyValueModel(SystemData.DicFactoryTool["Port"].KeyValues);

            Assert.Equal(2, entries.Count);
            Assert.Equal(new[] { "Baud", "9600", "int", "1200,115200" },
                new[] { entries[0].SectionKey, entries[0].SectionValue, entries[0].SectionType, entries[0].SectionRange });
            Assert.Equal(new[] { "Log", "", "string", "Log" },
                new[] { entries[1].SectionKey, entries[1].SectionValue, entries[1].SectionType, entries[1].SectionRange });
        }

        [Fact]
        public void SplittingRules()
        {
            SectionKeyValueModel parser = new SectionKeyValueModel();
            Assert.Empty(parser.GetSectionKeyValueModel(null));

            // An empty line still yields one entry, with every field left null rather than empty.
            SectionKeyValueModel empty = Assert.Single(parser.GetSectionKeyValueModel(new List<string> { "" }));
            Assert.Null(empty.SectionKey);
            Assert.Null(empty.SectionValue);
            Assert.Null(empty.SectionType);
            Assert.Null(empty.SectionRange);

            // Parts past the second = are dropped, so c is lost.
            SectionKeyValueModel extra = Assert.Single(parser.GetSectionKeyValueModel(new List<string> { "a=b=c" }));
            Assert.Equal("a", extra.SectionKey);
            Assert.Equal("b", extra.SectionValue);
        }

        [Fact]
        public void CurrentPathIsBaseDirectoryUpToFirstBinFolder()
        {
            string separator = Path.DirectorySeparatorChar.ToString();
            Assert.StartsWith(SystemData.CurrentPath + "bin" + separator, AppDomain.CurrentDomain.BaseDirectory);

            string appFolder = separator + "home" + separator + "robin" + separator + "App" + separator;
            // Setting this AppContext key changes AppDomain.BaseDirectory. The assert relies on
            // CurrentPath being recomputed on each read and cut at the first bin folder.
            AppDomain.CurrentDomain.SetData("APP_CONTEXT_BASE_DIRECTORY", appFolder + "bin" + separator + "Debug" + separator);
            try
            {
                Assert.Equal(appFolder, SystemData.CurrentPath);
            }
            finally
            {
                // Clearing the key in finally restores the real base directory for later tests,
                // even when the assert fails.
                AppDomain.CurrentDomain.SetData("APP_CONTEXT_BASE_DIRECTORY", null);
            }
        }
    }
}
