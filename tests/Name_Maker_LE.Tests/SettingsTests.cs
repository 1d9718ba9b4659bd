/*
 * Checks that Settings comes back unchanged through both the file and the string serializers when
 * every property is set away from its default. Also checks how reading handles a missing file,
 * cut-off XML and elements that are left out.
 */
using System;
using System.IO;
using Xunit;

namespace Name_Maker_LE.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Properties are compared one at a time, so a property added to Settings is not covered
        /// until it is listed here.
        /// </summary>
        static void AssertSame(Settings expected, Settings actual)
        {
            Assert.Equal(expected.Count, actual.Count);
            Assert.Equal(expected.Registered, actual.Registered);
            Assert.Equal(expected.RegCode, actual.RegCode);
            Assert.Equal(expected.Token, actual.Token);
            Assert.Equal(expected.Reviewed, actual.Reviewed);
            Assert.Equal(expected.Rating, actual.Rating);
            Assert.Equal(expected.IsNewVersion, actual.IsNewVersion);
            Assert.Equal(expected.DownloadPage, actual.DownloadPage);
            Assert.Equal(expected.CheckDate, actual.CheckDate);
        }

        [Fact]
        public void EveryPropertyRoundTripsThroughFileAndString()
        {
            Settings set = new Settings
            {
                Count = 7, Registered = true, RegCode = "code", Token = "token", Reviewed = true,
                Rating = 4, IsNewVersion = true, DownloadPage = "page", CheckDate = new DateTime(2020, 2, 3)
            };
            // GetTempFileName creates an empty file, which Serialize then writes over.
            string file = Path.GetTempFileName();
            Settings.Serialize(file, set);
            AssertSame(set, Settings.Deserialize(file));
            AssertSame(set, Settings.StringDeserialize(Settings.StringSerialize(set)));
        }

        [Fact]
        public void BadInputThrowsAndMissingElementsKeepTheirDefaults()
        {
            // The random name means no such file exists. ThrowsAny also accepts subtypes, such as
            // FileNotFoundException.
            Assert.ThrowsAny<IOException>(() => Settings.Deserialize(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())));
            // Cut-off XML must throw rather than return a half-filled object.
            Assert.Throws<InvalidOperationException>(() => Settings.StringDeserialize("<Settings><Count>"));

            // Elements missing from the XML keep the constructor values, which are a Rating of -1
            // and a CheckDate of today.
            Settings partial = Settings.StringDeserialize("<Settings><Count>3</Count></Settings>");
            Assert.Equal(3, partial.Count);
            Assert.Equal(-1, partial.Rating);
            Assert.Equal(DateTime.Today, partial.CheckDate);
        }
    }
}
