/*
 * Holds a Z-up coordinate frame (origin, rotation in the XY plane, units) and round-trips it
 * through XmlSerializer, writing to a string or file and reading back from a file. Units is
 * written as a root attribute and the other values as child elements.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace TalneVio
{
    [XmlRoot("CoordSysZup", Namespace = "")]
    public class CoordSysZup
    {
        [XmlAttribute("Units")]
        public CoordSysUnits Units { get; set; }

        [XmlElement("OriginX")]
        public double OriginX { get; set; }

        [XmlElement("OriginY")]
        public double OriginY { get; set; }

        [XmlElement("OriginZ")]
        public double OriginZ { get; set; }

        [XmlElement("RotationInXYPlane")]
        public double RotationInXYPlane { get; set; }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor, and these defaults remain for any
        /// element missing from the input.
        /// </summary>
        public CoordSysZup()
        {
            OriginX = 0.0;
            OriginY = 0.0;
            OriginZ = 0.0;
            RotationInXYPlane = 0.0;
            Units = CoordSysUnits.M;
        }

        public string ToXmlString()
        {
            using (var stringwriter = new StringWriter())
            {
                var serializer = new XmlSerializer(this.GetType());
                var ns = new XmlSerializerNamespaces();
                // Mapping the empty prefix to the empty namespace suppresses the xsi and xsd
                // declarations on the root.
                ns.Add("", "");
                serializer.Serialize(stringwriter, this, ns);
                return stringwriter.ToString();
            }
        }

        public void ToXmlFile(string filePath)
        {
            using (var streamwriter = new StreamWriter(filePath))
            {
                var serializer = new XmlSerializer(this.GetType());
                var ns = new XmlSerializerNamespaces();
                ns.Add("", "");
                serializer.Serialize(streamwriter, this, ns);
                streamwriter.Close();
            }
        }

        public static CoordSysZup FromXmlFile(string filePath)
        {
            using (var streamreader = new StreamReader(filePath))
            {
                var serializer = new XmlSerializer(typeof(CoordSysZup));
                // Malformed XML or a root other than CoordSysZup makes Deserialize throw
                // InvalidOperationException.
                return (CoordSysZup)serializer.Deserialize(streamreader);
            }
        }
    }

    public enum CoordSysUnits
    {
        /// <summary>
        /// Serialized by member name, so metres appear as Units="M".
        /// </summary>
        FT, IN, M, CM, MM
    }
}
