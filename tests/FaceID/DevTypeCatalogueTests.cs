using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Brilator.FaceID;
using Xunit;

namespace Brilator.Tests.FaceID
{
    public class DevTypeCatalogueTests
    {
        [Fact]
        public void EveryShippedModelIsListedUnderItsTypeNameWithItsOwnDisplayName()
        {
            // every DEV_ class in the models' folder, read from the sources
            string folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "Brilator.FaceID", "Brilator", "FaceID"));
            string[] models = Directory.GetFiles(folder, "DEV_*.cs")
                .Select(f => Regex.Match(File.ReadAllText(f), @"class\s+(DEV_\w+)").Groups[1].Value)
                .ToArray();
            Assert.Equal(49, models.Length);
            Assert.Equal(models.Select(m => "Brilator.FaceID." + m).OrderBy(k => k), DevTypeReflection.DevTypeStrDict.Keys.OrderBy(k => k));

            foreach (var entry in DevTypeReflection.DevTypeStrDict)
            {
                Assert.Equal(entry.Key, entry.Value.GetType().ToString());
                Assert.Matches(@"^[ns]\d+$", entry.Value.MaxValueInEmployeeCode);
            }
            string[] names = DevTypeReflection.GetSortedDevTypeStrList();
            Assert.Equal(DevTypeReflection.DevTypeStrDict.Values.Select(d => d.LocalizedDisplayStr).OrderBy(n => n, StringComparer.CurrentCulture), names);
            Assert.Equal(names.Length, names.Distinct().Count());
        }

        [Fact]
        public void ALookupByDevTypeGivesTheModelsLimitAndCapabilities()
        {
            // looked up as the client does, by the type name that DevInfoEx.DevType holds
            IHWDevType model = DevTypeReflection.DevTypeStrDict["Brilator.FaceID.DEV_FK628"];
            Assert.Equal("n5", model.MaxValueInEmployeeCode);
            Assert.Equal("FK628", model.LocalizedDisplayStr);
            Assert.False(model.CanSupportAdvancedCmd);

            model = DevTypeReflection.DevTypeStrDict["Brilator.FaceID.DEV_H326A"];
            Assert.Equal("n10", model.MaxValueInEmployeeCode);
            Assert.True(model.CanSupportAdvancedCmd);
            Assert.False(model.CanSupportPhoto);
            Assert.False(model.CanSupportUTF8);
        }
    }
}
