/*
 * Holds a list of product properties that is filled from a compact XML form and written back to
 * it, and compares, copies or merges values against other such sets. Deserialize reads a `pps`
 * root, which may be wrapped in `upp`, turns each `pp` element into a QlmProductProperty and takes
 * the activation key from `ppsu`. Serialize writes the list through IsXmlArgument and caches the
 * result in _xmlValue. CheckEnforcedProperties and SetValues each parse a second XML string into a
 * temporary instance and match its entries against this list, by category and name or by ID. All
 * lookups are linear scans with case-insensitive comparison.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml;

#endregion

namespace DorveTo
{
    /// <summary>
    /// The ProgId and Guid decide how COM clients locate and create this class, so changing either
    /// value changes the identity those clients were registered against.
    /// </summary>
    [ProgId("Bratelor.QlmProductProperties")]
    [Guid("5F9C116C-E2B9-4E7E-9CC3-EE21C0E2A085")]
    [ComVisible(true)]
    public class QlmProductProperties : IQlmProductProperties
    {
        /// <summary>
        /// The only store of properties; the Properties setter swaps this list object itself, so a
        /// caller still holding the old list no longer sees later changes.
        /// </summary>
        private BindingList<IQlmProductProperty> _properties = new BindingList<IQlmProductProperty>();
        /// <summary>
        /// Only the copy constructor and the public properties read or write these two timestamps.
        /// </summary>
        private DateTime _lastDefinitionUpdate;
        private DateTime _lastValueUpdate;
        /// <summary>
        /// Set by the XML constructors and by Serialize, which empties it when there are no
        /// properties; Deserialize does not update it.
        /// </summary>
        private string _xmlValue;
        /// <summary>
        /// Filled by Deserialize from the `v` attribute of the `ppsu` element.
        /// </summary>
        private string _activationKey;

        public QlmProductProperties()
        {
        }

        /// <summary>
        /// Each property is rebuilt through the QlmProductProperty constructor, so the copy holds
        /// new property objects instead of sharing them with src.
        /// </summary>
        public QlmProductProperties(QlmProductProperties src)
        {
            foreach (var prop in src._properties)
            {
                _properties.Add(new QlmProductProperty(prop));
            }
            _lastDefinitionUpdate = src._lastDefinitionUpdate;
            _xmlValue = src._xmlValue;
            _activationKey = src._activationKey;
            _lastValueUpdate = src._lastValueUpdate;
        }

        /// <summary>
        /// No signature check; if the XML cannot be parsed, Deserialize swallows the error and the
        /// set simply stays empty.
        /// </summary>
        public QlmProductProperties(string xmlValue)
        {
            _xmlValue = xmlValue;
            Deserialize(xmlValue);
        }

        /// <summary>
        /// The signature is verified before parsing, and a failure throws without passing on the
        /// verifier's message; _xmlValue is already assigned by then.
        /// </summary>
        public QlmProductProperties(string xmlValue, string publicKey)
        {
            _xmlValue = xmlValue;
            string message;
            if (ValidateSignature(xmlValue, publicKey, out message) == false)
                throw new InvalidOperationException("Unable to validate signature!");
            Deserialize(xmlValue);
        }

        /// <summary>
        ///     Gets the sorted list.
        /// </summary>
        /// <returns></returns>
        public IQlmProductProperty[] GetSortedList()
        {
            // An empty set returns null rather than an empty array, so callers have to guard
            // against null, as CheckEnforcedProperties does with `??`.
            if (_properties.Count > 0)
            {
                var list = new IQlmProductProperty[_properties.Count];
                // Sorting a copy leaves the order of _properties as it was; the order comes from
                // the elements' own comparison.
                _properties.CopyTo(list, 0);
                Array.Sort(list);
                return list;
            }
            return null;
        }

        /// <summary>
        /// Delegates to QlmCrypto.VerifyXmlSignature with fixed request settings and does not touch
        /// this instance; errorMessage ends up holding whatever the verifier returns.
        /// </summary>
        public bool ValidateSignature(string xmlValue, string publicKey, out string errorMessage)
        {
            errorMessage = string.Empty;
            var request = new VerifySigRequest(false, string.Empty, string.Empty, string.Empty, false);
            var valid = QlmCrypto.VerifyXmlSignature(request, xmlValue, publicKey, out errorMessage);
            return valid;
        }

        /// <summary>
        /// Adds to the existing list instead of replacing it, so a second call duplicates entries.
        /// Every exception is swallowed, and properties parsed before a failure stay in the list.
        /// </summary>
        public void Deserialize(string xmlContent)
        {
            try
            {
                if (string.IsNullOrEmpty(xmlContent)) return;

                var doc = new XmlDocument();
                // With no resolver set, the document does not fetch external DTDs or entities
                // while loading.
                doc.XmlResolver = null;
                doc.LoadXml(xmlContent);

                // A `upp` wrapper is unwrapped by reloading its `pps` child as the whole document,
                // so the `/pps` query below can find it.
                if (doc.DocumentElement.Name == "upp")
                {
                    var newNode = doc.DocumentElement.SelectSingleNode("pps");
                    if (newNode != null)
                    {
                        xmlContent = newNode.OuterXml;
                        doc.LoadXml(xmlContent);
                    }
                }

                // If the root is neither `pps` nor a `upp` with a `pps` child, node is null, the
                // next call throws, and the outer catch ends parsing with nothing added.
                var node = doc.SelectSingleNode("/pps");
                var tempNode = node.SelectSingleNode("ppsu");
                if (tempNode != null)
                {
                    _activationKey = QlmXmlUtils.GetAttributeValue(tempNode, "v", string.Empty);
                }
                foreach (XmlNode xmlNode in node.SelectNodes("pp"))
                {
                    var prop = new QlmProductProperty();
                    // The property counts as dirty while its fields are filled and is set back to
                    // false once it is in the list.
                    prop.IsDirty = true;
                    prop.ID = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.ID, string.Empty);
                    prop.Name = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.Name, string.Empty);
                    prop.Type = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.Type, string.Empty);
                    prop.Help = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.Help, string.Empty);
                    string defaultValue = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.DefaultValue,
                        string.Empty);
                    string val = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.Value, string.Empty);
                    // Both integers are parsed inside one try, so a bad default also skips the
                    // value: default "abc" with value "5" leaves both unset, while an empty
                    // default with value "7" gives a value of 7.
                    if (prop.Type == QlmPropertyTypes.Integer)
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(defaultValue))
                            {
                                prop.PropertyDefaultValue = int.Parse(defaultValue);
                            }
                            if (!string.IsNullOrEmpty(val))
                            {
                                prop.PropertyValue = int.Parse(val);
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (prop.Type == QlmPropertyTypes.Binary)
                    {
                        // Base64 text becomes a byte array; empty or malformed text becomes null.
                        prop.PropertyDefaultValue = this.SafeFromBase64String(defaultValue);
                        prop.PropertyValue = this.SafeFromBase64String(val);
                    }
                    else
                    {
                        // Every other type keeps its raw text. A Boolean read here stays a string,
                        // whereas AddProductPropertyEx1 stores a Boolean as bool.
                        prop.PropertyDefaultValue = defaultValue;
                        prop.PropertyValue = val;
                    }
                    prop.Category = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.Category, string.Empty);
                    string strTemp = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.LastUpdate,
                        string.Empty);
                    // Dates are read with the invariant culture, and text that cannot be parsed
                    // leaves the property's date unchanged.
                    if (!string.IsNullOrEmpty(strTemp))
                    {
                        try
                        {
                            prop.LastValueUpdate = Convert.ToDateTime(strTemp, QlmAppInfo.InvariantCulture);
                        }
                        catch
                        {
                        }
                    }
                    strTemp = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.LastPublish, string.Empty);
                    if (!string.IsNullOrEmpty(strTemp))
                    {
                        try
                        {
                            prop.LastPublish = Convert.ToDateTime(strTemp, QlmAppInfo.InvariantCulture);
                        }
                        catch
                        {
                        }
                    }
                    // Enum.Parse is case-sensitive here and also accepts numeric text; a failure
                    // leaves the operation at its existing value.
                    strTemp = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.Operation, string.Empty);
                    if (!string.IsNullOrEmpty(strTemp))
                    {
                        try
                        {
                            prop.PropertyValueOperation =
                                (EProductPropertyOperation)
                                Enum.Parse(typeof(EProductPropertyOperation), strTemp);
                        }
                        catch
                        {
                        }
                    }
                    strTemp = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.Verified, string.Empty);
                    if (!string.IsNullOrEmpty(strTemp))
                    {
                        try
                        {
                            prop.LastVerified = Convert.ToDateTime(strTemp, QlmAppInfo.InvariantCulture);
                        }
                        catch
                        {
                        }
                    }

                    strTemp = QlmXmlUtils.GetAttributeValue(xmlNode, QlmPropertyNames.Enforce, string.Empty);
                    if (!string.IsNullOrEmpty(strTemp))
                    {
                        try
                        {
                            prop.ProductPropertyEnforce =
                                (EProductPropertyEnforce)
                                Enum.Parse(typeof(EProductPropertyEnforce), strTemp);
                        }
                        catch
                        {
                        }
                    }
                    // The property is added first and only then marked clean, so the last state it
                    // gets is IsDirty false.
                    _properties.Add(prop);
                    prop.IsDirty = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///     Checks the enforced properties.
        /// </summary>
        /// <param name="enforceProductPropertiesXml">The enforce product properties XML.</param>
        /// <param name="enforce">The enforce e status to check for.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns></returns>
        public bool CheckEnforcedProperties(string enforceProductPropertiesXml, EProductPropertyEnforce enforce,
            out string errorMessage)
        {
            // Every property in the enforce XML whose category and name also exist here and whose
            // Enforce equals the given status must match this set's value. Entries not found here
            // are skipped. The first mismatch fills errorMessage and returns false, and empty XML
            // returns true.
            errorMessage = string.Empty;
            if (!string.IsNullOrEmpty(enforceProductPropertiesXml))
            {
                IQlmProductProperties enforceProperties = new QlmProductProperties(enforceProductPropertiesXml);
                foreach (var pp in enforceProperties.GetSortedList() ?? new IQlmProductProperty[0])
                {
                    var serverPP = GetProperty(pp.Category, pp.Name);

                    if (serverPP != null && pp.Enforce == enforce)
                    {
                        var ppType = serverPP.Type.Trim();
                        if (ppType != null)
                        {
                            // object.Equals needs the same runtime type and the same value: int 5
                            // against int 5 passes, int 5 against string "5" fails, and strings
                            // must match case exactly.
                            if (ppType == QlmPropertyTypes.Integer || ppType == QlmPropertyTypes.String ||
                                ppType == QlmPropertyTypes.Boolean)
                            {
                                if (serverPP.Value.Equals(pp.Value))
                                {
                                    continue;
                                }
                                errorMessage = string.Format(Resources.QlmPPEnforcementMismatchMessage, serverPP.Name,
                                    pp.Value, serverPP.Value);
                                return false;
                            }
                            // Decimals are compared as text, ignoring case, so "1.50" and "1.5"
                            // count as different.
                            if (ppType == QlmPropertyTypes.Decimal)
                            {
                                if (StringComparer.OrdinalIgnoreCase.Equals(Convert.ToString(pp.Value),
                                    Convert.ToString(serverPP.Value)))
                                {
                                    continue;
                                }
                                errorMessage = string.Format(Resources.QlmPPEnforcementMismatchMessage, serverPP.Name,
                                    pp.Value, serverPP.Value);
                                return false;
                            }
                            // Char values are matched as a pattern: the enforce value is tested
                            // against the comma-separated list held in this set's value.
                            if (ppType == QlmPropertyTypes.Char)
                            {
                                if (HandleEnforcement(Convert.ToString(serverPP.Value), Convert.ToString(pp.Value)))
                                {
                                    continue;
                                }
                                errorMessage = string.Format(Resources.QlmPPEnforcementMismatchMessage, serverPP.Name,
                                    pp.Value, serverPP.Value);
                                return false;
                            }
                        }

                        // Any other type is compared as text, ignoring case; Convert.ToString
                        // turns a null value into an empty string.
                        if (string.Compare(Convert.ToString(serverPP.Value), Convert.ToString(pp.Value), true) != 0)
                        {
                            errorMessage = string.Format(Resources.QlmPPEnforcementMismatchMessage, serverPP.Name,
                                pp.Value, serverPP.Value);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// dbProp is split on commas. If ppsToEnforce contains '&amp;', every '&amp;'-separated
        /// token must be a substring of some item; otherwise any '|'-separated token is enough.
        /// With dbProp "A,B,C", "A&amp;C" gives true, "A&amp;D" gives false and "D|B" gives true.
        /// "A|B&amp;C" splits only on '&amp;' into "A|B" and "C". An empty ppsToEnforce gives true,
        /// since every item contains the empty string.
        /// </summary>
        private bool HandleEnforcement(string dbProp, string ppsToEnforce)
        {
            string[] splitPps;

            var splitDb = dbProp.Split(',');
            var logicSeparator = ppsToEnforce.Contains('&') ? '&' : '|';

            switch (logicSeparator)
            {
                case '&':
                {
                    splitPps = ppsToEnforce.Split(logicSeparator);
                    return splitPps.All(pps => splitDb.Any(propFromDb => propFromDb.Contains(pps)));
                }
                default:
                {
                    splitPps = ppsToEnforce.Split(logicSeparator);
                    return splitPps.Any(pps => splitDb.Any(propFromDb => propFromDb.Contains(pps)));
                }
            }
        }

        #region Public methods

        /// <summary>
        /// Every item must be a QlmProductProperty or the cast throws. Properties without an ID get
        /// a new one here, so serializing changes the objects themselves. The text is read only
        /// after FinishRoot and is cached in _xmlValue.
        /// </summary>
        public string Serialize()
        {
            if (_properties != null && _properties.Count > 0)
            {
                var settings = new IsXmlArgument();
                settings.AddRootAppendensXml(QlmKeys.Iso4PpsReportOptionEnd);
                foreach (var currentProp in _properties)
                {
                    var prop = (QlmProductProperty)currentProp;
                    if (string.IsNullOrEmpty(prop.ID))
                    {
                        prop.ID = QlmProductProperty.NewGuid();
                    }
                    prop.ConvertToXmlLines(settings);
                }
                settings.FinishRoot();
                _xmlValue = settings.XmlValue;
                return _xmlValue;
            }
            XmlValue = string.Empty;
            return string.Empty;
        }

        /// <summary>
        /// Looks for the first free name "&lt;title&gt; N" in the empty category, starting at N =
        /// 1. With "&lt;title&gt; 1" and "&lt;title&gt; 2" already present it adds "&lt;title&gt;
        /// 3". The counter check runs before the lookup, so only 1 to 999 are tried, and it returns
        /// without adding anything when all of those are taken.
        /// </summary>
        public void AddNewProductProperty()
        {
            var counter = 0;
            var newPPName = Resources.QlmNewPropertyTitle;
            string newPPNameCounter;
            do
            {
                counter++;
                newPPNameCounter = string.Format("{0} {1}", newPPName, counter);
                if (counter >= 1000)
                {
                    return;
                }
            } while (FindProperty(string.Empty, newPPNameCounter, null));
            // The new property has the String type, a null value, an empty category and help text,
            // and enforcement None.
            var prop = new QlmProductProperty(QlmProductProperty.NewGuid(), newPPNameCounter, string.Empty, null,
                QlmPropertyTypes.String, string.Empty, EProductPropertyEnforce.None);
            _properties.Add(prop);
        }

        public IQlmProductProperty AddProductProperty(string guid, string category, string name, string type,
            string help, string val)
        {
            // The same as AddProductPropertyEx1 with enforcement None.
            return AddProductPropertyEx1(guid, category, name, type, help, val, EProductPropertyEnforce.None);
        }

        /// <summary>
        /// type must not be null, and it is stored trimmed. Integer text goes through int.Parse,
        /// which throws on bad or out-of-range input; Boolean goes through Convert.ToBoolean, which
        /// accepts "true" or "false" in any case and turns null into false. No check is made for
        /// duplicate names or IDs.
        /// </summary>
        public IQlmProductProperty AddProductPropertyEx1(string guid, string category, string name, string type,
            string help, string val, EProductPropertyEnforce enforce)
        {
            type = type.Trim();
            object value = null;
            if (type == QlmPropertyTypes.Integer)
            {
                value = int.Parse(val);
            }
            else
            {
                if (type == QlmPropertyTypes.Boolean)
                {
                    value = Convert.ToBoolean(val);
                }
                else
                {
                    value = val;
                }
            }
            var prop = new QlmProductProperty(guid, name, category, value, type, help, enforce);
            _properties.Add(prop);
            return prop;
        }

        /// <summary>
        /// Only a left separator directly followed by the right one is removed; text between them
        /// blocks the match, so "a&lt;x&gt;b" stays unchanged.
        /// </summary>
        public static string ClearUnsetProductProperties(char leftSeparator, char rightSeparator, string message)
        {
            var removeBetween = string.Format("{0}{1}", Regex.Escape(leftSeparator.ToString()),
                Regex.Escape(rightSeparator.ToString()));
            // The two separators are escaped, so they match literally. Example: '<' and '>' turn
            // "a<>b" into "ab".
            var regex = new Regex(removeBetween);
            return regex.Replace(message, string.Empty);
        }

        /// <summary>
        /// Joins a resource prefix, a new GUID in its hyphenated form and the
        /// QlmPropertyNames.Value text; IDs assigned elsewhere in this class come from
        /// QlmProductProperty.NewGuid instead.
        /// </summary>
        public static string GetNewGuid()
        {
            return string.Concat(Resources.QlmPROP_StrSet_Uuid, Guid.NewGuid().ToString(),
                QlmPropertyNames.Value);
        }

        /// <summary>
        /// Copies values only, matched by ID without regard to case. Entries with unknown IDs are
        /// ignored, and names, types and defaults here stay as they were.
        /// </summary>
        public void SetValues(string xmlValues)
        {
            if (string.IsNullOrEmpty(xmlValues))
            {
                return;
            }

            IQlmProductProperties newValues = new QlmProductProperties(xmlValues);
            foreach (var currentProp in newValues.GetProperties())
            {
                var prop = (QlmProductProperty)currentProp;
                var appProperty = GetPropertyByID(prop.ID);
                if (appProperty != null)
                {
                    appProperty.Value = prop.PropertyValue;
                }
            }
        }

        public void SetValuesFromDefaultValues()
        {
            // Each element is cast to QlmProductProperty, so another implementation would throw
            // here, while null entries pass the cast and are skipped below.
            foreach (QlmProductProperty qpp in Properties)
            {
                if (qpp != null)
                {
                    qpp.PropertyValue = qpp.PropertyDefaultValue;
                }
            }
        }

        /// <summary>
        ///     Checks to see if the specified property is already defined or not, also ignores the skipPP passed in.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="name">The name.</param>
        /// <param name="skipPP">The skip pp.</param>
        /// <returns>
        ///     if it the property is already defined, otherwise false.
        /// </returns>
        public bool FindProperty(string category, string name, QlmProductProperty skipPP)
        {
            foreach (var currentProp in _properties)
            {
                var prop = (QlmProductProperty)currentProp;
                if (null != skipPP)
                {
                    if (ReferenceEquals(skipPP, prop))
                    {
                        continue;
                    }
                }
                if (string.Compare(prop.Name, name, true) == 0)
                {
                    if (string.Compare(prop.Category, category, true) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        ///     Gets the propert by ID.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public IQlmProductProperty GetPropertyByID(string id)
        {
            foreach (var prop in _properties)
            {
                if (string.Compare(prop.ID, id, true) == 0)
                {
                    return prop;
                }
            }
            return null;
        }

        /// <summary>
        ///     Gets the property.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public QlmProductProperty GetProperty(string name)
        {
            foreach (var currentProp in _properties)
            {
                var prop = (QlmProductProperty)currentProp;
                if (string.Compare(prop.Name, name, true) == 0)
                {
                    return prop;
                }
            }
            return null;
        }

        /// <summary>
        ///     Gets the property.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public IQlmProductProperty GetProperty(string category, string name)
        {
            foreach (var currentProp in _properties)
            {
                var prop = (QlmProductProperty)currentProp;
                if (string.Compare(prop.Name, name, true) == 0)
                {
                    if (string.Compare(prop.Category, category, true) == 0)
                    {
                        return prop;
                    }
                }
            }
            return null;
        }

        /// <summary>
        ///     Merges the product properties by copying the values from the merging product properties.
        /// </summary>
        /// <param name="mergeProperties">The merging product properties.</param>
        /// <param name="alwaysMergeValue">if set to <c>true</c> [always merge value].</param>
        public void MergeProperties(IQlmProductProperties mergeProperties, bool alwaysMergeValue)
        {
            //if there is nothing to merge return
            if (mergeProperties == null || mergeProperties.Count == 0) return;

            var latestValueUpdateTime = DateTime.Now.AddMilliseconds(-1000d);

            foreach (var currentMergeProp in mergeProperties.GetSortedList())
            {
                var mergeProp = (QlmProductProperty)currentMergeProp;
                //dont mix with values that have not been updated
                if (!alwaysMergeValue)
                {
                    if (mergeProp.PropertyValue == null) continue;

                    if (mergeProp.LastValueUpdate < latestValueUpdateTime) continue;
                }

                var currentProp = GetProperty(mergeProp.Category, mergeProp.Name);
                if (currentProp != null)
                {
                    // Integer properties with an Increment or Decrement operation do arithmetic
                    // instead of overwriting: current 10 and merged 3 give 13 or 7. Both values
                    // must be boxed ints or the casts throw.
                    if (currentProp.Type == QlmPropertyTypes.Integer &&
                        mergeProp.PropertyValueOperation != EProductPropertyOperation.Default)
                    {
                        var value = (int)currentProp.Value;
                        var valueToAdd = (int)mergeProp.PropertyValue;
                        if (mergeProp.PropertyValueOperation ==
                            EProductPropertyOperation.Increment)
                        {
                            currentProp.Value = value + valueToAdd;
                        }
                        else if (mergeProp.PropertyValueOperation ==
                                 EProductPropertyOperation.Decrement)
                        {
                            value = value - valueToAdd;
                            currentProp.Value = value;
                        }
                    }
                    else
                    {
                        // Non-integer properties, and integers with the Default operation, take
                        // the merged value as is. Any other operation on an integer leaves the
                        // value unchanged.
                        currentProp.Value = mergeProp.PropertyValue;
                    }
                    // Enforcement is copied for every matched property, including those whose
                    // value was left unchanged.
                    currentProp.Enforce = mergeProp.ProductPropertyEnforce;
                }
            }
        }

        /// <summary>
        ///     Adds the product property.
        /// </summary>
        /// <param name="pp">The pp.</param>
        public void AddProductProperty(IQlmProductProperty pp)
        {
            // No check for duplicates or null.
            _properties.Add(pp);
        }

        /// <summary>
        ///     Removes the product property.
        /// </summary>
        /// <param name="pp">The pp.</param>
        public void RemoveProductProperty(IQlmProductProperty pp)
        {
            // Removes the first item equal to pp and does nothing if there is none.
            _properties.Remove(pp);
        }

        /// <summary>
        ///     Clears the product properties.
        /// </summary>
        public void ClearProductProperties()
        {
            _properties.Clear();
        }

        #endregion Public methods

        #region Public properties

        public BindingList<IQlmProductProperty> Properties
        {
            get { return _properties; }
            set { _properties = value; }
        }

        public int Count
        {
            get { return _properties.Count; }
        }

        /// <summary>
        /// Unlike GetSortedList, this keeps list order and returns an empty array when the set is
        /// empty.
        /// </summary>
        public IQlmProductProperty[] GetProperties()
        {
            var list = new IQlmProductProperty[_properties.Count];
            var index = 0;
            foreach (var prop in _properties)
            {
                list[index] = prop;
                index++;
            }
            return list;
        }

        /// <summary>
        /// Adds one formatted entry per property whose name and value are both non-null, in list
        /// order; the result is an empty string when nothing qualifies.
        /// </summary>
        public string BuildPropertiesDisplay()
        {
            var sb = string.Empty;
            if (_properties != null)
            {
                foreach (var prop in _properties)
                {
                    if (prop != null)
                    {
                        if (prop.Value != null)
                        {
                            if (prop.Name != null)
                            {
                                var s = string.Format(Resources.QlmLicensePropertyFormat, prop.Name,
                                    Convert.ToString(prop.Value));
                                sb = string.Concat(sb, s);
                            }
                        }
                    }
                }
            }
            return sb;
        }

        public DateTime LastDefinitionUpdate
        {
            get { return _lastDefinitionUpdate; }
            set { _lastDefinitionUpdate = value; }
        }

        public DateTime LastValueUpdate
        {
            get { return _lastValueUpdate; }
            set { _lastValueUpdate = value; }
        }

        public string XmlValue
        {
            get { return _xmlValue; }
            set { _xmlValue = value; }
        }

        public string ActivationKey
        {
            get { return _activationKey; }
            set { _activationKey = value; }
        }

        #endregion Public properties

        /// <summary>
        /// Decodes a Base64 value; an empty or malformed one gives null.
        /// </summary>
        private byte[] SafeFromBase64String(string value)
        {
            // Only FormatException is caught; the empty check keeps a null from ever reaching
            // FromBase64String.
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    return Convert.FromBase64String(value);
                }
            }
            catch (FormatException)
            {
            }
            return null;
        }
    }
}
