/*
 * Static helpers over System.Xml that read typed values from attributes and element text, update
 * or add attributes, find or build nodes by path, and load XML files into an XmlDocument or an
 * XPath navigator. They also store string arrays as numbered attributes, check for or strip a byte
 * order mark, and load XML text into a DataSet. Many methods swallow every exception and return
 * the caller's default, an empty string, zero, false or null, so a failure shows up only as that
 * value. The three Get...NodeValue methods build on GetNodeInnerText, and ReadArrayProperty and
 * WriteArrayProperty share the attribute naming scheme property + "Item_" + index. The class holds
 * no mutable state, so calls need no particular order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using System.Data;

namespace DorveTo
{
    public partial class QlmXmlUtils
    {
        const string strSrcFile = "QlmXmlUtils";

        public const string INSTANCE_SEPARATOR = "__";


        /// <summary>
        /// Returns strDefault when the node is null or lacks the attribute. An attribute that
        /// exists but is empty comes back as the empty string, not the default.
        /// </summary>
        public static string GetStringAttribute(System.Xml.XmlNode xmlNode, string strAttribute, string strDefault)
        {
            string strValue = strDefault;

            try
            {
                if (xmlNode != null)
                {
                    if (xmlNode.Attributes[strAttribute] != null)
                    {
                        strValue = xmlNode.Attributes[strAttribute].Value;
                    }
                }
            }
            catch (System.Exception e)
            {
            }

            return strValue;
        }


        /// <summary>
        /// Gives the same result as GetStringAttribute under another name.
        /// </summary>
        public static string GetAttributeValue(System.Xml.XmlNode xmlNode, string strAttribute, string strDefault)
        {
            return GetStringAttribute(xmlNode, strAttribute, strDefault);
        }


        /// <summary>
        /// A missing attribute, an empty value or a value Convert.ToBoolean rejects all give
        /// bDefault. For example "true" or "False" parse, while "1" or "yes" throw a
        /// FormatException that the catch turns into the default.
        /// </summary>
        public static bool GetBoolAttribute(System.Xml.XmlNode xmlNode, string strAttribute, bool bDefault)
        {
            string strValue = null;
            bool retVal = bDefault;

            try
            {
                if (xmlNode != null)
                {
                    if (xmlNode.Attributes[strAttribute] != null)
                    {
                        strValue = xmlNode.Attributes[strAttribute].Value;

                        if (strValue.Length > 0)
                        {
                            retVal = Convert.ToBoolean(strValue);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
            }

            return retVal;
        }

        /// <summary>
        /// Same steps and result as GetBoolAttribute.
        /// </summary>
        public static bool GetIsBoolAttribute(System.Xml.XmlNode xmlNode, string strAttribute, bool bDefault)
        {
            string strValue = null;
            bool retVal = bDefault;

            try
            {
                if (xmlNode != null)
                {
                    if (xmlNode.Attributes[strAttribute] != null)
                    {
                        strValue = xmlNode.Attributes[strAttribute].Value;

                        if (strValue.Length > 0)
                        {
                            retVal = Convert.ToBoolean(strValue);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
            }

            return retVal;
        }

        /// <summary>
        /// An empty value keeps nDefault. Text that is not a number, such as "abc", or lies outside
        /// UInt32, such as "-1", makes Convert throw, and the catch keeps nDefault.
        /// </summary>
        public static UInt32 GetUInt32Attribute(System.Xml.XmlNode xmlNode, string strAttribute, UInt32 nDefault)
        {
            string strValue = null;
            UInt32 retVal = nDefault;

            try
            {
                if (xmlNode != null)
                {
                    if (xmlNode.Attributes[strAttribute] != null)
                    {
                        strValue = xmlNode.Attributes[strAttribute].Value;

                        if (strValue.Length > 0)
                        {
                            retVal = Convert.ToUInt32(strValue);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
            }

            return retVal;
        }

        /// <summary>
        /// Works like GetUInt32Attribute but signed: "42" gives 42, while "4.5" or a value beyond
        /// int range falls back to nDefault.
        /// </summary>
        public static int GetInt32Attribute(System.Xml.XmlNode xmlNode, string strAttribute, int nDefault)
        {
            string strValue = null;
            int retVal = nDefault;

            try
            {
                if (xmlNode != null)
                {
                    if (xmlNode.Attributes[strAttribute] != null)
                    {
                        strValue = xmlNode.Attributes[strAttribute].Value;

                        if (strValue.Length > 0)
                        {
                            retVal = Convert.ToInt32(strValue);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
            }

            return retVal;
        }

        /// <summary>
        /// Only overwrites an attribute that already exists; a missing attribute stays missing, and
        /// AddBoolAttribute is the call that creates one. The value is written with bool.ToString
        /// as "True" or "False", which GetBoolAttribute reads back.
        /// </summary>
        public static void SetBoolAttribute(System.Xml.XmlNode xmlNode, string strAttribute, bool bValue)
        {
            try
            {
                if (xmlNode != null)
                {
                    System.Xml.XmlAttribute xmlAttribute = xmlNode.Attributes[strAttribute];

                    if (xmlAttribute != null)
                    {
                        xmlAttribute.Value = bValue.ToString();
                    }
                }
            }
            catch (System.Exception e)
            {
            }
        }


        /// <summary>
        /// Writes an existing attribute only, in decimal form; nothing is created when the
        /// attribute is absent.
        /// </summary>
        public static void SetUInt32Attribute(System.Xml.XmlNode xmlNode, string strAttribute, UInt32 nValue)
        {
            try
            {
                if (xmlNode != null)
                {
                    System.Xml.XmlAttribute xmlAttribute = xmlNode.Attributes[strAttribute];

                    if (xmlAttribute != null)
                    {
                        xmlAttribute.Value = nValue.ToString();
                    }
                }
            }
            catch (System.Exception e)
            {
            }
        }


        /// <summary>
        /// Overwrites an existing attribute only; use AddStringAttribute when the attribute may be
        /// absent.
        /// </summary>
        public static void SetStringAttribute(System.Xml.XmlNode xmlNode, string strAttribute, string strValue)
        {
            try
            {
                if (xmlNode != null)
                {
                    System.Xml.XmlAttribute xmlAttribute = xmlNode.Attributes[strAttribute];

                    if (xmlAttribute != null)
                    {
                        xmlAttribute.Value = strValue;
                    }
                }
            }
            catch (System.Exception e)
            {
            }
        }


        /// <summary>
        /// Sets the attribute if present, otherwise creates it through doc and appends it, so doc
        /// must be the document that owns xmlNode. A null xmlNode does nothing. The catch repeats
        /// the create-and-append once, outside any try, so an exception raised there reaches the
        /// caller.
        /// </summary>
        public static void AddStringAttribute(System.Xml.XmlDocument doc, System.Xml.XmlNode xmlNode, string strAttribute, string strValue)
        {
            try
            {
                if (xmlNode != null)
                {
                    System.Xml.XmlAttribute xmlAttribute = xmlNode.Attributes[strAttribute];
                    if (xmlAttribute != null)
                    {
                        xmlAttribute.Value = strValue;
                    }
                    else
                    {
                        xmlAttribute = doc.CreateAttribute(strAttribute);
                        xmlAttribute.Value = strValue;

                        xmlNode.Attributes.Append(xmlAttribute);
                    }
                }
            }
            catch
            {
                System.Xml.XmlAttribute xmlAttribute = doc.CreateAttribute(strAttribute);
                xmlAttribute.Value = strValue;

                xmlNode.Attributes.Append(xmlAttribute);
            }
        }


        /// <summary>
        /// Same create-or-update flow as AddStringAttribute, with the value stored as the decimal
        /// string of uValue.
        /// </summary>
        public static void AddUInt32Attribute(System.Xml.XmlDocument doc, System.Xml.XmlNode xmlNode, string strAttribute, UInt32 uValue)
        {
            try
            {
                if (xmlNode != null)
                {
                    System.Xml.XmlAttribute xmlAttribute = xmlNode.Attributes[strAttribute];
                    if (xmlAttribute != null)
                    {
                        xmlAttribute.Value = uValue.ToString();
                    }
                    else
                    {
                        xmlAttribute = doc.CreateAttribute(strAttribute);
                        xmlAttribute.Value = uValue.ToString();

                        xmlNode.Attributes.Append(xmlAttribute);
                    }
                }
            }
            catch
            {
                System.Xml.XmlAttribute xmlAttribute = doc.CreateAttribute(strAttribute);
                xmlAttribute.Value = uValue.ToString();

                xmlNode.Attributes.Append(xmlAttribute);
            }
        }


        /// <summary>
        /// Same create-or-update flow as AddStringAttribute, storing "True" or "False".
        /// </summary>
        public static void AddBoolAttribute(System.Xml.XmlDocument doc, XmlNode xmlNode, string strAttribute, bool bValue)
        {
            try
            {
                if (xmlNode != null)
                {
                    System.Xml.XmlAttribute xmlAttribute = xmlNode.Attributes[strAttribute];
                    if (xmlAttribute != null)
                    {
                        xmlAttribute.Value = bValue.ToString();
                    }
                    else
                    {
                        xmlAttribute = doc.CreateAttribute(strAttribute);
                        xmlAttribute.Value = bValue.ToString();

                        xmlNode.Attributes.Append(xmlAttribute);
                    }
                }
            }
            catch
            {
                System.Xml.XmlAttribute xmlAttribute = doc.CreateAttribute(strAttribute);
                xmlAttribute.Value = bValue.ToString();

                xmlNode.Attributes.Append(xmlAttribute);
            }
        }


        /// <summary>
        /// With bCreate false this is a plain lookup that may return null. With bCreate true and no
        /// match, xpath is split on '/' and walked one segment at a time from nodeParent or the
        /// document, reusing each existing child and creating missing ones. For "a/b/c" with only a
        /// present, b is appended under a, c under b, and c is returned. Each segment goes to
        /// CreateElement, so xpath must be a relative chain of plain element names without
        /// predicates, axes or a leading slash.
        /// </summary>
        public static System.Xml.XmlNode SelectSingleNode(System.Xml.XmlDocument doc, XmlNode nodeParent, string xpath, bool bCreate)
        {
            // The first lookup uses the whole path from nodeParent when given, else from the
            // document.
            System.Xml.XmlNode xmlNode = (nodeParent != null) ? nodeParent.SelectSingleNode(xpath) : doc.SelectSingleNode(xpath);
            if ((xmlNode == null) && (bCreate == true))
            {
                char[] slashes = { '/' };

                string[] values = xpath.Split(slashes);

                if (nodeParent == null)
                {
                    nodeParent = doc;
                }

                for (int nValue = 0; nValue < values.Length; nValue++)
                {
                    xmlNode = nodeParent.SelectSingleNode(values[nValue]);

                    if (xmlNode == null)
                    {
                        xmlNode = doc.CreateElement(values[nValue]);
                        nodeParent.AppendChild(xmlNode);
                    }

                    nodeParent = xmlNode;
                }
            }

            return xmlNode;
        }


        /// <summary>
        /// Returns the new element, or null when doc or nodeParent is null or name is not a valid
        /// element name, because the catch hides the exception.
        /// </summary>
        public static System.Xml.XmlNode AddNode(System.Xml.XmlDocument doc, XmlNode nodeParent, string name)
        {
            System.Xml.XmlNode newNode = null;
            try
            {
                newNode = doc.CreateElement(name);
                nodeParent.AppendChild(newNode);
            }
            catch (System.Exception e)
            {
            }

            return newNode;
        }


        //
        // Finds the first child node containing the specified attribute
        //
        public static System.Xml.XmlNode FindAttribute(System.Xml.XmlNode startNode, string strAttribute)
        {
            try
            {
                // Only direct children of startNode are examined, in document order, not deeper
                // descendants. Text and comment children have a null attribute collection, so
                // indexing it throws; the inner catch skips that child and the walk goes on to the
                // next sibling.
                System.Xml.XmlNode xmlNode = startNode.FirstChild;

                while (xmlNode != null)
                {
                    try
                    {
                        if (xmlNode.Attributes[strAttribute] != null)
                        {
                            return xmlNode;
                        }
                    }
                    catch
                    {
                    }

                    xmlNode = xmlNode.NextSibling;
                }
            }
            catch (System.Exception e)
            {
            }

            return null;
        }


        /// <summary>
        /// Works like the one-argument FindAttribute but also requires the attribute value to equal
        /// strValue, compared without regard to case, so "Yes" matches "yes". Null is returned when
        /// startNode is null or no child matches.
        /// </summary>
        public static System.Xml.XmlNode FindAttribute(System.Xml.XmlNode startNode, string strAttribute, string strValue)
        {
            try
            {
                System.Xml.XmlNode xmlNode = startNode.FirstChild;

                while (xmlNode != null)
                {
                    try
                    {
                        System.Xml.XmlAttribute xmlAttr = xmlNode.Attributes[strAttribute];
                        if (xmlAttr != null)
                        {
                            if (string.Compare(xmlAttr.Value, strValue, true) == 0)
                            {
                                return xmlNode;
                            }
                        }
                    }
                    catch
                    {
                    }

                    xmlNode = xmlNode.NextSibling;
                }
            }
            catch (System.Exception e)
            {
            }

            return null;
        }

        /// <summary>
        /// The document is created before the read, so on a missing file or malformed XML the
        /// caller gets an empty XmlDocument whose DocumentElement is null, not a null reference.
        /// XmlResolver is null, so external DTDs and entities are not fetched.
        /// </summary>
        public static System.Xml.XmlDocument LoadDocument(string strFileName)
        {
            System.IO.StreamReader streamReader = null;

            System.Xml.XmlDocument xmlDocument = null;

            try
            {
                xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;

                string strText;

                streamReader = new System.IO.StreamReader(strFileName);

                strText = streamReader.ReadToEnd();

                xmlDocument.LoadXml(strText);
            }
            catch (System.Xml.XmlException)
            {
            }
            catch (System.Exception e)
            {
            }

            // Closing after the try/catch runs whether the read succeeded or threw.
            if (streamReader != null)
            {
                streamReader.Close();
            }

            return xmlDocument;
        }

        /// <summary>
        /// Opens the file and takes the first node matched by xpath; no match or any error gives
        /// the empty string.
        /// </summary>
        public static string GetAttributeFromXmlFile(string strXmlFile, string xpath, string attribute)
        {
            string strValue = string.Empty;

            try
            {
                XPathDocument doc = new XPathDocument(strXmlFile);
                if (doc != null)
                {
                    XPathNodeIterator it = doc.CreateNavigator().Select(xpath);

                    if (it != null)
                    {
                        if (it.Count > 0)
                        {
                            it.MoveNext();

                            XPathNavigator sub = it.Current;

                            // The return value is not checked. When the attribute is absent, the
                            // navigator stays on the matched node and Value gives that node's
                            // text.
                            sub.MoveToAttribute(attribute, "");

                            strValue = sub.Value;
                        }
                    }
                }
            }
            catch
            {
            }

            return strValue;
        }

        /// <summary>
        /// Get an Xml iterator on Xml file containing specified XPAth
        /// </summary>
        /// <param name="strXmlFile">Xml file to seach here</param>
        /// <param name="xpath">Xml path to retrieve</param>
        /// <returns>XPathNodeIterator</returns>
        public static XPathNodeIterator GetXPathNodeIterator(string strXmlFile, string xpath)
        {
            // Returns null when the file cannot be read or xpath does not compile. The iterator
            // starts before its first node, so callers call MoveNext before reading Current.
            try
            {
                XPathDocument doc = new XPathDocument(strXmlFile);
                if (doc != null)
                {
                    return doc.CreateNavigator().Select(xpath);
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Same first-match lookup as GetAttributeFromXmlFile, but over a navigator the caller
        /// already holds. Select leaves nav where it is; only the iterator's current node is moved.
        /// </summary>
        public static string GetAttributeFromXPath(XPathNavigator nav, string xpath, string attribute)
        {
            string strValue = string.Empty;

            try
            {
                XPathNodeIterator it = nav.Select(xpath);
                if (it.Count > 0)
                {
                    it.MoveNext();

                    XPathNavigator sub = it.Current;

                    sub.MoveToAttribute(attribute, "");

                    strValue = sub.Value;
                }
            }
            catch (System.Exception e)
            {
            }

            return strValue;
        }


        /// <summary>
        /// Looks the attribute up by strProperty alone. An absent attribute, an unparsable value or
        /// a null collection all give false.
        /// </summary>
        public static bool ReadBoolProperty(
            System.Xml.XmlAttributeCollection dictAttributes,
            string strObject,
            string strProperty)
        {
            try
            {
                System.Xml.XmlAttribute xmlAttr = dictAttributes[strProperty];
                if (xmlAttr != null)
                {
                    return Convert.ToBoolean(xmlAttr.Value);
                }
            }
            catch (System.Exception e)
            {
            }

            return false;
        }


        /// <summary>
        /// An absent attribute or a null collection gives the empty string.
        /// </summary>
        public static string ReadStringProperty(
            System.Xml.XmlAttributeCollection dictAttributes,
            string strObject,
            string strProperty)
        {
            try
            {
                System.Xml.XmlAttribute xmlAttr = dictAttributes[strProperty];
                if (xmlAttr != null)
                {
                    return xmlAttr.Value;
                }
            }
            catch (System.Exception e)
            {
            }

            return string.Empty;
        }


        /// <summary>
        /// Absent, non-numeric or out-of-range values give 0, so a stored 0 and a failure look
        /// alike.
        /// </summary>
        public static UInt32 ReadUInt32Property(
            System.Xml.XmlAttributeCollection dictAttributes,
            string strObject,
            string strProperty)
        {
            try
            {
                System.Xml.XmlAttribute xmlAttr = dictAttributes[strProperty];
                if (xmlAttr != null)
                {
                    return Convert.ToUInt32(xmlAttr.Value);
                }
            }
            catch (System.Exception e)
            {
            }

            return 0;
        }


        /// <summary>
        /// Same as ReadUInt32Property but with UInt16 range; "70000" overflows and yields 0.
        /// </summary>
        public static UInt16 ReadUInt16Property(
            System.Xml.XmlAttributeCollection dictAttributes,
            string strObject,
            string strProperty)
        {
            try
            {
                System.Xml.XmlAttribute xmlAttr = dictAttributes[strProperty];
                if (xmlAttr != null)
                {
                    return Convert.ToUInt16(xmlAttr.Value);
                }
            }
            catch (System.Exception e)
            {
            }

            return 0;
        }

        //
        // Reads an array existing in the Xml configuration.
        //

        public static string[] ReadArrayProperty(
            System.Xml.XmlAttributeCollection dictAttributes,
            string strObject,
            string strProperty,
            int minItems)
        {
            // Reads strProperty + "Item_" + i for i = 0, 1, 2 and onward until the first missing
            // index; empty values are skipped without stopping the loop. With NamesItem_0="a",
            // NamesItem_1="", NamesItem_2="b" and minItems 4, the result is {"a", "b", null,
            // null}; with minItems 1 it is {"a", "b"}.
            ArrayList arrList = new ArrayList();

            string strAttribute = string.Empty;

            int nItems;

            try
            {
                for (int i = 0; ; i++)
                {
                    strAttribute = string.Format("{0}{1}{2}", strProperty, "Item_", i);

                    string strValue = "";

                    if (dictAttributes[strAttribute] == null)
                    {
                        break;
                    }

                    strValue = dictAttributes[strAttribute].Value;

                    if (strValue == null)
                    {
                        break;
                    }

                    if (strValue.Length > 0)
                    {
                        arrList.Add(strValue);
                    }
                }
            }
            catch (System.Exception e)
            {
            }

            nItems = arrList.Count;

            if (nItems < minItems)
            {
                nItems = minItems;
            }

            // The array is at least minItems long; CopyTo fills the front and leaves the remaining
            // slots null.
            string[] values = new string[nItems];

            arrList.CopyTo(values);

            return values;
        }

        //
        // Writes an array existing in the Xml configuration.
        //

        public static void WriteArrayProperty(
            System.Xml.XmlDocument doc,
            System.Xml.XmlAttributeCollection dictAttributes,
            string strObject,
            string strProperty,
            string[] values)
        {
            // Writes values[i] to strProperty + "Item_" + i, creating each attribute through doc
            // when it is missing, so ReadArrayProperty reads the same names back. A null values
            // array sends control to the catch before anything is written.
            string strAttribute = string.Empty;

            try
            {
                for (int i = 0; i < values.Length; i++)
                {
                    strAttribute = string.Format("{0}{1}{2}", strProperty, "Item_", i);

                    if (dictAttributes[strAttribute] == null)
                    {
                        System.Xml.XmlAttribute xmlAttr = doc.CreateAttribute(strAttribute);

                        dictAttributes.Append(xmlAttr);
                    }

                    dictAttributes[strAttribute].Value = values[i];
                }
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Blanks each element in place and keeps the length; a null array is ignored through the
        /// catch.
        /// </summary>
        public static void ClearArrayProperty(string[] arr)
        {
            try
            {
                int i = 0;

                int nItems = arr.Length;

                while (i < nItems)
                {
                    arr[i] = "";
                    i++;
                }
            }
            catch (System.Exception e)
            {
            }
        }

        /// <summary>
        /// Moves sub onto the attribute and back to its element after reading, so the caller's
        /// navigator ends where it began. When the attribute is missing the move fails, sub stays
        /// put and the empty string is returned. There is no catch here, so a null sub throws to
        /// the caller.
        /// </summary>
        public static string GetAttribute(XPathNavigator sub, string attribute)
        {
            string strValue = string.Empty;

            if (sub.MoveToAttribute(attribute, "") == true)
            {
                strValue = sub.Value;

                sub.MoveToParent();
            }

            return strValue;
        }

        /// <summary>
        /// nodeName is an XPath relative to parentNode, and InnerText joins the text of all
        /// descendants. A null parent, a bad expression or no match gives the empty string.
        /// </summary>
        public static string GetNodeInnerText(System.Xml.XmlNode parentNode, string nodeName)
        {
            string strResult = string.Empty;
            try
            {
                System.Xml.XmlNode nodeSub = parentNode.SelectSingleNode(nodeName);
                if (nodeSub != null)
                {
                    strResult = nodeSub.InnerText;
                }
            }
            catch (System.Exception e)
            {
            }
            return strResult;
        }

        /// <summary>
        /// Empty or missing element text keeps defaultVal, and so does text Convert.ToInt32
        /// rejects: "12" gives 12, while "twelve" gives defaultVal.
        /// </summary>
        public static int GetIntNodeValue(System.Xml.XmlNode parentNode, string tag, int defaultVal)
        {
            int nVal = defaultVal;

            string strValue = QlmXmlUtils.GetNodeInnerText(parentNode, tag);

            if (strValue.Length>0 )
            {
                try
                {
                    nVal = Convert.ToInt32(strValue);
                }
                catch
                {
                }
            }

            return nVal;
        }
    
        /// <summary>
        /// bool.Parse accepts "true" or "false" in any case; anything else, such as "1", keeps
        /// defaultVal.
        /// </summary>
        public static bool GetBoolNodeValue(System.Xml.XmlNode parentNode, string tag, bool defaultVal)
        {
            bool bVal = defaultVal;

            string strVal = QlmXmlUtils.GetNodeInnerText(parentNode, tag);

            if (strVal.Length > 0)
            {
                try
                {
                    bVal = bool.Parse(strVal);
                }
                catch
                {
                }
            }

            return bVal;
        }
    
        /// <summary>
        /// An element that exists with empty text is treated like a missing one and yields
        /// defaultVal.
        /// </summary>
        public static string GetStringNodeValue(XmlNode parentNode, string tag, string defaultVal)
        {
            string strVal = defaultVal;

            string strValue = QlmXmlUtils.GetNodeInnerText(parentNode, tag);

            if (strValue.Length > 0)
            {
                strVal = strValue;
            }

            return strVal;
        }

        /// <summary>
        /// Instance method with the same lookup as GetNodeInnerText but without a catch, so a null
        /// parentNode or a bad XPath throws to the caller.
        /// </summary>
        string GetNodeValue(XmlNode parentNode, string tag)
        {
            string strValue = string.Empty;

            XmlNode nodeSub = parentNode.SelectSingleNode(tag);

            if (nodeSub != null)
            {
                strValue = nodeSub.InnerText;
            }
            return strValue;
        }

        /// <summary>
        /// Encodes the string as UTF-8 and compares its leading bytes with the patterns below,
        /// setting encoding to the paired one and returning true. With no match, encoding stays
        /// ASCII and the result is false. An empty or null string makes the encoding or indexing
        /// throw, and the catch leaves ASCII and false.
        /// </summary>
        public static bool HasBOM(string xml, out Encoding encoding)
        {
            byte[] bom = null;
            bool result = false;

            // First, set the default encoding.
            encoding = Encoding.ASCII;

            try
            {
                bom = Encoding.UTF8.GetBytes(xml);

                if ((bom[0] == 43) && (bom[1] == 47) && (bom[2] == 118))
                {
                    encoding = Encoding.UTF7;
                    result = true;
                }
                else if ((bom[0] == 239) && (bom[1] == 187) && (bom[2] == 191))
                {
                    encoding = Encoding.UTF8;
                    result = true;
                }
                else if ((bom[0] == 255) && (bom[1] == 254))
                {
                    encoding = Encoding.Unicode;
                    result = true;
                }
                else if ((bom[0] == 254) && (bom[1] == 255))
                {
                    encoding = Encoding.BigEndianUnicode;
                    result = true;
                }
                else if ((0 == bom[0])
                    && (((0 == bom[1]) && ((0xfe == bom[2]) && (0xff == bom[3])))))
                {
                    encoding = Encoding.UTF32;
                    result = true;
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// Trims U+FEFF and U+200B from both ends only, keeping any inside the text. Null or empty
        /// input gives the empty string.
        /// </summary>
        public static string RemoveBOM(string xml)
        {
            if (string.IsNullOrEmpty(xml) == false)
            {
                return xml.Trim(new char[] { '\uFEFF', '\u200B' });
            }

            return string.Empty;
        }


        //
        // Internal dataset.ReadXml() raises an exception, if document is empty o_O !!!
        //
        public static System.Data.DataSet LoadDataSetFromXml1(string xmlContent, bool unused)
        {
            // xmlContent is parsed as an element fragment, so more than one top-level element is
            // accepted. Empty content skips reading and returns an empty DataSet named
            // "DocumentElement".
            XmlTextReader xmlReader = null;
            DataSet dataTable = new DataSet("DocumentElement");

            xmlReader = new XmlTextReader(xmlContent, XmlNodeType.Element, null);
            xmlReader.XmlResolver = null;

            if (xmlContent.Length > 0)
            {
                // The schema and the data are read with separate readers over the same text, so
                // the data read begins at the start.
                dataTable.ReadXmlSchema(xmlReader);
                xmlReader = new XmlTextReader(xmlContent, XmlNodeType.Element, null);
                xmlReader.XmlResolver = null;
                dataTable.ReadXml(xmlReader);
            }

            return dataTable;
        }


        /// <summary>
        /// Loads data, not only the schema, through the two-argument overload.
        /// </summary>
        public static System.Data.DataSet LoadDataSetFromXml(string xmlContent)
        {
            return LoadDataSetFromXml(xmlContent, false);
        }

        //
        // Loads an XML string into a dataset
        //
        public static System.Data.DataSet LoadDataSetFromXml(string xmlContent, bool loadSchemaOnly)
        {

            // Unlike LoadDataSetFromXml1, null or empty text gives null rather than an empty
            // DataSet.
            if (string.IsNullOrEmpty(xmlContent) == true)
            {
                return null;
            }
            
            DataSet dataSet = new DataSet("DocumentElement");

            // Set XmlReader to follow DTD elements.
             XmlReaderSettings settings = new XmlReaderSettings();
             // DTDs inside the text are parsed, while the null resolver keeps external DTD files
             // and entities from being fetched.
             settings.DtdProcessing = DtdProcessing.Parse;
            settings.ValidationType = ValidationType.None;
            settings.XmlResolver = null;
            XmlReaderSettings readerSettings = settings;

            // Create the XmlReader object.
            XmlReader xmlReader = XmlReader.Create(new StringReader(xmlContent), readerSettings);

            try
            {
                if (string.IsNullOrEmpty(xmlContent) == false)
                {
                    // Read XML into the DataSet
                    if (loadSchemaOnly == false)
                    {
                        // MoveToContent skips the declaration, whitespace and comments, so ReadXml
                        // starts at the first element.
                        xmlReader.MoveToContent();

                        dataSet.ReadXml(xmlReader, XmlReadMode.Fragment);
                    }
                    else
                    {
                        dataSet.ReadXmlSchema(xmlReader);
                    }
                }
            }
            finally
            {
                if (xmlReader != null)
                    xmlReader.Close();
            }

            // When the first pass yields no tables, the text is read again with a new reader,
            // because the first one is consumed and closed. This pass uses Auto mode, which can
            // infer tables from the data.
            if (dataSet.Tables == null ||
                dataSet.Tables.Count == 0)

            {
                // Set XmlReader to follow DTD elements.
                XmlReader xmlReader2 = XmlReader.Create(new StringReader(xmlContent), readerSettings);

                try
                {
                    if (string.IsNullOrEmpty(xmlContent) == false)
                    {
                        // Read XML into the DataSet
                        if (loadSchemaOnly == false)
                        {
                            xmlReader2.MoveToContent();

                            dataSet.ReadXml(xmlReader2, XmlReadMode.Auto);
                        }
                        else
                        {
                            dataSet.ReadXmlSchema(xmlReader2);
                        }
                    }
                }
                finally
                {
                    if (xmlReader2 != null)
                        xmlReader2.Close();
                }
            }
            // Parse errors are not caught in this method, only the readers are closed, so they
            // reach the caller.
            return dataSet;
        }

        /// <summary>
        /// The product id and version a GetProductByVendorProductId reply names.
        /// </summary>
        public static bool GetProductByVendorProductIdResponse(string response, out int productID, out int majorVersion, out int minorVersion, out string result)
        {
            // productID, majorVersion, minorVersion, result and the return value all come
            // unchanged from ParseProductInfoResponse.
            return QlmLicenseWebServiceExtensions.ParseProductInfoResponse(response, out productID, out majorVersion, out minorVersion, out result);
        }
    }
}
