/*
 * Describes one page tile shown on the custom imposer canvas. It carries a single page number, a
 * left and a right page number, an original page number, a background brush per side, a width and
 * height, and four visibility flags. Every property except OrgPageNumber raises PropertyChanged
 * when set, so the view redraws the tile. The copy constructor builds a new tile from an existing
 * one.
 */
using System.Windows;
using System.Windows.Media;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels
{
    public class CanvasPageItemModel : ItemModel
    {
        /// <summary>
        /// Both brushes are read from the application's resources when the item is created, so
        /// Application.Current must be non-null at that time. Both sides start with the same brush.
        /// </summary>
        private Brush backgroundL = (Brush)System.Windows.Application.Current.Resources["SCB_FGD_11"];
        private Brush backgroundR = (Brush)System.Windows.Application.Current.Resources["SCB_FGD_11"];
        /// <summary>
        /// Starting size of 84 by 52, used until PageWidth and PageHeight are set.
        /// </summary>
        private int pageWidth = 84;
        private int pageHeight = 52;
        /// <summary>
        /// All four visibility flags start collapsed, so nothing in the tile is shown until a
        /// caller makes one visible.
        /// </summary>
        private Visibility visibilityNormal = Visibility.Collapsed;
        private Visibility visibilityPage = Visibility.Collapsed;
        private Visibility visibilityPageFirst = Visibility.Collapsed;
        private Visibility visibilityPageLast = Visibility.Collapsed;

        #region プロパティ

        private uint pageNumber;
        /// <summary>
        /// Page number
        /// </summary>
        public uint PageNumber
        {
            get
            {
                return this.pageNumber;
            }
            set
            {
                this.pageNumber = value;
                OnPropertyChanged(nameof(PageNumber));
                // Also notifies LogicalPageNumber, so anything bound under that name is re-read
                // whenever the page number changes.
                OnPropertyChanged("LogicalPageNumber");
            }
        }

        private uint pageNumberL;

        /// <summary>
        /// Left Page number
        /// </summary>
        public uint PageNumberL
        {
            get
            {
                return this.pageNumberL;
            }
            set
            {
                this.pageNumberL = value;
                OnPropertyChanged(nameof(PageNumberL));
            }
        }

        private uint pageNumberR;

        /// <summary>
        /// Right Page number
        /// </summary>
        public uint PageNumberR
        {
            get
            {
                return this.pageNumberR;
            }
            set
            {
                this.pageNumberR = value;
                OnPropertyChanged(nameof(PageNumberR));
            }
        }

        /// <summary>
        /// Plain property with no change notification, so bindings don't see later changes to it;
        /// the copy constructor carries it over.
        /// </summary>
        public uint OrgPageNumber { get; set; }

        #region バックグラウンド
        /// <summary>
        /// バックグラウンド取得
        /// </summary>
        public Brush BackgroundL
        {
            get
            {
                return this.backgroundL;
            }
            set
            {
                this.backgroundL = value;
                OnPropertyChanged(nameof(BackgroundL));
            }
        }
        /// <summary>
        /// バックグラウンド取得
        /// </summary>
        public Brush BackgroundR
        {
            get
            {
                return this.backgroundR;
            }
            set
            {
                this.backgroundR = value;
                OnPropertyChanged(nameof(BackgroundR));
            }
        }
        #endregion

        #region 用紙サイズ
        /// <summary>
        /// 用紙サイズ取得
        /// </summary>
        public int PageWidth
        {
            get
            {
                return this.pageWidth;
            }
            set
            {
                this.pageWidth = value;
                OnPropertyChanged(nameof(PageWidth));
            }
        }
        /// <summary>
        /// 用紙サイズ高さ取得
        /// </summary>
        public int PageHeight
        {
            get
            {
                return this.pageHeight;
            }
            set
            {
                this.pageHeight = value;
                OnPropertyChanged(nameof(PageHeight));
            }
        }
        #endregion

        #region Visibility
        /// <summary>
        /// 1-Normal 取得
        /// </summary>
        public Visibility VisibilityNormal
        {
            get
            {
                return this.visibilityNormal;
            }
            set
            {
                this.visibilityNormal = value;
                OnPropertyChanged(nameof(VisibilityNormal));
            }
        }
        /// <summary>
        /// 2-第２ページ 取得
        /// </summary>
        public Visibility VisibilityPage
        {
            get
            {
                return this.visibilityPage;
            }
            set
            {
                this.visibilityPage = value;
                OnPropertyChanged(nameof(VisibilityPage));
            }
        }
        /// <summary>
        /// 3-先頭ページ 取得
        /// </summary>
        public Visibility VisibilityPageFirst
        {
            get
            {
                return this.visibilityPageFirst;
            }
            set
            {
                this.visibilityPageFirst = value;
                OnPropertyChanged(nameof(VisibilityPageFirst));
            }
        }

        /// <summary>
        /// 4-最終ページ 取得
        /// </summary>
        public Visibility VisibilityPageLast
        {
            get
            {
                return this.visibilityPageLast;
            }
            set
            {
                this.visibilityPageLast = value;
                OnPropertyChanged(nameof(VisibilityPageLast));
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Keeps every field default listed above.
        /// </summary>
        public CanvasPageItemModel()
        {
        }

        /// <summary>
        /// Copies through the property setters, so each assignment raises PropertyChanged on the
        /// new item. VisibilityNormal and VisibilityPage are not copied and stay Collapsed on the
        /// copy. Brush is a reference type, so the copy shares the source's brush objects.
        /// </summary>
        public CanvasPageItemModel(CanvasPageItemModel item)
        {
            PageNumber = item.PageNumber;
            PageNumberL = item.PageNumberL;
            PageNumberR = item.PageNumberR;
            BackgroundL = item.BackgroundL;
            BackgroundR = item.BackgroundR;
            PageWidth = item.PageWidth;
            PageHeight = item.PageHeight;
            VisibilityPageFirst = item.VisibilityPageFirst;
            VisibilityPageLast = item.VisibilityPageLast;
            OrgPageNumber = item.OrgPageNumber;
        }
    }
}
