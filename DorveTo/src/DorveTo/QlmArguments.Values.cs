using System.Collections.Generic;

namespace DorveTo
{
    /// <summary>
    /// The arguments in the order given, each with the way the server is to take its value
    /// (QlmAspService.QlmArgument.PassingMode).
    /// </summary>
    public partial class QlmArguments
    {
        private readonly List<QlmArgument> arguments = new List<QlmArgument>();
        private readonly List<int> passingModes = new List<int>();

        public int Count
        {
            get { return arguments.Count; }
        }

        /// <summary>The arguments as the JSON body carries them.</summary>
        public QlmArgument[] ArgumentList
        {
            get { return arguments.ToArray(); }
        }

        public void Add(string name, string value, int passingMode)
        {
            arguments.Add(new QlmArgument(name, value));
            passingModes.Add(passingMode);
        }

        public string GetArgumentName(int index)
        {
            return arguments[index].Name;
        }

        public string GetArgumentValue(int index)
        {
            return arguments[index].Value;
        }

        public int GetPassingMode(int index)
        {
            return passingModes[index];
        }
    }
}
