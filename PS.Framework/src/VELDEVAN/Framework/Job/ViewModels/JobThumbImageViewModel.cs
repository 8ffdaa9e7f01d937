using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;
using VELDEVAN.Foundation;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.Framework.Job.ViewModels
{
    /// <summary>
    /// View model of JobThumbImageView: a job's page thumbnails, shown a page at a time.
    /// </summary>
    public class JobThumbImageViewModel : ViewModelBase
    {
        /// <summary>
        /// One page's thumbnail.
        /// </summary>
        public class ThumbImageItem : NotificationObject
        {
            public int Page { get; set; }
            public ImageSource Image { get; set; }
        }

        /// <summary>
        /// The thumbnails, with the page the view shows.
        /// </summary>
        public class ThumbImageList : ObservableCollection<ThumbImageItem>
        {
            private int _pageIndex;

            public int PageIndex
            {
                get { return _pageIndex; }
            }

            /// <summary>
            /// Moves to the page typed by the user, counted from 1; text that is no page of the
            /// list leaves the page as it is.
            /// </summary>
            public bool MoveToPage(string page)
            {
                int number;
                if (!int.TryParse(page, out number) || number < 1 || number > Count)
                {
                    return false;
                }
                _pageIndex = number - 1;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PageIndex"));
                return true;
            }
        }

        public ThumbImageList ThumbImages { get; } = new ThumbImageList();

        /// <summary>
        /// Shows the image at full size in a dialog.
        /// </summary>
        public void LargePreview(Image image)
        {
            new CommonDialogFactory().ShowDialog(new Image { Source = image.Source, Stretch = Stretch.None }, new CommonDialogViewModel());
        }
    }
}
