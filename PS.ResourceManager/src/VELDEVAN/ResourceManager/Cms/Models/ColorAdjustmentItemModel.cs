/*
 * Keeps one point of a color adjustment list as bindable properties, where each setter stores its
 * value and then calls the inherited OnPropertyChanged with the property's own name. The
 * constructor walks a PropDict of key/value pairs and sends each known key to the matching setter,
 * casting the boxed value to that property's type. The point marker image is rebuilt by its getter
 * on every read, from PointNum and PointNumImgVisibility, by looking up a bitmap in the
 * application's resources. Equality compares the display fields and the two numeric values, and
 * the hash uses PointNum alone.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
    using System.Windows;
    using System.Windows.Media.Imaging;
    using PrintService;
    
    /// <summary>
    /// LCH Detailed Adjust setting Item
    /// </summary>
    public class ColorAdjustmentItemModel : Framework.Models.ItemModel
    {
        #region fields

        /// <summary>
        /// Point image
        /// </summary>
        private string _pointNumTreeUrl = "downarrowhead";

        /// <summary>
        /// Point number image
        /// </summary>
        private BitmapImage _pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_RedON"];

        /// <summary>
        /// Point number image visibility
        /// </summary>
        private Visibility _pointNumImgVisibility;

        /// <summary>
        /// PointNumColor
        /// </summary>
        private string _pointNumColor = string.Empty;
        
        /// <summary>
        /// Attribute
        /// </summary>
        private string _attribute = string.Empty;

        /// <summary>
        /// Page
        /// </summary>
        private string _page = string.Empty;

        /// <summary>
        /// User trc name
        /// </summary>
        private string _userTrcName = string.Empty;

        /// <summary>
        /// Is page adjustment checked
        /// </summary>
        private bool _isPageAdjustmentChecked;

        /// <summary>
        /// Point number image visibility
        /// </summary>
        private Visibility _pointNumTreeVisibility;

        /// <summary>
        /// Point Color Key visibility
        /// </summary>
        private Visibility _pointColorVisibility;

        /// <summary>
        /// Point number visibility
        /// </summary>
        private Visibility _pointNumVisibility;

        /// <summary>
        /// Point Number 
        /// </summary>
        private int _pointNum;
        
        /// <summary>
        /// Point Color Key Kind
        /// </summary>
        private string _pointColorKind = string.Empty;

        /// <summary>
        /// Point Color Key Kind Name
        /// </summary>
        private string _pointColorKindName = string.Empty;

        /// <summary>
        /// Unapplied
        /// </summary>
        private string _unapplied = string.Empty;

        /// <summary>
        /// Unapplied
        /// </summary>
        private double _unappliedValue = 0;

        /// <summary>
        /// Applied
        /// </summary>
        private string _applied = string.Empty;

        /// <summary>
        /// Applied
        /// </summary>
        private double _appliedValue = 0;

        /// <summary>
        /// OrgInfo
        /// </summary>
        private XYZ_RIVMINIFINISHER_COLORINFO _orgInfo;

        /// <summary>
        /// BuildMemberId
        /// </summary>
        private uint _buildMemberId;

        /// <summary>
        /// BrightnessAdjustment
        /// </summary>
        private int _brightnessAdjustment;

        /// <summary>
        /// Profile Name
        /// </summary>
        private string _profileName = string.Empty;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets Point image
        /// </summary>
        public string PointNumTreeUrl
        {
            get
            {
                return this._pointNumTreeUrl;
            }

            set
            {
                this._pointNumTreeUrl = value;
                // The name passed must match the property name exactly, or bindings to
                // PointNumTreeUrl are not told to refresh.
                this.OnPropertyChanged("PointNumTreeUrl");
            }
        }
        
        /// <summary>
        /// Gets or sets Point number image visibility
        /// </summary>
        public Visibility PointNumTreeVisibility
        {
            get
            {
                // Every Visibility field starts at the enum default, Visibility.Visible, until the
                // PropDict or a caller sets it.
                return this._pointNumTreeVisibility;
            }

            set
            {
                this._pointNumTreeVisibility = value;
                this.OnPropertyChanged("PointNumTreeVisibility");
            }
        }
        
        /// <summary>
        /// Gets or sets Point Color key visibility
        /// </summary>
        public Visibility PointColorVisibility
        {
            get
            {
                return this._pointColorVisibility;
            }

            set
            {
                this._pointColorVisibility = value;
                this.OnPropertyChanged("PointColorVisibility");
            }
        }
        
        /// <summary>
        /// Gets or sets Point Color section
        /// </summary>
        public BitmapImage PointNumImg
        {
            // Rebuilds the image on each read instead of returning what was last set. PointNum
            // picks the color and PointNumImgVisibility picks the ON or OFF variant, and the
            // result is written back into the backing field before it is returned. For example,
            // PointNum 3 with Visibility.Collapsed yields the RIV_EditPoint_GreenOFF resource.
            get
            {
                // Points 1 to 10 each map to their own resource pair, while 0 (the default),
                // negatives and anything above 10 fall through to the red pair in the default
                // branch.
                switch (this.PointNum)
                {
                    case 1:
                        // Only Visibility.Visible counts as on, so Hidden and Collapsed both
                        // select the OFF image.
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            // The cast expects the resource to be a BitmapImage; a resource of
                            // another type throws InvalidCastException here.
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_RedON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_RedOFF"];
                        }

                        break;
                    case 2:
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_YellowON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_YellowOFF"];
                        }

                        break;
                    case 3:
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_GreenON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_GreenOFF"];
                        }

                        break;
                    case 4:
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_WaterON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_WaterOFF"];
                        }

                        break;
                    case 5:
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_BlueON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_BlueOFF"];
                        }

                        break;
                    case 6:
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_PeachON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_PeachOFF"];
                        }

                        break;
                    case 7:
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_OrangeON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_OrangeOFF"];
                        }

                        break;
                    case 8:
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_GrassON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_GrassOFF"];
                        }

                        break;
                    case 9:
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_PurpleON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_PurpleOFF"];
                        }

                        break;
                    case 10:
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_AshON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_AshOFF"];
                        }

                        break;
                    // Uses the same images as point 1, so an item whose PointNum was never set
                    // still shows a red marker.
                    default:
                        if (this.PointNumImgVisibility == Visibility.Visible)
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_RedON"];
                        }
                        else
                        {
                            this._pointNumImg = (BitmapImage)Application.Current.Resources["RIV_EditPoint_RedOFF"];
                        }

                        break;
                }

                // Returns the resource just chosen, so PointNum and PointNumImgVisibility alone
                // decide what a reader gets.
                return this._pointNumImg;
            }

            set
            {
                // A value stored here, including one from the constructor's PointNumImg key, lasts
                // only until the next read, when the getter replaces it.
                this._pointNumImg = value;
                // Bindings that re-read the property after this notification get the image
                // recomputed from PointNum and visibility, not the value just assigned.
                this.OnPropertyChanged("PointNumImg");
            }
        }

        /// <summary>
        /// Gets or sets Point number image visibility
        /// </summary>
        public Visibility PointNumImgVisibility
        {
            get
            {
                return this._pointNumImgVisibility;
            }

            set
            {
                this._pointNumImgVisibility = value;
                this.OnPropertyChanged("PointNumImgVisibility");
                // Also announces PointNumImg because its getter depends on this value; PointNum's
                // setter raises only its own name.
                this.OnPropertyChanged("PointNumImg");
            }
        }
        
        /// <summary>
        /// Gets or sets Point number image
        /// </summary>
        public string PointNumColor
        {
            get
            {
                return this._pointNumColor;
            }

            set
            {
                this._pointNumColor = value;
                this.OnPropertyChanged("PointNumColor");
            }
        }
        
        /// <summary>
        /// Gets or sets Point number 
        /// </summary>
        public int PointNum
        {
            get
            {
                // The default of 0 selects the red marker in PointNumImg, and this is the only
                // value GetHashCode uses.
                return this._pointNum;
            }

            set
            {
                this._pointNum = value;
                this.OnPropertyChanged("PointNum");
            }
        }
        
        /// <summary>
        /// Gets or sets Point number visibility
        /// </summary>
        public Visibility PointNumVisibility
        {
            get
            {
                return this._pointNumVisibility;
            }

            set
            {
                this._pointNumVisibility = value;
                this.OnPropertyChanged("PointNumVisibility");
            }
        }

        /// <summary>
        /// Gets or sets Point color kind 
        /// </summary>
        public string PointColorKind
        {
            get
            {
                return this._pointColorKind;
            }

            set
            {
                this._pointColorKind = value;
                this.OnPropertyChanged("PointColorKind");
            }
        }

        /// <summary>
        /// Gets or sets Point color kind Name
        /// </summary>
        public string PointColorKindName
        {
            get
            {
                return this._pointColorKindName;
            }

            set
            {
                this._pointColorKindName = value;
                this.OnPropertyChanged("PointColorKindName");
            }
        }

        /// <summary>
        /// Gets or sets Unapplied
        /// </summary>
        public string Unapplied
        {
            get
            {
                // Stored separately from UnappliedValue, and nothing here keeps the text and the
                // number in step; Equals checks both.
                return this._unapplied;
            }

            set
            {
                this._unapplied = value;
                this.OnPropertyChanged("Unapplied");
            }
        }

        /// <summary>
        /// Gets or sets Unapplied
        /// </summary>
        public double UnappliedValue
        {
            get
            {
                // Equals compares this with ==, so a NaN here makes an item unequal even to
                // itself.
                return this._unappliedValue;
            }

            set
            {
                this._unappliedValue = value;
                this.OnPropertyChanged("UnappliedValue");
            }
        }

        /// <summary>
        /// Gets or sets Applied
        /// </summary>
        public string Applied
        {
            get
            {
                return this._applied;
            }

            set
            {
                this._applied = value;
                this.OnPropertyChanged("Applied");
            }
        }

        /// <summary>
        /// Gets or sets Applied
        /// </summary>
        public double AppliedValue
        {
            get
            {
                return this._appliedValue;
            }

            set
            {
                this._appliedValue = value;
                this.OnPropertyChanged("AppliedValue");
            }
        }

        /// <summary>
        /// Gets or sets Attribute
        /// </summary>
        public string Attribute
        {
            get
            {
                // Equals compares this one with the string == operator, so null on both sides
                // still matches, unlike the other string fields, which are compared by calling
                // Equals on them.
                return this._attribute;
            }

            set
            {
                this._attribute = value;
                this.OnPropertyChanged("Attribute");
            }
        }

        /// <summary>
        /// Gets or sets Page
        /// </summary>
        public string Page
        {
            get
            {
                return this._page;
            }

            set
            {
                this._page = value;
                this.OnPropertyChanged("Page");
            }
        }
        
        /// <summary>
        /// Gets or sets User trc name
        /// </summary>
        public string UserTrcName
        {
            get
            {
                return this._userTrcName;
            }

            set
            {
                this._userTrcName = value;
                this.OnPropertyChanged("UserTrcName");
            }
        }

        /// <summary>
        /// Gets or sets Enable to adjust
        /// </summary>
        public bool IsPageAdjustmentChecked
        {
            get
            {
                // Filled from the PropDict but left out of Equals, so two items that differ only
                // here compare equal.
                return this._isPageAdjustmentChecked;
            }

            set
            {
                this._isPageAdjustmentChecked = value;
                this.OnPropertyChanged("IsPageAdjustmentChecked");
            }
        }

        /// <summary>
        /// Gets or sets OrgInfo
        /// </summary>
        public XYZ_RIVMINIFINISHER_COLORINFO OrgInfo
        {
            get
            {
                // No PropDict key fills this, so it keeps its default unless assigned through this
                // setter, and Equals ignores it.
                return this._orgInfo;
            }

            set
            {
                this._orgInfo = value;
                this.OnPropertyChanged("OrgInfo");
            }
        }

        /// <summary>
        /// Gets or sets BuildMemberId
        /// </summary>
        public uint BuildMemberId
        {
            get
            {
                // Left out of Equals, as are BrightnessAdjustment, ProfileName and UserTrcName.
                return this._buildMemberId;
            }

            set
            {
                this._buildMemberId = value;
                this.OnPropertyChanged("BuildMemberId");
            }
        }

        /// <summary>
        /// Gets or sets BrightnessAdjustment
        /// </summary>
        public int BrightnessAdjustment
        {
            get
            {
                return this._brightnessAdjustment;
            }

            set
            {
                this._brightnessAdjustment = value;
                this.OnPropertyChanged("BrightnessAdjustment");
            }
        }

        /// <summary>
        /// Gets or sets Profile Name
        /// </summary>
        public string ProfileName
        {
            get
            {
                return this._profileName;
            }

            set
            {
                this._profileName = value;
                this.OnPropertyChanged("ProfileName");
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// ColorAdjustmentItemModel Object
        /// </summary>
        /// <param name="props">The UPD PropDict to update item model.</param>
        public ColorAdjustmentItemModel(PropDict props)
        {
            // A null props or a null item list returns early and leaves every field at its
            // initializer. The point image initializer has already read
            // Application.Current.Resources before this runs, so construction needs
            // Application.Current to be set either way.
            if (props == null || props.item == null)
            {
                return;
            }

            // Entries are applied in list order, so when a key repeats, the last value wins.
            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    case "PointNumTreeUrl":
                        // A string cast of a null value stores null, which later makes Equals
                        // throw when it calls Equals on that property.
                        this.PointNumTreeUrl = (string)item.val;
                        break;
                    
                    case "PointNumTreeVisibility":
                        // Unboxing to Visibility needs a boxed value; a null val throws
                        // NullReferenceException and a value of another type throws
                        // InvalidCastException, which ends construction.
                        this.PointNumTreeVisibility = (Visibility)item.val;
                        break;

                    case "PointNumVisibility":
                        this.PointNumVisibility = (Visibility)item.val;
                        break;
                    
                    case "PointColorVisibility":
                        this.PointColorVisibility = (Visibility)item.val;
                        break;
                    
                    case "PointNumImg":
                        // The PointNumImg getter discards this value on its first read.
                        this.PointNumImg = (BitmapImage)item.val;
                        break;
                    
                    case "PointNumImgVisibility":
                        this.PointNumImgVisibility = (Visibility)item.val;
                        break;
                    
                    case "PointNumColor":
                        this.PointNumColor = (string)item.val;
                        break;
                    
                    case "PointNum":
                        // Unboxing with (int) accepts only a boxed int; a boxed long, short or
                        // uint throws InvalidCastException.
                        this.PointNum = (int)item.val;
                        break;
                    
                    case "PointColorKind":
                        this.PointColorKind = (string)item.val;
                        break;

                    case "PointColorKindName":
                        this.PointColorKindName = (string)item.val;
                        break;

                    case "Unapplied":
                        this.Unapplied = (string)item.val;
                        break;

                    case "UnappliedValue":
                        // Unboxing with (double) needs a boxed double; a boxed int or float
                        // throws, even though the numeric conversion itself would lose nothing.
                        this.UnappliedValue = (double)item.val;
                        break;

                    case "Applied":
                        this.Applied = (string)item.val;
                        break;

                    case "AppliedValue":
                        this.AppliedValue = (double)item.val;
                        break;
                    
                    case "Attribute":
                        this.Attribute = (string)item.val;
                        break;
                    
                    case "Page":
                        this.Page = (string)item.val;
                        break;
                    
                    case "UserTrcName":
                        this.UserTrcName = (string)item.val;
                        break;

                    case "IsPageAdjustmentChecked":
                        // Unboxing with (bool) needs a boxed bool, so a string such as the text of
                        // true throws InvalidCastException.
                        this.IsPageAdjustmentChecked = (bool)item.val;
                        break;

                    case "BuildMemberId":
                        // Unboxing with (uint) needs a boxed uint; a boxed int of the same value
                        // throws InvalidCastException.
                        this.BuildMemberId = (uint)item.val;
                        break;

                    case "BrightnessAdjustment":
                        this.BrightnessAdjustment = (int)item.val;
                        break;

                    case "ProfileName":
                        this.ProfileName = (string)item.val;
                        break;

                    // Unrecognised keys are skipped without error, so extra entries in the
                    // PropDict change nothing.
                    default:
                        break;
                }
            }

            return;
        }

        #endregion

        #region override methods

        /// <summary>
        /// Check for comparison of current instance and specified objTarget
        /// </summary>
        /// <param name="objTarget">Object used to compare with current instance</param>
        /// <returns>true - both objects are equal</returns>
        public override bool Equals(object objTarget)
        {
            // The runtime types must match exactly, so an instance of a derived class never equals
            // a plain ColorAdjustmentItemModel.
            if (objTarget == null || this.GetType() != objTarget.GetType())
            {
                return false;
            }
            
            // The type check above ensures this cast succeeds.
            ColorAdjustmentItemModel item = (ColorAdjustmentItemModel)objTarget;

            // This calls Equals on this instance's string properties and on PointNumImg, so those
            // must be non-null. PointNumImg is read through its getter on both sides, so the
            // images compared are the ones recomputed from PointNum and visibility. OrgInfo,
            // UserTrcName, IsPageAdjustmentChecked, BuildMemberId, BrightnessAdjustment and
            // ProfileName are not compared.
            if (this.PointNumTreeUrl.Equals(item.PointNumTreeUrl)
                && this.PointNumTreeVisibility.Equals(item.PointNumTreeVisibility)
                && this.PointColorVisibility.Equals(item.PointColorVisibility)
                && this.PointNumImg.Equals(item.PointNumImg)
                && this.PointNumColor.Equals(item.PointNumColor)
                && this.PointNum.Equals(item.PointNum)
                && this.PointNumVisibility.Equals(item.PointNumVisibility)
                && this.PointColorKind.Equals(item.PointColorKind) 
                && this.PointColorKindName.Equals(item.PointColorKindName)
                && this.Unapplied.Equals(item.Unapplied) 
                && this.Applied.Equals(item.Applied) 
                && this.Attribute == item.Attribute
                && this.Page.Equals(item.Page)
                && this.UnappliedValue == item.UnappliedValue
                && this.AppliedValue == item.AppliedValue)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Return Id for current specified instance.
        /// </summary>
        /// <returns>The point number.</returns>
        public override int GetHashCode()
        {
            // Equal items always share PointNum, so this agrees with Equals. Items for the same
            // point with different values share a hash and are told apart only by Equals.
            return this.PointNum.GetHashCode();
        }

        #endregion
    }
}
