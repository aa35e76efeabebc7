/*
 * Models one product property whose value changes are tracked. Writing PropertyValue, or its alias
 * Value, records the local time and sets IsDirty, while the copy constructor keeps the source's
 * stamps unchanged. ConvertToXmlLines turns the property into one XML element through
 * IsXmlArgument, with ToBase64 handling Binary values and AddDate skipping unset dates. Properties
 * sort by name through CompareTo.
 */
using System;
using System.Runtime.InteropServices;

namespace DorveTo
{
    /// <summary>
    /// One product property: its definition (id, name, type, category, help, default) and its
    /// current value, with the times the value was set, published and verified.
    /// </summary>
    [ComVisible(true)]
    public class QlmProductProperty : IQlmProductProperty, IComparable
    {
        private object _propertyValue;

        public QlmProductProperty()
        {
        }

        /// <summary>
        /// Requires src to be a QlmProductProperty: any other IQlmProductProperty implementation
        /// throws InvalidCastException, and a null src throws NullReferenceException at the first
        /// member read.
        /// </summary>
        public QlmProductProperty(IQlmProductProperty src)
        {
            var prop = (QlmProductProperty)src;
            ID = prop.ID;
            Name = prop.Name;
            Type = prop.Type;
            Help = prop.Help;
            Category = prop.Category;
            PropertyDefaultValue = prop.PropertyDefaultValue;
            // Writes the backing field, not PropertyValue, so the copy is not restamped with the
            // current time; LastValueUpdate and IsDirty then come from the source.
            _propertyValue = prop._propertyValue;
            LastValueUpdate = prop.LastValueUpdate;
            LastPublish = prop.LastPublish;
            LastVerified = prop.LastVerified;
            PropertyValueOperation = prop.PropertyValueOperation;
            ProductPropertyEnforce = prop.ProductPropertyEnforce;
            IsDirty = prop.IsDirty;
        }

        public QlmProductProperty(string id, string name, string category, object value, string type, string help,
            EProductPropertyEnforce enforce)
        {
            ID = id;
            Name = name;
            Category = category;
            // Goes through the setter, so a property built here starts with IsDirty true and
            // LastValueUpdate at construction time, while PropertyDefaultValue stays null.
            PropertyValue = value;
            Type = type;
            Help = help;
            ProductPropertyEnforce = enforce;
        }

        public static string NewGuid()
        {
            return Guid.NewGuid().ToString();
        }

        public string ID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Read-only view of Name; CompareTo reads it on the other property.
        /// </summary>
        public string PropertyName
        {
            get { return Name; }
        }

        public string Type { get; set; }

        public string Help { get; set; }

        public string Category { get; set; }

        public object PropertyDefaultValue { get; set; }

        /// <summary>
        /// Setting the value stamps LastValueUpdate with the local time and marks the property
        /// dirty; MergeProperties merges only recently stamped values.
        /// </summary>
        public object PropertyValue
        {
            get { return _propertyValue; }
            set
            {
                _propertyValue = value;
                LastValueUpdate = DateTime.Now;
                IsDirty = true;
            }
        }

        public object Value
        {
            get { return PropertyValue; }
            set { PropertyValue = value; }
        }

        public DateTime LastValueUpdate { get; set; }

        public DateTime LastPublish { get; set; }

        public DateTime LastVerified { get; set; }

        public EProductPropertyOperation PropertyValueOperation { get; set; }

        public EProductPropertyEnforce ProductPropertyEnforce { get; set; }

        public EProductPropertyEnforce Enforce
        {
            get { return ProductPropertyEnforce; }
            set { ProductPropertyEnforce = value; }
        }

        public bool IsDirty { get; set; }

        /// <summary>
        /// Orders properties by name.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Casts obj to IQlmProductProperty, so an argument of another type throws
            // InvalidCastException and null throws NullReferenceException; the current culture's
            // rules decide the order, so sorting can differ between machines.
            return string.Compare(Name, ((IQlmProductProperty)obj).PropertyName, StringComparison.CurrentCulture);
        }

        /// <summary>
        /// Writes the property as one "pp" element with an attribute per field, in the form
        /// QlmProductProperties.Deserialize reads: Binary values as Base64, dates in the invariant
        /// culture, unset dates and null values left out.
        /// </summary>
        public void ConvertToXmlLines(IsXmlArgument xml)
        {
            xml.AddFullElement("pp");
            xml.AddAttribute(QlmPropertyNames.ID, ID);
            xml.AddAttribute(QlmPropertyNames.Name, Name);
            xml.AddAttribute(QlmPropertyNames.Type, Type);
            xml.AddAttribute(QlmPropertyNames.Help, Help);
            if (Type == QlmPropertyTypes.Binary)
            {
                // The object casts choose the object overload of AddAttribute; a Binary value that
                // is not a byte array, null included, is passed as null.
                xml.AddAttribute(QlmPropertyNames.DefaultValue, (object)ToBase64(PropertyDefaultValue));
                xml.AddAttribute(QlmPropertyNames.Value, (object)ToBase64(_propertyValue));
            }
            else
            {
                xml.AddAttribute(QlmPropertyNames.DefaultValue, PropertyDefaultValue);
                xml.AddAttribute(QlmPropertyNames.Value, _propertyValue);
            }
            xml.AddAttribute(QlmPropertyNames.Category, Category);
            AddDate(xml, QlmPropertyNames.LastUpdate, LastValueUpdate);
            AddDate(xml, QlmPropertyNames.LastPublish, LastPublish);
            xml.AddAttribute(QlmPropertyNames.Operation, PropertyValueOperation.ToString());
            AddDate(xml, QlmPropertyNames.Verified, LastVerified);
            xml.AddAttribute(QlmPropertyNames.Enforce, ProductPropertyEnforce.ToString());
            xml.EndFullElement();
        }

        private static string ToBase64(object value)
        {
            var bytes = value as byte[];
            return bytes == null ? null : Convert.ToBase64String(bytes);
        }

        private static void AddDate(IsXmlArgument xml, string attribute, DateTime value)
        {
            // DateTime.MinValue equals default(DateTime), so a stamp that was never assigned, such
            // as LastPublish on a new property, is left out of the element.
            if (value != DateTime.MinValue)
            {
                // Invariant-culture formatting produces the same text on every machine, so the
                // dates can be parsed back whatever the local culture is.
                xml.AddAttribute(attribute, value.ToString(QlmAppInfo.InvariantCulture));
            }
        }
    }
}
