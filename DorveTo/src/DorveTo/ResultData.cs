/*
 * Holds one result message as a tree node: a text value, a severity, an image index and a list of
 * child messages. The image index follows the severity (Error 2, Warning 1, anything else 0, the
 * same numbers as the IMG_ constants) unless a caller supplies an index other than -1.
 */
using System.Collections.Generic;

namespace DorveTo
{
    public class ResultData
    {
        public enum EItemType
        {
            Information = 0,
            Warning = 1,
            Error = 2
        }

	    public const int IMG_OK    = 0;
	    public const int IMG_WARNING = 1;
	    public const int IMG_ERROR = 2;
		
	    // Properties
	    private string itemValue;
	
	    public string ItemValue 
	    { 
		    get { return itemValue; }
		    set { itemValue = value; }
	    } 

	    /// <summary>
	    /// Both constructors overwrite this -1 start value before they return.
	    /// </summary>
	    private int itemImageIndex = -1;
	    public int ImageIndex
	    {
		    get { return itemImageIndex; }
		    set { itemImageIndex = value; }
	    }
		
        private EItemType itemType = EItemType.Information;
        public EItemType ItemType
        {
		    get { return itemType; }
		    set { itemType = value; }
	    }

        private List<ResultData> details = new List<ResultData>();
        public List<ResultData> Details
        {
            get { return details; }
            set { details = value; }
        }

        public ResultData(string item, int imageIndex, EItemType itemType)
        {
            itemValue = item;

            this.itemType = itemType;

            // The field still holds its -1 initializer here, so the severity-based index is always
            // computed first. For example, Warning with imageIndex -1 ends at 1, and with
            // imageIndex 5 it ends at 5.
            if (itemImageIndex == -1)
                itemImageIndex = GetImageIndex();

            if (imageIndex != -1)
                itemImageIndex = imageIndex;
        }

        public ResultData(string item, EItemType itemType)
        {
            itemValue = item;
            ItemType = itemType;
            itemImageIndex = GetImageIndex();
        }

        private int GetImageIndex()
        {
            int imageIndex = 0;

            if (this.ItemType == EItemType.Error)
                imageIndex = 2;
            else if (this.ItemType == EItemType.Warning)
                imageIndex = 1;

            return (imageIndex);
        }
    }
}
