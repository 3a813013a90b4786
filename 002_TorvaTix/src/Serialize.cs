/*
 * Saves objects to files and loads them back, either as XML for a given type or with
 * BinaryFormatter. Each call opens one FileStream and closes it once the work ends.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TorvaTix
{
    public static class Serialize
    {
        /// <summary>
        /// The type must match the one the file was written with, and FileMode.Open throws if the
        /// path does not exist.
        /// </summary>
        public static object XMLDeserialize(Type type, string path)
        {
            XmlSerializer ser = new XmlSerializer(type);

            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                return ser.Deserialize(fs);
            }
        }

        public static void XMLSerialize(Type type,object targetobject, string path)
        {
            XmlSerializer ser = new XmlSerializer(type);

            // FileMode.Create overwrites any existing file at the path.
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                ser.Serialize(fs, targetobject);
            }
        }

        /// <summary>
        /// No type is passed because the binary stream records the object's type itself; callers
        /// cast the result.
        /// </summary>
        public static object BinaryDeserialize(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                return formatter.Deserialize(fs);
            }
        }

        public static void BinarySerialize(object obj, string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(fs, obj);
            } 
        }
    }
}
