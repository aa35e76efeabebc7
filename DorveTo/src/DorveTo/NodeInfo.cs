namespace DorveTo
{
    using System;

    /// <summary>
    ///   Describes a node-locked license's path.
    /// </summary>
    public class NodeInfo
    {
        /// <summary>
        /// Nothing here validates or links the fields, so callers must keep them consistent. Until
        /// set, the strings are null, the dates are DateTime.MinValue and the duration is 0.
        /// </summary>
        private string nodeName;
        private string computerName;
        private DateTime activationDate;
        /// <summary>
        /// Setting this flag does not set the offline start date or duration, and clearing it
        /// leaves their values in place.
        /// </summary>
        private bool offline;
        private DateTime offlineStartDate;
        /// <summary>
        /// The unit is not fixed here, and negative values are accepted as given.
        /// </summary>
        private int offlineDuration;
        private string userData1;

        /// <summary>
        /// The name of the node-locked path.
        /// </summary>
        public string NodeName { get => nodeName; set => nodeName = value; }

        /// <summary>
        ///   The computer name of the node-locked path.
        /// </summary>
        public string ComputerName { get => computerName; set => computerName = value; }

        /// <summary>
        ///   Activation date of the node-locked path.
        /// </summary>
        public DateTime ActivationDate { get => activationDate; set => activationDate = value; }

        /// <summary>
        ///   Offline status of the path.
        /// </summary>
        public bool Offline { get => offline; set => offline = value; }

        /// <summary>
        ///   Start date of the offline activation period.
        /// </summary>
        public DateTime OfflineStartDate { get => offlineStartDate; set => offlineStartDate = value; }

        /// <summary>
        ///   Duration of the offline activation period.
        /// </summary>
        public int OfflineDuration { get => offlineDuration; set => offlineDuration = value; }

        /// <summary>
        /// User data field #1.
        /// </summary>
        public string UserData1 { get => userData1; set => userData1 = value; }
    }
}
