/*
 * Holds one user mark resource read from a job resource list entry, keeping its name, comment,
 * file name and modification time. Its printable size is filled in later through SetSize from a
 * separate property dictionary, and SizeEmpty reports whether that size is still unusable.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// User mark item model.
    /// </summary>
    public class UserMarkItemModel : ItemModel
    {
        private int _lastModifiedTime;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserMarkItemModel" /> class.
        /// </summary>
        public UserMarkItemModel(PropDict props)
        {
            // With no entries, every string property stays null and LastModifiedTimeValue is never
            // computed.
            if (props.item == null)
            {
                return;
            }

            this.InitializeProps(props);
        }

        private void InitializeProps(PropDict props)
        {
            foreach (var dict in props.item)
            {
                // Keys other than these four are ignored. Each value is cast directly, so a value
                // of another type throws InvalidCastException, and a repeated key leaves its last
                // value.
                switch (dict.key)
                {
                    case "JobRecListName":
                        this.ResourceName = (string)dict.val;
                        break;

                    case "JobRecListComment":
                        this.MarkComment = (string)dict.val;
                        break;

                    case "JobRecListDateTimeValue":
                        this.LastModifiedTime = (int)dict.val;
                        break;

                    case "UserRegistmarkFileName":
                        this.MarkFileName = (string)dict.val;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets ResourceName.
        /// </summary>
        public string ResourceName { get; private set; }

        /// <summary>
        /// Gets MarkFileName.
        /// </summary>
        public string MarkFileName { get; private set; }

        /// <summary>
        /// Gets MarkComment.
        /// </summary>
        public string MarkComment { get; private set; }

        /// <summary>
        /// Gets LastModifiedTime.
        /// </summary>
        public int LastModifiedTime
        {
            get
            {
                return this._lastModifiedTime;
            }

            private set
            {
                this._lastModifiedTime = value;
                // Setting the raw time always refreshes the local-time display string, so the two
                // stay consistent.
                this.LastModifiedTimeValue = ConvertUnitUtility.UtcToLocal(this._lastModifiedTime);
            }
        }

        /// <summary>
        /// Gets LastModifiedTimeValue.
        /// </summary>
        public string LastModifiedTimeValue { get; private set; }

        /// <summary>
        /// Gets MarkHeight.
        /// </summary>
        public uint MarkHeight { get; private set; }

        /// <summary>
        /// Gets MarkWidth.
        /// </summary>
        public uint MarkWidth { get; private set; }

        /// <summary>
        /// Set height and width.
        /// </summary>
        public void SetSize(PropDict props)
        {
            // Width is converted from pixels with the X resolution and height with the Y
            // resolution.
            int width = ConvertUnitUtility.PixelToCep(props.Get<uint>("Width"), props.Get<float>("Xresolution"));
            int height = ConvertUnitUtility.PixelToCep(props.Get<uint>("Height"), props.Get<float>("Yresolution"));

            this.MarkWidth = (uint)width;
            this.MarkHeight = (uint)height;
        }

        /// <summary>
        /// Gets a value indicating whether SizeEmpty.
        /// </summary>
        public bool SizeEmpty
        {
            get
            {
                // True when either side is zero, for example width 120 and height 0;
                // UserMarkSelectionModel.Apply treats such a mark as a failed size fetch.
                return this.MarkWidth == 0 || this.MarkHeight == 0;
            }
        }
    }
}
