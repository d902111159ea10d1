/*
 * xUnit tests of CoordSysZup's XML round trip. They check that ToXmlString puts Units in an
 * attribute with no namespace declarations, that ToXmlFile followed by FromXmlFile gives back the
 * same XML, and that a partial file keeps defaults while an unknown Units value throws
 * InvalidOperationException.
 */
using System;
using System.IO;
using Xunit;

namespace TalneVio
{
    public class CoordSysZupTests
    {
        [Fact]
        public void ToXmlString_WritesUnitsAttributeAndNoNamespaces()
        {
            var xml = new CoordSysZup { Units = CoordSysUnits.FT }.ToXmlString();
            Assert.Contains("<CoordSysZup Units=\"FT\">", xml);
            Assert.DoesNotContain("xmlns", xml);
        }

        [Fact]
        public void ToXmlFile_ThenFromXmlFile_GivesBackEveryValue()
        {
            var path = Path.GetTempFileName();
            var saved = new CoordSysZup { Units = CoordSysUnits.MM, OriginX = 1.5, OriginY = -2, OriginZ = 3, RotationInXYPlane = 45 };
            saved.ToXmlFile(path);
            // The two objects are compared through their XML strings rather than property by
            // property.
            Assert.Equal(saved.ToXmlString(), CoordSysZup.FromXmlFile(path).ToXmlString());
        }

        [Fact]
        public void FromXmlFile_KeepsDefaultsAndRejectsUnknownUnits()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "<CoordSysZup><OriginX>7</OriginX></CoordSysZup>");
            var loaded = CoordSysZup.FromXmlFile(path);
            // The file has no Units attribute, so the test expects M as the default.
            Assert.Equal(CoordSysUnits.M, loaded.Units);
            Assert.Equal(7.0, loaded.OriginX);
            Assert.Equal(0.0, loaded.OriginY);
            // This reuses the same temporary file, replacing the earlier content.
            File.WriteAllText(path, "<CoordSysZup Units=\"KM\" />");
            Assert.Throws<InvalidOperationException>(() => CoordSysZup.FromXmlFile(path));
        }
    }
}
