/*
 * Converts between objects and JSON text with DataContractJsonSerializer, building a new
 * serializer on every call. For the DataContract types above, only DataMember members are read or
 * written, in Order order.
 */
using System.IO;
using System.Text;
using System.Runtime.Serialization.Json;

namespace common
{
    public class JsonHelper
    {


        public static T JsonToObject<T>(string jsonText)
        {

            DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(T));
            // The text is encoded as UTF-8 bytes because the serializer reads from a stream, not a
            // string.
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonText));
            T obj = (T)json.ReadObject(ms);
            ms.Dispose();

            return obj;
        }

        public static string ObjectToJSON<T>(T obj)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            string json = string.Empty;
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                // Rewinds the stream after writing; without this, ReadToEnd would start at the end
                // and return an empty string.
                stream.Position = 0;
                using (StreamReader streamReader = new StreamReader(stream))
                {
                    json = streamReader.ReadToEnd();
                }

            }

            return json;

        }



    }
}
