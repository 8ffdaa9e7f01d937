using System;
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DeviceLink Property gets a set of data display.
    /// </summary>
    public class DeviceLinkPropertyVM : PropsDialogViewModel<DeviceLinkPropertyModel>
    {
        private DeviceLinkPropertyModel _model;
        /// <summary>
        /// Text height for mouse or touch input; pen input uses 80 instead.
        /// </summary>
        private const int TEXT_HEIGHT = 50;

        /// <summary>
        /// Gets a DataFormatKind.
        /// </summary>
        public Int32 DataFormatKind
        {
            get { return Model.DataFormatKind; }
            set { Model.DataFormatKind = value; }
        }

        /// <summary>
        /// Gets a ProfileName.
        /// </summary>
        public String ProfileName
        {
            get { return Model.ProfileName; }
            set { Model.ProfileName = value; }
        }

        /// <summary>
        /// Gets a Comment.
        /// </summary>
        public String Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }

        /// <summary>
        /// Gets a Copyright.
        /// </summary>
        public String Copyright
        {
            get { return Model.Copyright; }
            set { Model.Copyright = value; }
        }

        /// <summary>
        /// Gets a Description.
        /// </summary>
        public String Description
        {
            get { return Model.Description; }
            set { Model.Description = value; }
        }

        /// <summary>
        /// Gets the visibility of the ICC elements.
        /// </summary>
        [DependentProperty("DataFormatKind")]
        public Visibility IsICCVisible
        {
            get
            {
                // DataFormatKind 1 shows the ICC elements and 2 shows the device link elements.
                // Any other value hides both.
                return DataFormatKind == 1 ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Gets the visibility of the DeviceLink Profile elements.
        /// </summary>
        [DependentProperty("DataFormatKind")]
        public Visibility IsDeviceLinkProfileVisible
        {
            get
            {
                return DataFormatKind == 2 ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Get Text Height setting value.
        /// </summary>
        public int TextHeight
        {
            get
            {
                // Pen depends the text height
                return SystemConfiguration.Current.PointingDevice == PointingDeviceType.Pen ? 80 : TEXT_HEIGHT;
            }
        }

        /// <summary>
        /// Get Three Lines Height.
        /// </summary>
        public int ThreeLinesHeight
        {
            get
            {
                return 102;
            }
        }

        /// <summary>
        /// Get Two Lines Height.
        /// </summary>
        public int TwoLinesHeight
        {
            get
            {
                return 80;
            }
        }

        /// <summary>
        /// Gets ConfirmContent
        /// </summary>
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get
            {
                return Model.ConfirmContent;
            }
            set
            {
                Model.ConfirmContent = value;
            }
        }

        /// <summary>
        /// Gets Flag if Is ICC Visible
        /// </summary>
        public Visibility IsICCDeviceLinkProfileVisible
        {
            get
            {
                return Model.IsICCDeviceLinkProfileVisible;
            }
            set
            {
                Model.IsICCDeviceLinkProfileVisible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Flag if Profile Name Readonly
        /// </summary>
        public bool IsProfileNameReadOnly
        {
            get
            {
                return Model.IsProfileNameReadOnly;
            }
            set
            {
                Model.IsProfileNameReadOnly = value;
            }
        }

        /// <summary>
        /// For DeviceLinkProfile Property
        /// </summary>
        /// <param name="model">Model Instance</param>
        public DeviceLinkPropertyVM(DeviceLinkPropertyModel model) : base(model)
        {
            // Model property changes are re-raised under the same name, and the initializer also
            // notifies the dependent properties, such as the visibilities that follow
            // DataFormatKind.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ModelPropertyChanged;
            _model = model;
        }

        private void ModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }
    }
}
