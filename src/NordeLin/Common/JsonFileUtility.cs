/*
 * Reads and writes objects as BSON files using Json.NET's serializer. LoadFromFile copies the
 * whole file into a memory buffer and deserializes from that buffer. SaveToFile serializes into
 * memory first and then copies the buffer to the file.
 */
using System;
using System.IO;

using Newtonsoft.Json.Bson;

namespace NordeLin.Common
{
    public class JsonFileUtility
    {
        public static T LoadFromFile<T>(String filePathName)
            where T : class, new()
        {
            T content = null;
            // FileMode.Open throws if the file does not exist.
            using (FileStream fs = new FileStream(filePathName, FileMode.Open))
            {
                using (MemoryStream mstream = new MemoryStream())
                {
                    // The buffer is sized to the file length and the stream position stays at
                    // zero, so the reader starts at the first byte; the int cast limits the file
                    // to int.MaxValue bytes.
                    mstream.SetLength(fs.Length);
                    fs.Read(mstream.GetBuffer(), 0, (int)fs.Length);
                    using (BsonReader bsonReader = new BsonReader(mstream))
                    {
                        Newtonsoft.Json.JsonSerializer serializer = new Newtonsoft.Json.JsonSerializer();
                        content = serializer.Deserialize<T>(bsonReader);
                    }
                }
            }
            return content;
        }

        public static void SaveToFile<T>(String filePathName, T data)
            where T : class, new()
        {
            // FileMode.Create creates the file or truncates an existing one before writing.
            using (FileStream fs = new FileStream(filePathName, FileMode.Create))
            {
                using (MemoryStream mstream = new MemoryStream())
                {
                    using (BsonWriter bsonWriter = new BsonWriter(mstream))
                    {
                        Newtonsoft.Json.JsonSerializer serializer = new Newtonsoft.Json.JsonSerializer();
                        serializer.Serialize(bsonWriter, data);
                        mstream.WriteTo(fs);
                    }
                }
            }
        }
    }
}
