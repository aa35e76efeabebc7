/*
 * Builds small XML fragments in memory, reads attributes back out of a fragment, splits large XML
 * into pieces, and rewrites character references and control characters. An instance holds one
 * XmlTextWriter over a MemoryStream; the constructor opens an element, the Add and End methods
 * write into it in call order, and GetStringFragment or GetByteFragment flush and decode whatever
 * has been written so far. SplitXmlFile streams a file with XmlReader, uses GetXmlNode to copy
 * each element with the given tag into a Batch element under an XmlFragments root, and saves a new
 * file every chunkSize matches. ChunkXml does similar batching on an in-memory document by XPath
 * position ranges.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;
using System.Text;

namespace DorveTo
{
    /// <summary>
    /// A utility to produce XML fragments that are small.
    /// How to use?
    /// 1. Create an instance of this utility.
    /// 2. Call Add Element and Add attribute methods.
    /// 3. Call GetFragment to get the XML fragment.
    /// </summary>
    public partial class IsXmlArgument
    {
        /// <summary>
        /// Shared by every instance method and writing only into _memoryStream. The element opened
        /// in the constructor stays open, so attributes added right after construction land on it.
        /// </summary>
        private XmlTextWriter _xmlTextWriter;
        private MemoryStream _memoryStream;

        public IsXmlArgument()
        {
            // No byte order mark, so the decoded fragment does not start with a U+FEFF character.
            Encoding encoding = new UTF8Encoding(false);
            _memoryStream = new MemoryStream();

            _xmlTextWriter = new XmlTextWriter(_memoryStream, encoding);
            _xmlTextWriter.WriteStartElement(StringResources.LookupString(12751), StringResources.LookupString(12564));
        }

        /// <summary>
        /// Get the Serialized fragment
        /// </summary>
        /// <returns></returns>
        public byte[] GetByteFragment()
        {
            // Redundant with the flush inside GetStringFragment but harmless; the writer stays
            // usable and more content can be added afterwards.
            this._xmlTextWriter.Flush();

            string result = this.GetStringFragment();

            // Re-encodes the decoded text without a BOM and without throwing on invalid data, so
            // the bytes match the stream contents for valid UTF-8.
            return new UTF8Encoding(false, false).GetBytes(result);
        }

        public string GetStringFragment()
        {
            this._xmlTextWriter.Flush();
            // GetBuffer returns the whole internal buffer, which is usually larger than the data;
            // Position bounds the read to the bytes written so far, since the stream is only
            // appended to.
            return Encoding.UTF8.GetString(_memoryStream.GetBuffer(), 0, (int)_memoryStream.Position);
        }

        public void AddElement(string tag, string innerText)
        {
            // Writes a complete element with escaped text. Any start tag still pending is closed
            // first, so no further attributes can be added to the parent.
            this._xmlTextWriter.WriteElementString(tag, innerText);
        }

        public void AddFullElement(string tag)
        {
            // Opens an element that stays current until EndFullElement; attributes added in
            // between go on it, and every call needs a matching EndFullElement.
            _xmlTextWriter.WriteStartElement(tag);
        }

        public void EndFullElement()
        {
            // Closes the innermost open element, in reverse order of opening.
            this._xmlTextWriter.WriteEndElement();
        }

        public void AddAttribute(string attribute, string val)
        {
            // Attributes must be written before any child content of the current element; after
            // content, XmlTextWriter throws InvalidOperationException.
            this._xmlTextWriter.WriteAttributeString(attribute, val);
        }

        public void AddAttribute(string attribute, object val)
        {
            // A null value writes no attribute at all. A literal null argument binds to the string
            // overload instead, because string is the more specific type.
            if(val != null)
            {
                this._xmlTextWriter.WriteAttributeString(attribute, val.ToString());
            }
        }

        /// <summary>
        /// Collects the attributes of top-level nodes into a Hashtable keyed by attribute name, for
        /// example "&lt;a x='1' y='2'/&gt;" gives x to "1" and y to "2". Any parse failure is
        /// swallowed and yields whatever was gathered, which is empty when LoadXml fails, for
        /// instance on text with more than one root element.
        /// </summary>
        public static Hashtable Load(string fragment)
        {
            Hashtable hashtable = new Hashtable();

            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, external entities and DTDs are not fetched while parsing.
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(fragment);

                // Only the document's direct children are walked; nested elements are never
                // visited.
                XmlNode node = xmlDocument.FirstChild;

                while(node != null)
                {
                    try
                    {
                        // Non-element nodes such as an XML declaration or a comment have null
                        // Attributes and are skipped.
                        if(node.Attributes != null)
                        {
                            IEnumerator iEnumerator = node.Attributes.GetEnumerator();

                            try
                            {
                                while(iEnumerator.MoveNext())
                                {
                                    XmlAttribute attribute = (XmlAttribute)iEnumerator.Current;

                                    // A repeated name across top-level nodes overwrites the
                                    // earlier value.
                                    hashtable[attribute.Name] = attribute.Value;
                                }
                            }
                            finally
                            {
                                // Mirrors the disposal a foreach loop performs on its enumerator.
                                IDisposable disposable = iEnumerator as IDisposable;
                                if(disposable != null)
                                {
                                    disposable.Dispose();
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                    node = node.NextSibling;
                }
            }
            catch
            {
            }

            return hashtable;
        }

        /// <summary>
        /// Every output file of SplitXmlFile starts from a document with a UTF-8 declaration and an
        /// empty XmlFragments root.
        /// </summary>
        private static XmlDocument CreateInitialSkeletonDocument()
        {
            XmlDocument documentSkeleton = new XmlDocument();

            XmlDeclaration declaration = documentSkeleton.CreateXmlDeclaration("1.0", "UTF-8", null);
            documentSkeleton.AppendChild(declaration);

            XmlElement element = documentSkeleton.CreateElement("XmlFragments");
            documentSkeleton.AppendChild(element);

            return documentSkeleton;
        }

        /// <summary>
        /// Produces a declaration-less document with a single empty ListKeyValuePair root.
        /// </summary>
        private static XmlDocument CreateSkeletonDocument()
        {
            XmlDocument documentSkeleton = new XmlDocument();

            XmlElement element = documentSkeleton.CreateElement("ListKeyValuePair");
            documentSkeleton.AppendChild(element);

            return documentSkeleton;
        }

        /// <summary>
        /// Split an XML file into smaller files
        /// so that they can be processed via XPath.
        /// Optionally the data can be split into smaller chunks.
        /// </summary>
        /// <param name="inputFile">path of file to split</param>
        public static List<string> SplitXmlFile(string inputFile, string xmlTag,
                                                int chunkSize, 
                                                ref string errorMessage)
        {
            // Cleared first, so any text passed in is discarded; element errors are then appended
            // to it.
            errorMessage = string.Empty;

            List<string> fileNameList = new List<string>();

            XmlReaderSettings reader_set = new XmlReaderSettings();
            // Characters outside XML's allowed range do not make the reader fail.
            reader_set.CheckCharacters = false;
            int recordCounter = 0;

            XmlDocument root = CreateInitialSkeletonDocument();
            XmlNode main_node = null, namespaceNode = null;
            using(XmlReader reader = XmlReader.Create(inputFile, reader_set))
            {
                int fileNameSuffix = 1;
                bool bContinue = false;
                // bContinue skips Read for one pass, because ReadNode has already moved the reader
                // onto the next node and reading again would skip it.
                while(bContinue == true || (reader.Read() == true))
                {
                    bContinue = false;

                    // IsStartElement moves past whitespace, comments and similar nodes to content
                    // before testing. The match compares the qualified name, prefix included.
                    if(reader.IsStartElement())
                    {
                        if(reader.Name.Equals(xmlTag))
                        {
                            XmlNode child = null;
                            
                            try
                            {
                                child = GetXmlNode(reader);
                            }
                            catch(Exception e)
                            {
                                // A failing element is recorded and skipped; the loop goes on, and
                                // the element still counts toward chunkSize below.
                                errorMessage = MessageUtils.ConcatString(errorMessage, ExceptionUtils.ExceptionToString(e));
                            }

                            if(child != null)
                            {
                                XmlNode importedNode = root.ImportNode(child, true);

                                // Batch is created on the first record of each output file. A
                                // captured "xml" element is copied in ahead of it, but only in
                                // files whose Batch is created after the capture.
                                if(main_node == null)
                                {
                                    if(namespaceNode != null)
                                    {   
                                        XmlNode importedNamespaceNode = root.ImportNode(namespaceNode, true);
                                        root.DocumentElement.AppendChild(importedNamespaceNode);
                                    }
                                                                        
                                    XmlElement xel = root.CreateElement("Batch");
                                    main_node = root.DocumentElement.AppendChild(xel);
                                }

                                main_node.AppendChild(importedNode);
                            }

                            recordCounter++;
                            // For chunkSize 2 with 5 matches, suffixes 1 and 2 hold two records
                            // each and suffix 3 gets the last one at the end. A chunkSize of zero
                            // or less never matches, so everything lands in one final file.
                            if (recordCounter == chunkSize)
                            {
                                string sFileName = CreateOutputFileName(inputFile, fileNameSuffix);
                                root.Save(sFileName);
                                fileNameList.Add(sFileName);

                                fileNameSuffix++;
                                recordCounter = 0;
                                main_node = null;
                                // Starts the next file from a fresh skeleton; the null main_node
                                // makes the next record create a new Batch.
                                root = CreateInitialSkeletonDocument();
                            }

                            // Returns to the loop condition with bContinue false, so Read moves
                            // past the matched element.
                            continue;
                        }
                    }

                    // Only the first element named "xml" outside the matched tag is captured;
                    // ReadNode consumes it completely.
                    if(namespaceNode == null)
                    {
                        if(reader.NodeType == XmlNodeType.Element)
                        {
                            if(reader.Name.Equals("xml"))
                            {
                                namespaceNode = new XmlDocument().ReadNode(reader);
                                bContinue = true;
                            }
                        }
                    }
                }

                // Saves the partial last chunk. If nothing matched, no file is written and the
                // list is empty.
                if(recordCounter > 0)
                {
                    string sFileName = CreateOutputFileName(inputFile, fileNameSuffix);
                    root.Save(sFileName);
                    fileNameList.Add(sFileName);
                }
            }

            return fileNameList;

        }

        /// <summary>
        /// Converts the current element of the reader to an XmlNode.
        /// </summary>
        /// <param name="reader">reader</param>
        /// <returns></returns>
        private static XmlNode GetXmlNode(XmlReader reader)
        {
            XmlDocument doc = new XmlDocument();
            // A fresh element is built because only the inner XML is taken from the reader;
            // attributes are copied separately first.
            XmlNode node = doc.CreateElement(reader.Name);

            if (reader.HasAttributes)
            {
                while (reader.MoveToNextAttribute())
                {
                    XmlAttribute attr = doc.CreateAttribute(reader.Name);
                    attr.Value = reader.Value;
                    node.Attributes.Append(attr);
                }

                // Moves back from the last attribute to the element so ReadSubtree starts at it.
                reader.MoveToElement();
            }

            using (XmlReader inner = reader.ReadSubtree())
            {
                // Positions the subtree reader on the element so ReadNode reads all of it. After
                // disposal, the outer reader sits on the element's end tag, or on the element
                // itself if it is empty.
                inner.Read();
                XmlNode newNode = doc.ReadNode(inner);

                if (newNode != null)
                    node.InnerXml = newNode.InnerXml;
            }

            return node;
        }
        //Splitting XML to smaller chunks
        public static List<XmlDocument> ChunkXml(XmlDocument largeXml, int chunkSize, string rootNode, string itemNode)
        {
            // The path is evaluated from the document node, and rootNode also becomes the new
            // root's name, so it must be a plain element name.
            int qty = largeXml.SelectNodes(rootNode + "/" + itemNode).Count;
            List<XmlDocument> docs = new List<XmlDocument>();

            for (int i = 0; i < qty; i = i + chunkSize)
            {
                XmlDocument doc = new XmlDocument();
                XmlNode dest;

                XmlElement root = doc.CreateElement(rootNode);
                doc.AppendChild(root);

                // position() is one-based, so for chunkSize 2 and 5 items, i takes 0, 2 and 4,
                // selecting items 1 to 2, 3 to 4 and 5.
                XmlNodeList nl = largeXml.SelectNodes(
                    String.Format(@"{0}/{1}[position()>{2} and position()<={3}]",
                    rootNode, itemNode, i, i + chunkSize));

                dest = null;

                foreach (XmlNode node in nl)
                {
                    dest = doc.ImportNode(node, true);
                    root.AppendChild(dest);
                }

                docs.Add(doc);
            }

            return docs;
        }

        public static string CleanInvalidXmlChars(string text, string pattern, out bool isChanged)
        {
            // Out parameters cannot be used inside a lambda, so the lambda sets this local and it
            // is copied to isChanged afterwards.
            bool isTrimmed = false;
            isChanged = false;
            // By default, decimal char references of one to three digits are removed, e.g.
            // "a&#7;b" becomes "ab". Any match is removed, not only invalid ones.
            if (string.IsNullOrEmpty(pattern))
            {
                pattern = @"&#([0-9]{1,3});";
            }

            // Null or empty text comes back unchanged, with isChanged false.
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            // Every match is removed whatever it contains; isChanged is true if at least one match
            // was found.
            text = Regex.Replace(text, pattern, match =>
            {
                isTrimmed = true;
                return "";
            });
            isChanged = isTrimmed;
            return text;
        }

        public static string SanitizeInvalidXmlCharacters(string xmlText)
        {
            if (String.IsNullOrEmpty(xmlText))
                return xmlText;

            // Matches '&#' followed by optional 'x' followed by 1+ hex digits followed by ';'
            string cleanText = Regex.Replace(xmlText, @"&#x?([0-9a-fA-F]+);", match =>
            {
                // Group 1 holds only the digits; whether they are hex depends on an x appearing in
                // the whole match.
                string codeText = match.Groups[1].Value;
                int codePoint;
                if (match.Value.Contains("x") || match.Value.Contains("X"))
                {
                    // hex-encoded code point
                    codePoint = Convert.ToInt32(codeText, 16);
                }
                else
                {
                    // decimal-encoded code point
                    codePoint = Convert.ToInt32(codeText, 10);
                }

                // Illegal here means a code point below 0x20 other than tab, LF or CR, or one of
                // 0xFFFE and 0xFFFF. For example "&#x1;" gives 1 and is replaced, while "&#65;" is
                // kept.
                bool illegal = false;

                // Now check for characters that are disallowed even in char-refs
                // See http://www.w3.org/TR/REC-xml/#charsets
                if (codePoint < 0x20)
                {
                    // Only tab, LF, and CR are allowed, all others must be encoded
                    if (codePoint != 0x09 && codePoint != 0x0A && codePoint != 0x0D)
                        illegal = true;
                }
                else if (codePoint == 0xFFFE || codePoint == 0xFFFF)
                {
                    illegal = true;
                }

                if (illegal)
                    return string.Format(StringResources.LookupString(13999), codePoint);

                return match.Value; // leave alone
            });

            // The builder is created only when the first invalid raw character appears, seeded
            // with everything before it; if none appears, the first-pass text is returned as is.
            StringBuilder invalidChar = null;
            int pos = 0;
            while (pos < cleanText.Length)
            {
                char theChar = cleanText[pos];
                bool isValid = false;
                if (theChar >= 32)
                {
                    if (theChar == 0xFFFE || theChar == 0xFFFF)
                    {
                        //FFFE and FFFF are invalid in Unicode
                    }
                    else
                    {
                        isValid = true;
                    }
                }
                else if (theChar == '\t' || theChar == '\n' || theChar == '\r')
                {
                    isValid = true;
                }

                if (!isValid)
                {
                    if (invalidChar == null)
                    {
                        //Initialize only if there is an invalid char present
                        invalidChar = new StringBuilder(cleanText.Substring(0, pos));
                    }
                    // Each invalid raw character is written out as a decimal char reference, for
                    // example char 1 becomes "&#1;". Only single UTF-16 units are tested, so
                    // surrogate pairs pass through unchanged.
                    invalidChar.AppendFormat("&#{0};", (int)theChar);
                }
                else
                {
                    if (invalidChar != null)
                    {
                        //If invalid char already replaced, insert this good char
                        invalidChar.Append(theChar);
                    }
                }
                pos++;
            }
            string cleanxml = null;
            if (invalidChar != null)
            {
                cleanxml = invalidChar.ToString();
            }
            if (cleanxml == null)
            {
                cleanxml = cleanText;
            }

            return cleanxml;
        }

        /// <summary>
        /// Copies a file line by line, trimming
        /// non-Ascii characters from each line.
        /// </summary>
        /// <param name="inputFIle"></param>
        /// <param name="outputFile"></param>
        /// <param name="errorMessage"></param>
        private static void SplitFileSafely(string inputFIle, string outputFile,
                                            ref string errorMessage)
        {
            // READ one line at a time.

            using (StreamReader readerS = File.OpenText(inputFIle))
            {
                // ReadLine drops line terminators and WriteLine adds Environment.NewLine, so line
                // endings follow the platform and a final line ends with a newline even if the
                // input's did not.
                using (StreamWriter writerS = new StreamWriter(outputFile))
                {
                    string sLine;
                    while ((sLine = readerS.ReadLine()) != null)
                    {
                        // The pattern matches any character above U+007F, so each one is removed
                        // from the line.
                        string sPattern = @"[^\u0000-\u007F]"; // Ascii only
                        bool isChanged;
                        string sNewLine = CleanInvalidXmlChars(sLine, sPattern, out isChanged);
                        if (isChanged)
                        {
                            // Each changed line is appended in its original form, so the message
                            // shows what was removed.
                            errorMessage = MessageUtils.ConcatString(errorMessage, 
                                String.Format("{0}non-Ascii chracters Trimmed: {1}", Environment.NewLine, sLine));
                        }

                        writerS.WriteLine(sNewLine);
                        
                    }
                }
            }
        }

    }
}
