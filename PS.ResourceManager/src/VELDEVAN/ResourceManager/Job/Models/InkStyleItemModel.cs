/*
 * Holds one ink style entry as plain settable properties and fills them from a
 * PrintService.PropDict. The constructor walks the dictionary's key/value items and copies each
 * recognized key into the matching property with a direct cast. Keys it does not recognize are
 * skipped, because the switch has no default branch. The nested enums give process-color indices,
 * ink style type ids and two numeric error ids.
 */
using System.Windows;
using System.Windows.Controls;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Platform;
using VELDEVAN.Framework.ResourceSet;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class InkStyleItemModel : ItemModel
    {
        public enum EProcessColor : int
        {
            ECYAN = 0,
            EMAGENTA,
            EYELLOW,
            EBLACK
        }

        public enum INKSTYLE_TYPE_ID
        {
            NORMAL = 0, 
            TRANS,
            NON_TRANS,
            IGNORE
        }

        public enum INKSTYLE_ERROR_ID
        {
            /// <summary>
            /// The error ids are explicit, so they keep their numeric values even if members are
            /// reordered or added.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
        }

        public int InkListId { get; set; }
        public string InkListName { get; set; }
        public string InkListComment { get; set; }
        public int InkListDateTimeValue { get; set; }
        public string InkListDateTime { get; set; }

        public double InkStyle_ND { get; set; }
        public string InkStyle_NDStr { get; set; }
        public int InkStyle_Type { get; set; }
        public string InkStyle_TypeStr { get; set; }


        public InkStyleItemModel(PrintService.PropDict props)
        {
            // With no items the object keeps its default values: null strings and zero numbers.
            if (props.item == null)
            {
                return;
            }

            foreach (var prop in props.item)
            {
                // Each value is cast straight from prop.val, so a boxed value of another type
                // throws InvalidCastException (for example a long under InkStyle_Type). A key that
                // appears twice leaves the later value in place.
                switch (prop.key)
                {
                    case "InkListName":
                        this.InkListName = (string)prop.val;
                        break;
                    case "InkListComment":
                        this.InkListComment = (string)prop.val;
                        break;
                    case "InkListDateTimeValue":
                        this.InkListDateTimeValue = (int)prop.val;
                        break;
                    case "InkStyle_ND":
                        this.InkStyle_ND = (double)prop.val;
                        break;
                    case "InkStyle_NDStr":
                        this.InkStyle_NDStr = (string)prop.val;
                        break;
                    case "InkStyle_Type":
                        this.InkStyle_Type = (int)prop.val;
                        break;
                    case "InkStyle_TypeStr":
                        this.InkStyle_TypeStr = (string)prop.val;
                        break;
                }
            }
        }
    }
}
