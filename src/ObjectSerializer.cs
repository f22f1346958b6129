/*
 * Saves any object to an XML file and loads it back with XmlSerializer, which takes the type from
 * the caller on load and from the object on save.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace EamonDeluxe5Editor
{
    static class ObjectSerializer
    {
        public static object Deserialize(string fileName, System.Type t)
        {
            XmlSerializer xs = new XmlSerializer(t);
            using (Stream s = new FileStream(fileName, FileMode.Open))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // No DTD is allowed and no external resource is resolved; a file that declares a
                // DTD fails with an XmlException.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(s, settings))
                {
                    return xs.Deserialize(reader);
                }
            }
        }

        public static void Serialize(string fileName, object o)
        {
            XmlSerializer xs = new XmlSerializer(o.GetType());

            using (TextWriter tw = new StreamWriter(fileName))
            {
                xs.Serialize(tw, o);
                tw.Close();
            }
        }
    }
}
