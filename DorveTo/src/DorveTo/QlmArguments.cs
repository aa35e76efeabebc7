using System;

namespace DorveTo
{
    /// <summary>
    /// The arguments of a key creation, sent to the server as one object.
    /// </summary>
    [Serializable]
    public partial class QlmArguments
    {
    }
}
