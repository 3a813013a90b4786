using System;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace TorvaTix
{
    public static class Serialize
    {
        public static object XMLDeserialize(Type type, string path)
        {
            object tmpobj=null;
            XmlSerializer ser = new XmlSerializer(type);

            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                tmpobj = ser.Deserialize(fs);
            }
            
            return tmpobj;
        }

        public static void XMLSerialize(Type type,object targetobject, string path)
        {
            XmlSerializer ser = new XmlSerializer(type);

            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                ser.Serialize(fs, targetobject);
            }
        }

        public static object BinaryDeserialize(string path)
        {
            object tmpobj=null;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                BinaryFormatter cker = new BinaryFormatter();
                tmpobj = cker.Deserialize(fs);
            }
            return tmpobj;
        }

        public static void BinarySerialize(object obj, string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                BinaryFormatter cker = new BinaryFormatter();
                cker.Serialize(fs, obj);
            } 
        }
    }
}
