/*
 * Writes objects to files and reads them back in three formats: BinaryFormatter, XmlSerializer and
 * Json.NET. Every writer opens its file with FileMode.Create or uses File.WriteAllText, so an
 * existing file is replaced. The string-returning XmlSerialize goes through a temporary file in
 * the current directory and deletes that file after reading it.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.IO;
using System.Text;

namespace Helpers
{
    public class SerializerHelper
    {
        public static void BinarySerialize(string filename, object obj)
        {
            FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(fileStream, obj);
            fileStream.Close();
        }

        public static T BinaryDeserialize<T>(string filename)
        {
            using (FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // The cast throws InvalidCastException when the stored object is not a T.
                T obj = (T)formatter.Deserialize(fileStream);
                return obj;
            }
        }

        public static void XmlSerialize(string filename, object obj)
        {
            using (FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                // The serializer is built from the runtime type, so a null obj throws here, and a
                // derived object is written with its own root element. XmlDeserialize<T> then
                // needs a T that matches that root.
                XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
                xmlSerializer.Serialize(fileStream, obj);
            }
        }

        public static T XmlDeserialize<T>(string filename)
        {
            FileStream fileStream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            T obj = (T)xmlSerializer.Deserialize(fileStream);
            fileStream.Close();
            return obj;
        }

        public static string XmlSerialize(object obj)
        {
            // The temporary name is the first 8 bytes of a new Guid read as a 64-bit integer,
            // which may be negative, so each call writes to its own file.
            string guid = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0).ToString();
            string tempFile = UtilHelper.GetCurrentDirectory() + guid + ".txt";
            FileStream fileStream = new FileStream(tempFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            Type type = obj.GetType();
            XmlSerializer xmlSerializer = new XmlSerializer(type);
            xmlSerializer.Serialize(fileStream, obj);
            fileStream.Close();
            // The stream is closed before reading, so all output is in the file. The file is
            // deleted afterwards and only its text is returned.
            string content = File.ReadAllText(tempFile);
            File.Delete(tempFile);
            return content;
        }

        public static void JsonSerialize(string filename, object obj)
        {
            string json = JsonConvert.SerializeObject(obj);
            // Writing and reading both use Encoding.Default, which depends on the runtime and
            // machine settings, so a file moved between machines can decode differently.
            File.WriteAllText(filename, json, Encoding.Default);
        }

        public static T JsonDeserialize<T>(string filename)
        {
            string json = File.ReadAllText(filename, Encoding.Default);
            // A file containing just "null" yields default(T).
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
