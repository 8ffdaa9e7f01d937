/*
 * Base list-item model for color resources, filled from a PropDict. The constructor reads the
 * known keys into plain properties, then copies Name and Comment into display properties that
 * raise change notifications. Keeping the display values separate means the raw Name and Comment
 * stay unchanged when the display text is set.
 */
using System;


namespace VELDEVAN.ResourceManager.Cms.Models
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.PrintService;

    /// <summary>
    /// Color resorurce list item model
    /// </summary>
    public abstract class ColorResourceListItemModel : ItemModel
    {
        /// <summary>
        /// These fields start empty, but the constructor overwrites them with Name and Comment,
        /// which are null when those keys are absent.
        /// </summary>
        private string _displayName = string.Empty;
        private string _displayComment = string.Empty;
        private string _updated;
        private DateTime _updatedDateTime;

        /// <summary>
        /// ID (file).
        /// </summary>
        public string ItemId { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Comment.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Display name.
        /// </summary>
        public string DisplayName
        {
            get 
            {
                return this._displayName;
            }

            set 
            {
                this._displayName = value;
                this.OnPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        /// Display comment.
        /// </summary>
        public string DisplayComment
        {
            get
            {
                return this._displayComment;
            }

            set
            {
                this._displayComment = value;
                this.OnPropertyChanged("DisplayComment");
            }
        }

        /// <summary>
        /// Updated.
        /// </summary>
        public string Updated
        {
            get
            {
                return this._updated;
            }

            set
            {
                this._updated = value;
                this.OnPropertyChanged("Updated");
            }
        }

        /// <summary>
        /// UpdatedDateTime.
        /// </summary>
        public DateTime UpdatedDateTime
        {
            get
            {
                return this._updatedDateTime;
            }

            set
            {
                this._updatedDateTime = value;
                this.OnPropertyChanged("UpdatedDateTime");
            }
        }

        /// <summary>
        /// Contructor.
        /// </summary>
        /// <param name="props">PropsDict.</param>
        public ColorResourceListItemModel(PropDict props)
        {
            // Retrieve Values.
            this.RetrieveItemValues(props);

            // RetrieveItemValues is virtual and runs inside this base constructor. A derived
            // override therefore runs before the derived constructor body, while the derived
            // fields still hold only their initializers.
            this.DisplayName = this.Name;
            this.DisplayComment = this.Comment;
        }

        /// <summary>
        /// Retrieve Item values.
        /// </summary>
        /// <param name="props">PropsDict.</param>
        public virtual void RetrieveItemValues(PropDict props)
        {
            // With no item list, no property is set, so DisplayName and DisplayComment end up
            // null.
            if (props.item == null)
            {
                return;
            }

            foreach (PropKeyValue keyValue in props.item)
            {
                // Unknown keys are ignored. If a key repeats, the last value wins. The casts throw
                // InvalidCastException when a value has a different type.
                switch (keyValue.key)
                {
                    case "File":
                        this.ItemId = (string)keyValue.val;
                        break;
                    case "Name":
                        this.Name = (string)keyValue.val;
                        break;
                    case "Comment":
                        this.Comment = (string)keyValue.val;
                        break;
                    case "Updated":
                        this.Updated = (string)keyValue.val;
                        break;
                    case "UpdatedDateTime":
                        // The value is unboxed, so it must be a boxed DateTime. A date string or a
                        // null here throws.
                        this.UpdatedDateTime = (DateTime)keyValue.val;
                        break;
                }
            }
        }
    }
}
