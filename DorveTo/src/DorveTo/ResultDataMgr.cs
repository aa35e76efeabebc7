/*
 * Builds a list of result messages, optionally nested under parent items, while keeping
 * per-severity counters and flags. Every AddItem call goes through the three-argument overload.
 * That overload counts the message by severity before deciding whether to store it, so the
 * counters and HasErrors/HasWarning reflect calls rather than stored items. MergeItems replays
 * another manager's top-level items into this one.
 */
using System.Collections.Generic;

namespace DorveTo
{
    public class ResultDataMgr
    {
        private List<ResultData> items;
        private bool hasErrors;
        private bool hasWarning;
        private bool hasRows;
        private int numInfoMessages;
        private int numWarningMessages;
        private int numErrorMessages;

        public List<ResultData> ListItems
        {
            get { return items; }
            set { items = value; }
        }

        public bool HasErrors
        {
            get { return hasErrors; }
            set { hasErrors = value; }
        }

        public bool HasWarning
        {
            get { return hasWarning; }
            set { hasWarning = value; }
        }

        public bool HasRows
        {
            get { return hasRows; }
            set { hasRows = value; }
        }

        public int NumInfoMessages
        {
            get { return numInfoMessages; }
            set { numInfoMessages = value; }
        }

        public int NumWarningMessages
        {
            get { return numWarningMessages; }
            set { numWarningMessages = value; }
        }

        public int NumErrorMessages
        {
            get { return numErrorMessages; }
            set { numErrorMessages = value; }
        }

        public ResultDataMgr()
        {
            items = new List<ResultData>();
        }

        public void MergeItems(ResultDataMgr mgrSource)
        {
            // Only each top-level item's text and severity are copied. Its Details and any custom
            // ImageIndex are not carried over, and every copy lands at the top level of this
            // manager.
            foreach (var rdae in mgrSource.ListItems)
                AddItem(rdae.ItemValue, rdae.ItemType);
        }


        public ResultData AddItem(string item, ResultData.EItemType itemType)
        {
            return AddItem(null, item, itemType);
        }

        public ResultData AddItem(ResultData parent, string item, ResultData.EItemType itemType)
        {
            ResultData rdNew = null;

            // Counting happens even when item is null or empty. Such a call raises a counter and
            // may set HasErrors or HasWarning, yet it stores nothing and returns null.
            switch (itemType)
            {
                case ResultData.EItemType.Error:
                    hasErrors = true;
                    numErrorMessages++;
                    break;
                case ResultData.EItemType.Warning:
                    hasWarning = true;
                    numWarningMessages++;
                    break;
                default:
                    numInfoMessages++;
                    break;
            }

            // HasRows is set only here, so it means at least one item was actually stored.
            if (!string.IsNullOrEmpty(item))
            {
                hasRows = true;

                rdNew = new ResultData(item, itemType);

                //check if we have a parent node
                if (parent == null)
                    items.Add(rdNew);
                else
                    parent.Details.Add(rdNew);
            }

            return rdNew;
        }
    }
}
