/*
 * Builds a DynamicImage preloaded with twelve OverwriteIcon entries, one for each mix of feature
 * (overwrite, multi-edit, joint job), on or off, and enabled or disabled. Each entry pairs a
 * bitmap from the application resources with a string key in its Value. The icons go into this
 * class's own ObservableCollection, and its CollectionChanged handler copies that collection into
 * base.Contents, so the base class holds the same items in the same order. The handler is attached
 * before the icons are added, so each of the twelve Adds rebuilds base.Contents, the last time
 * with all twelve.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;

using VELDEVAN.Controls;

using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Controls
{
    public class OverwriteIcons : DynamicImage
    {
        /// <summary>
        /// Keys stored in each icon's Value, one per feature, state and enabled flag; each string
        /// is identical to its constant's name.
        /// </summary>
        const string OVERWRITE_ON = "OVERWRITE_ON";
        const string OVERWRITE_OFF = "OVERWRITE_OFF";
        const string MULTIEDIT_ON = "MULTIEDIT_ON";
        const string MULTIEDIT_OFF = "MULTIEDIT_OFF";
        const string JOINTJOB_ON = "JOINTJOB_ON";
        const string JOINTJOB_OFF = "JOINTJOB_OFF";
        const string OVERWRITE_ON_DISABLED = "OVERWRITE_ON_DISABLED";
        const string OVERWRITE_OFF_DISABLED = "OVERWRITE_OFF_DISABLED";
        const string MULTIEDIT_ON_DISABLED = "MULTIEDIT_ON_DISABLED";
        const string MULTIEDIT_OFF_DISABLED = "MULTIEDIT_OFF_DISABLED";
        const string JOINTJOB_ON_DISABLED = "JOINTJOB_ON_DISABLED";
        const string JOINTJOB_OFF_DISABLED = "JOINTJOB_OFF_DISABLED";

        /// <summary>
        /// Hides base.Contents. The public setter lets another collection be assigned, but the
        /// mirroring handler is attached only to the collection made in the constructor, so changes
        /// to a replacement collection are not copied into base.Contents.
        /// </summary>
        public Collection<OverwriteIcon> Contents { get; set; }

        /// <summary>
        /// One instance per key, created with the control and kept in fields; the constructor adds
        /// each one to Contents exactly once.
        /// </summary>
        private OverwriteIcon overwriteOnIcon = new OverwriteIcon();
        private OverwriteIcon overwriteOffIcon = new OverwriteIcon();
        private OverwriteIcon overwriteOnDisabledIcon = new OverwriteIcon();
        private OverwriteIcon overwriteOffDisabledIcon = new OverwriteIcon();
        private OverwriteIcon multiEditOnIcon = new OverwriteIcon();
        private OverwriteIcon multiEditOffIcon = new OverwriteIcon();
        private OverwriteIcon multiEditOnDisabledIcon = new OverwriteIcon();
        private OverwriteIcon multiEditOffDisabledIcon = new OverwriteIcon();
        private OverwriteIcon jointJobOnIcon = new OverwriteIcon();
        private OverwriteIcon jointJobOffIcon = new OverwriteIcon();
        private OverwriteIcon jointJobOnDisabledIcon = new OverwriteIcon();
        private OverwriteIcon jointJobOffDisabledIcon = new OverwriteIcon();

        public OverwriteIcons()
            : base()
        {
            // The handler must be subscribed before the Adds below, or base.Contents would stay
            // empty until some later change.
            this.Contents = new ObservableCollection<OverwriteIcon>();
            ((ObservableCollection<OverwriteIcon>)this.Contents).CollectionChanged
                += new NotifyCollectionChangedEventHandler(contents_CollectionChanged);

            // The as cast gives null when the resource key is missing or the resource is not a
            // BitmapImage, and that null is passed on to the icon's Content.Source.
            // Application.Current must exist when the control is built.
            overwriteOnIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_Overwrite_On"] as System.Windows.Media.Imaging.BitmapImage;
            overwriteOnIcon.Value = OVERWRITE_ON;
            this.Contents.Add(overwriteOnIcon);

            overwriteOffIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_Overwrite_Off"] as System.Windows.Media.Imaging.BitmapImage;
            overwriteOffIcon.Value = OVERWRITE_OFF;
            this.Contents.Add(overwriteOffIcon);

            // The disabled variants follow the same pattern, using resource keys that end in
            // _Disabled.
            overwriteOnDisabledIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_Overwrite_On_Disabled"] as System.Windows.Media.Imaging.BitmapImage;
            overwriteOnDisabledIcon.Value = OVERWRITE_ON_DISABLED;
            this.Contents.Add(overwriteOnDisabledIcon);

            overwriteOffDisabledIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_Overwrite_Off_Disabled"] as System.Windows.Media.Imaging.BitmapImage;
            overwriteOffDisabledIcon.Value = OVERWRITE_OFF_DISABLED;
            this.Contents.Add(overwriteOffDisabledIcon);

            multiEditOnIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_MultiEdit_On"] as System.Windows.Media.Imaging.BitmapImage;
            multiEditOnIcon.Value = MULTIEDIT_ON;
            this.Contents.Add(multiEditOnIcon);

            multiEditOffIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_MultiEdit_Off"] as System.Windows.Media.Imaging.BitmapImage;
            multiEditOffIcon.Value = MULTIEDIT_OFF;
            this.Contents.Add(multiEditOffIcon);

            multiEditOnDisabledIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_MultiEdit_On_Disabled"] as System.Windows.Media.Imaging.BitmapImage;
            multiEditOnDisabledIcon.Value = MULTIEDIT_ON_DISABLED;
            this.Contents.Add(multiEditOnDisabledIcon);

            multiEditOffDisabledIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_MultiEdit_Off_Disabled"] as System.Windows.Media.Imaging.BitmapImage;
            multiEditOffDisabledIcon.Value = MULTIEDIT_OFF_DISABLED;
            this.Contents.Add(multiEditOffDisabledIcon);

            jointJobOnIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_JointJob_On"] as System.Windows.Media.Imaging.BitmapImage;
            jointJobOnIcon.Value = JOINTJOB_ON;
            this.Contents.Add(jointJobOnIcon);

            jointJobOffIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_JointJob_Off"] as System.Windows.Media.Imaging.BitmapImage;
            jointJobOffIcon.Value = JOINTJOB_OFF;
            this.Contents.Add(jointJobOffIcon);

            jointJobOnDisabledIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_JointJob_On_Disabled"] as System.Windows.Media.Imaging.BitmapImage;
            jointJobOnDisabledIcon.Value = JOINTJOB_ON_DISABLED;
            this.Contents.Add(jointJobOnDisabledIcon);

            jointJobOffDisabledIcon.ImageSource = System.Windows.Application.Current.Resources["Icon_JointJob_Off_Disabled"] as System.Windows.Media.Imaging.BitmapImage;
            jointJobOffDisabledIcon.Value = JOINTJOB_OFF_DISABLED;
            this.Contents.Add(jointJobOffDisabledIcon);
        }

        /// <summary>
        /// Ignores the details in e and rebuilds base.Contents from scratch. Clearing first keeps
        /// it free of duplicates and in the same order as this.Contents, at the cost of a full copy
        /// on every change.
        /// </summary>
        void contents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            base.Contents.Clear();

            foreach (OverwriteIcon item in this.Contents)
            {
                base.Contents.Add(item);
            }
        }
    }
}
