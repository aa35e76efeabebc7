using System.IO;
using System.Text;

namespace DorveTo
{
    public partial class IsXmlArgument
    {
        private long _rootStart = -1;
        private string _xmlValue;

        /// <summary>
        /// Opens a document root inside the fragment; the elements added after it become its
        /// children until FinishRoot closes it.
        /// </summary>
        public void AddRootAppendensXml(string root)
        {
            _xmlTextWriter.WriteStartElement(root);
            _xmlTextWriter.Flush();
            _rootStart = _memoryStream.Position - Encoding.UTF8.GetByteCount("<" + root);
        }

        /// <summary>
        /// Closes the root opened by AddRootAppendensXml and keeps its XML, without the
        /// surrounding fragment element, as XmlValue.
        /// </summary>
        public void FinishRoot()
        {
            _xmlTextWriter.WriteEndElement();
            _xmlTextWriter.Flush();
            _xmlValue = Encoding.UTF8.GetString(_memoryStream.GetBuffer(), (int)_rootStart,
                (int)(_memoryStream.Position - _rootStart));
        }

        /// <summary>
        /// The XML of the root closed by FinishRoot.
        /// </summary>
        public string XmlValue
        {
            get { return _xmlValue; }
        }

        /// <summary>
        /// Name of the numbered output file SplitXmlFile writes next to its input file, e.g.
        /// "data.xml" with suffix 2 gives "data_2.xml".
        /// </summary>
        private static string CreateOutputFileName(string inputFile, int suffix)
        {
            return Path.Combine(Path.GetDirectoryName(inputFile),
                string.Format("{0}_{1}{2}", Path.GetFileNameWithoutExtension(inputFile), suffix, Path.GetExtension(inputFile)));
        }
    }
}
