using System;
using System.Linq;

namespace DorveTo
{
    /// <summary>
    /// Marked serializable so that instances can be copied by runtime serialization; the three
    /// properties hold the whole state.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Encapsulates a method argument
    /// </summary>
    public class QlmArgument : IQlmArgument
    {
        /// <summary>
        /// The parameterless constructor leaves Name, Value and Type null, for serializers and
        /// object initializers.
        /// </summary>
        public QlmArgument()
        {
        }

        /// <summary>
        /// Construct a new QlmArgument from Name and Value
        /// </summary>
        public QlmArgument(string name, string value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Construct a new QlmArgument from Name, Value and Type
        /// </summary>
        public QlmArgument(string name, string value, string _type)
        {
            Name = name;
            Value = value;
            Type = _type;
        }
        /// <summary>
        /// Gets or sets the Argument Name
        /// </summary>
        /// <value>Name of the Argument</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Argument Value.
        /// </summary>
        /// <value>Value of the Argument</value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the Argument Type.
        /// </summary>
        /// <value>Type of the Argument</value>
        public string Type { get; set; }
    }
}
