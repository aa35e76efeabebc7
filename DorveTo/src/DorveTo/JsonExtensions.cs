using System.Data;
using Newtonsoft.Json;

namespace DorveTo
{
    internal static class JsonExtensions
    {
        /// <summary>
        /// Reads a reply that holds tables of rows ({"Table": [{...}, ...]}) into a DataSet and
        /// hands back its XML, in dataSet and as the text. A reply that holds no tables, such as
        /// an error, leaves dataSet alone and comes back as it is.
        /// </summary>
        public static void JsonToDataSet(string json, ref string dataSet, out string result)
        {
            try
            {
                dataSet = JsonConvert.DeserializeObject<DataSet>(json).GetXml();
                result = dataSet;
            }
            catch (JsonException)
            {
                result = json;
            }
        }
    }
}
