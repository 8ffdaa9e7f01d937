/*
 * Builds an image-switching control with one icon for each on, off and disabled state of three
 * features: overwrite, multi-edit and build-job. OverwriteIcon adds an ImageSource property that
 * forwards to the base item's Content image. OverwriteIcons keeps its own observable Contents
 * collection; every change to it rebuilds the base class's collection. The constructor loads each
 * icon's image from application resources, tags it with a Value string and adds it.
 * Application.Current must be available before construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls.GridView;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Models.CurrenyFeature;
using TalviTec.PPSP.Models.Job;
using TalviTec.PPSP.Models;
using System.Windows.Ink;
using TalviTec.PPSP.JobProperty.Tools;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.JobProperty.Common;
using System.Collections.Specialized;

namespace TalviTec.PPSP.JobProperty.Controls
{
    public class OverwriteIcon : DynamicImageItem
    {
        public static readonly DependencyProperty ImageSourceProperty =
                         DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(OverwriteIcon), new PropertyMetadata(new PropertyChangedCallback(OnImageSourcePropertyChanged)));

        /// <summary>
        /// Reading the property back after the change gives the new value, so Content.Source always
        /// follows ImageSource, including being cleared when it is set to null.
        /// </summary>
        private static void OnImageSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((OverwriteIcon)d).Content.Source = d.GetValue(ImageSourceProperty) as ImageSource;
        }

        public ImageSource ImageSource
        {
            get { return (ImageSource)base.GetValue(ImageSourceProperty); }
            set { base.SetValue(ImageSourceProperty, value); }
        }

        public OverwriteIcon()
            : base()
        {
        }
    }


    public class OverwriteIcons : DynamicImage
    {
        #region Constants
        /// <summary>
        /// Twelve Value tags, one for each icon that the constructor creates; each constant is used
        /// by exactly one icon.
        /// </summary>
        private const string OVERWRITE_ON = "OVERWRITE_ON";
        private const string OVERWRITE_OFF = "OVERWRITE_OFF";
        private const string MULTIEDIT_ON = "MULTIEDIT_ON";
        private const string MULTIEDIT_OFF = "MULTIEDIT_OFF";
        private const string BUILDJOB_ON = "BUILDJOB_ON";
        private const string BUILDJOB_OFF = "BUILDJOB_OFF";

        private const string OVERWRITE_ON_DISABLED = "OVERWRITE_ON_DISABLED";
        private const string OVERWRITE_OFF_DISABLED = "OVERWRITE_OFF_DISABLED";
        private const string MULTIEDIT_ON_DISABLED = "MULTIEDIT_ON_DISABLED";
        private const string MULTIEDIT_OFF_DISABLED = "MULTIEDIT_OFF_DISABLED";
        private const string BUILDJOB_ON_DISABLED = "BUILDJOB_ON_DISABLED";
        private const string BUILDJOB_OFF_DISABLED = "BUILDJOB_OFF_DISABLED";
        #endregion

        #region public properties
        /// <summary>
        /// ImageItemsのCollection
        /// </summary>
        public new System.Collections.ObjectModel.Collection<OverwriteIcon> Contents
        {
            get;
            set;
        }
        #endregion
        #region private properties
        /// <summary>
        /// One instance per tag constant, each created with its field and kept for the control's
        /// lifetime; the constructor fills in the image and Value of each and adds it to Contents.
        /// </summary>
        private OverwriteIcon overwriteOnIcon = new OverwriteIcon();
        private OverwriteIcon overwriteOffIcon = new OverwriteIcon();
        private OverwriteIcon overwriteOnDisabledIcon = new OverwriteIcon();
        private OverwriteIcon overwriteOffDisabledIcon = new OverwriteIcon();
        private OverwriteIcon multiEditOnIcon = new OverwriteIcon();
        private OverwriteIcon multiEditOffIcon = new OverwriteIcon();
        private OverwriteIcon multiEditOnDisabledIcon = new OverwriteIcon();
        private OverwriteIcon multiEditOffDisabledIcon = new OverwriteIcon();
        private OverwriteIcon buildJobOnIcon = new OverwriteIcon();
        private OverwriteIcon buildJobOffIcon = new OverwriteIcon();
        private OverwriteIcon buildJobOnDisabledIcon = new OverwriteIcon();
        private OverwriteIcon buildJobOffDisabledIcon = new OverwriteIcon();
        #endregion

        /// <summary>
        /// The CollectionChanged handler is attached before the collection is assigned and filled,
        /// so each Add below is mirrored into base.Contents. Only this collection is wired up; a
        /// collection assigned to Contents later has no handler, and its changes do not reach the
        /// base class.
        /// </summary>
        public OverwriteIcons()
            : base()
        {
            // Collection作成
            ObservableCollection<OverwriteIcon> c = new ObservableCollection<OverwriteIcon>();
            // Collection内変更イベント
            c.CollectionChanged += new NotifyCollectionChangedEventHandler(contents_CollectionChanged);
            // ImagesにCollectionを持たせる
            Contents = c;

            // Iconの各ImageSourceをリソースから取得
            // OVERWRITE ON
            overwriteOnIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_Overwrite_On"];
            // The resource is cast to BitmapImage; a missing key gives null, which leaves the icon
            // with no image, while a resource of another image type makes the cast throw.
            overwriteOnIcon.Value = OVERWRITE_ON;
            // Each Add raises CollectionChanged, which rebuilds base.Contents from scratch. The
            // first add copies one item, the second copies two, and so on.
            Contents.Add(overwriteOnIcon);
            // OVERWRITE OFF
            overwriteOffIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_Overwrite_Off"];
            overwriteOffIcon.Value = OVERWRITE_OFF;
            Contents.Add(overwriteOffIcon);
            // OVERWRITE ON DISABLED
            overwriteOnDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_Overwrite_On_Disabled"];
            overwriteOnDisabledIcon.Value = OVERWRITE_ON_DISABLED;
            Contents.Add(overwriteOnDisabledIcon);
            // OVERWRITE OFF DISABLED
            overwriteOffDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_Overwrite_Off_Disabled"];
            overwriteOffDisabledIcon.Value = OVERWRITE_OFF_DISABLED;
            Contents.Add(overwriteOffDisabledIcon);
            // MULTI-EDIT ON
            multiEditOnIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_MultiEdit_On"];
            multiEditOnIcon.Value = MULTIEDIT_ON;
            Contents.Add(multiEditOnIcon);
            // MULTI-EDIT OFF
            multiEditOffIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_MultiEdit_Off"];
            multiEditOffIcon.Value = MULTIEDIT_OFF;
            Contents.Add(multiEditOffIcon);
            // MULTI-EDIT ON DISABLED
            multiEditOnDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_MultiEdit_On_Disabled"];
            multiEditOnDisabledIcon.Value = MULTIEDIT_ON_DISABLED;
            Contents.Add(multiEditOnDisabledIcon);
            // MULTI-EDIT OFF DISABLED
            multiEditOffDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_MultiEdit_Off_Disabled"];
            multiEditOffDisabledIcon.Value = MULTIEDIT_OFF_DISABLED;
            Contents.Add(multiEditOffDisabledIcon);
            // BUILD-JOB ON
            buildJobOnIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_BuildJob_On"];
            buildJobOnIcon.Value = BUILDJOB_ON;
            Contents.Add(buildJobOnIcon);
            // BUILD-JOB OFF
            buildJobOffIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_BuildJob_Off"];
            buildJobOffIcon.Value = BUILDJOB_OFF;
            Contents.Add(buildJobOffIcon);
            // BUILD-JOB ON DISABLED
            buildJobOnDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_BuildJob_On_Disabled"];
            buildJobOnDisabledIcon.Value = BUILDJOB_ON_DISABLED;
            Contents.Add(buildJobOnDisabledIcon);
            // BUILD-JOB OFF DISABLED
            buildJobOffDisabledIcon.ImageSource = (BitmapImage)Application.Current.Resources["Icon_BuildJob_Off_Disabled"];
            buildJobOffDisabledIcon.Value = BUILDJOB_OFF_DISABLED;
            // After this twelfth add, base.Contents holds all twelve icons in the order they were
            // added. Over the whole constructor the rebuilds make 1 + 2 + … + 12 = 78 copies in
            // total.
            Contents.Add(buildJobOffDisabledIcon);
        }

        /// <summary>
        /// CollectionChangedイベント発生時の処理
        /// </summary>
        private void contents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The event arguments are ignored: any add, remove or replace clears the base
            // collection and copies the whole hiding Contents collection back in, so both keep the
            // same items in the same order.
            base.Contents.Clear();
            // Contents here is the hiding property declared above, not base.Contents, so the loop
            // copies from the observable collection into the base one.
            foreach (var c in Contents)
            {
                base.Contents.Add(c);
            }
        }
    }
}
