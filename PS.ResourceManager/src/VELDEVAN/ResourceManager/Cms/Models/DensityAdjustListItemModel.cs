/*
 * List item for a density-adjust profile. It extends the colour-resource item with a default flag
 * and fills its fields from a PropDict returned by the printer.
 */
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Describes a DensityAdjust of ListView by value.
    /// </summary>
    public class DensityAdjustListItemModel : ColorResourceListItemModel
    {
        //DensityAdjust default flag
        private bool _defaultFlag;

        public bool DefaultFlag
        {
            get { return _defaultFlag; }
            set { _defaultFlag = value; OnPropertyChanged("DefaultFlag"); }
        }
     
        //Constructor
        public DensityAdjustListItemModel(PropDict prop)
            : base(prop)
        {
        }

        /// <summary>
        /// Get DensityAdjust member data from the Dict that is resulted from printer.
        /// </summary>
        /// <param name="props">Dictionary from printer</param>
        public override void RetrieveItemValues(PropDict props)
        {
            // A dict with no items leaves every value unchanged, including the display ones.
            if (props.item == null)
            {
                return;
            }
            foreach (PropKeyValue kv in props.item)
            {
                // Keys are matched exactly and unknown keys are ignored. Each value is cast to the
                // type expected for its key, so a value of another type throws.
                switch (kv.key)
                {
                    case "File":
                        // The File value becomes the item id.
                        this.ItemId = (string)kv.val;
                        break;
                    case "Name":
                        this.Name = (string)kv.val;
                        break;
                    case "Comment":
                        this.Comment = (string)kv.val;
                        break;
                    case "Updated":
                        this.Updated = (string)kv.val;
                        break;
                    case "UpdatedDateTime":
                        this.UpdatedDateTime = (DateTime)kv.val;
                        break;
                    case "DefaultFlag":
                        this.DefaultFlag = (bool)kv.val;
                        break;
                    default:
                        break;
                }
            }
            // The display fields copy Name and Comment only after all keys are read.
            this.DisplayName = this.Name;
            this.DisplayComment = this.Comment;
        }
    }
}
