/*
 * Wraps one ColorReplacePropInfoUnit for display: the constructor copies its name, content, menu
 * title, in and out preview colours and colour values into properties, most of which raise change
 * notices. Load does nothing and Apply only reports success, so this dialog model has no edits to
 * commit.
 */
using System;

using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// ColorReplacePropInfoItemModel Class.
    /// </summary>
    public class ColorReplacePropInfoItemModel : PropsDialogModel
    {
        /// <summary>
        /// PropertyName_DisplayName.
        /// </summary>
        private string _displayName = string.Empty;

        /// <summary>
        /// PropertyName_DisplayContent.
        /// </summary>
        private string _displayContent = string.Empty;

        /// <summary>
        /// _previewIn.
        /// </summary>
        private System.Windows.Media.Color _previewIn;

        /// <summary>
        /// _previewOut.
        /// </summary>
        private System.Windows.Media.Color _previewOut;

        /// <summary>
        /// _colorValues.
        /// </summary>
        private System.Windows.Media.Color _colorValues;

        #region Property
        /// <summary>
        /// Get or Set Title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Get PropertyUnit.
        /// </summary>
        public Views.ColorReplacePropInfoUnit PropertyUnit { get; set; }

        /// <summary>
        /// Get or Set DisplayName.
        /// </summary>
        public string DisplayName
        {
            get { return this._displayName; }
            set
            {
                this._displayName = value;

                this.OnPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        /// Get or Set DisplayContent.
        /// </summary>
        public string DisplayContent
        {
            get { return this._displayContent; }
            set { this._displayContent = value; this.OnPropertyChanged("DisplayContent"); }
        }

        /// <summary>
        /// Get or Set PreviewIn.
        /// </summary>
        public System.Windows.Media.Color PreviewIn
        {
            get { return this._previewIn; }
            set
            {
                this._previewIn = value;

                this.OnPropertyChanged("PreviewIn");
            }
        }

        /// <summary>
        /// Get or Set PreviewOut.
        /// </summary>
        public System.Windows.Media.Color PreviewOut
        {
            get { return this._previewOut; }
            set
            {
                this._previewOut = value;

                this.OnPropertyChanged("PreviewOut");
            }
        }

        /// <summary>
        /// Get or Set ColorValues.
        /// </summary>
        public System.Windows.Media.Color ColorValues
        {
            get { return this._colorValues; }
            set
            {
                this._colorValues = value;

                this.OnPropertyChanged("ColorValues");
            }
        }
        #endregion
    
        public ColorReplacePropInfoItemModel(Views.ColorReplacePropInfoUnit item)
        {
            // The unit is kept as PropertyUnit and its values are copied once, so later changes to
            // the unit are not reflected here; a null unit throws on the first member read.
            this.PropertyUnit = item;
            this.DisplayName = item.DisplayName;
            this.DisplayContent = item.DisplayContent;
            // Title and PropertyUnit are auto-properties, so unlike the other assignments they
            // raise no change notice.
            this.Title = item.Menu;

            // Color is a value type, so the previews are copies of the unit's colours.
            this.PreviewIn = item.PreviewIn;
            this.PreviewOut = item.PreviewOut;

            this.ColorValues = item.ColorValues;
        }

        /// <summary>
        /// Nothing to load, since the constructor already filled every property; completed is not
        /// called here.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
        }

        public override void Apply(Action<bool> completed)
        {
            // Always reports success, as there is nothing to validate or save.
            completed(true);
        }
    }
}
