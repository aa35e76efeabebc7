using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;

namespace DorveTo
{
    /// <summary>
    /// A class to represent a name value pair
    /// </summary> 
    [ProgId("Bratelor.QlmField")]
    [Guid("F40096B9-4732-40E1-996F-7DA6F89B23B7")]
    [ComVisible(true)]
    [ToolboxItem(false)]    
    public class QlmField
    {
        /// <summary>
        /// Fields hold whatever the setters or constructors provide; none of them is validated or
        /// trimmed.
        /// </summary>
        string mFieldName;
        string mFieldDBType;
        string mFieldValue;

        /// <summary>
        /// Name of the field
        /// </summary>
        public string Name
        {
            get
            {
                return (mFieldName);
            }
            set
            {
                mFieldName = value;
            }
        }

        /// <summary>
        /// Type of the value
        /// </summary>
        public string DbType
        {
            get
            {
                return (mFieldDBType);
            }
            set
            {
                mFieldDBType = value;
            }
        }

        /// <summary>
        /// value
        /// </summary>
        public string Value
        {
            get
            {
                return (mFieldValue);
            }

            set
            {
                mFieldValue = value;
            }
        }

        /// <summary>
        /// Create a field
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="dbtype">Type of the value</param>
        /// <param name="value">Value</param>
        public QlmField(string name, string dbtype, string value)
        {
            mFieldName = name;
            mFieldValue = value;
            mFieldDBType = dbtype;
        }
        /// <summary>
        /// Clone a field
        /// </summary>
        /// <param name="fi">field to clone</param>
        public QlmField(QlmField fi)
        {
            // Only the name and type are copied; the value of the clone stays null.
            mFieldName = fi.Name;
            mFieldDBType = fi.DbType;
        }

        /// <summary>
        /// The field name
        /// </summary>
        /// <returns>return name</returns>
        public override string ToString()
        {
            // Returns Name, so a field with a null name gives a null string, for example in list
            // displays.
            return Name;
        }
    }
}
