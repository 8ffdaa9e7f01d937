/*
 * Drives a paged thumbnail viewer for one job resource. Setting ResName takes a new request id,
 * asks the job service how many pages the resource has, and builds a ResThumbImageList with one
 * empty item per page. Replies that belong to an older request are dropped. The list shows
 * PageSize items at a time, and each page move fetches thumbnails only for items on the target
 * page that have no image yet, filling Image or Caption from callbacks. The four paging commands
 * move the list and re-raise IndexString and ResThumbImages, and the list's CollectionChanged
 * event re-evaluates the commands' CanExecute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Media.Imaging;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using TalviTec.PPSP.Services;
using EventArgs = System.EventArgs;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ResThumbImageViewModel : ViewModelBase
    {
        #region Members
        private int _nType = 0;
        private string _resSet = string.Empty;

        /// <summary>
        /// This is the number of thumbnails shown per page, not a total; it becomes
        /// ResThumbImageList.PageSize for every list this view model builds.
        /// </summary>
        private int _imageCount = 0;

        // Number of the latest resource load request.
        private int _loadRequestId = 0;

        public ResThumbImageViewModel(int nType, string resSet, int imageCount)
        {
            _nType = nType;
            _resSet = resSet;
            _imageCount = imageCount;

            // _resName already starts as an empty string, so the setter's inequality check fails
            // here and no load is started at construction.
            ResName = "";
        }

        /// <summary>
        /// Shows a one-based position, e.g. PageIndex 0 with 3 pages gives "1 / 3"; the string is
        /// empty when no list exists or the list has no pages.
        /// </summary>
        public string IndexString
        {
            get
            {
                if (ResThumbImages == null)
                {
                    return "";
                }
                if (ResThumbImages.PageCount < 1)
                {
                    return "";
                }
                return (ResThumbImages.PageIndex + 1).ToString() + " / " + ResThumbImages.PageCount.ToString();
            }
        }

        /// <summary>
        /// The id is taken before any branch, so even clearing for an empty name makes a count
        /// reply still in flight stale. The callback compares its captured id with the latest one,
        /// which stops a slow reply for an earlier name from replacing the list for the newest
        /// name.
        /// </summary>
        protected void LoadSelectedResourceInfo(string resName)
        {
            int requestId = ++_loadRequestId;
            if (resName == null || resName == string.Empty)
            {
                // Clearing the list and calling the handler directly disables all four paging
                // commands, whose CanExecute checks for null, and empties IndexString.
                ResThumbImages = null;
                ThumbImages_CollectionChanged(null, null);
                return;
            }
            ServiceLocator.Job.GetJobResourceThumbImageCount(_nType, _resSet, resName, delegate(bool result, uint pages)
            {
                if (requestId != _loadRequestId)
                {
                    return;
                }
                // With previews disabled, the list gets exactly one item whatever count was
                // reported, and GetThumbImageData gives that item the preview-limit icon instead
                // of requesting an image.
                if (!JobInfo.Current.EnablePreview)
                {
                    pages = 1;
                }
                // IsSecurityJob is read when the reply arrives, so the list built for this name
                // uses the flag's value at that moment.
                ResThumbImages = new ResThumbImageList(_nType, _resSet, resName, (int)pages, _imageCount, _isSecurityJob);
                ResThumbImages.CollectionChanged += ThumbImages_CollectionChanged;
                // The list constructor's own MoveToFirstPage raised CollectionChanged before this
                // handler was attached, so the handler is called by hand to refresh the commands
                // and IndexString for the new list.
                ThumbImages_CollectionChanged(null, null);
            });
        }

        /// <summary>
        /// This handler is shared by the list's Reset events and the manual refresh calls. It
        /// ignores both arguments, so null sender and null args are valid.
        /// </summary>
        void ThumbImages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            PageTopCommand.OnCanExecuteChanged();
            PageEndCommand.OnCanExecuteChanged();
            PagePrevCommand.OnCanExecuteChanged();
            PageNextCommand.OnCanExecuteChanged();
            this.OnPropertyChanged("IndexString");
        }

        private string _resName = "";
        public string ResName
        {
            get
            {
                return _resName;
            }
            set
            {
                // A null value is ignored, and assigning the current name again does not reload;
                // reloading the same resource needs a different name first.
                if (_resName != value && value != null)
                {
                    _resName = value;
                    this.OnPropertyChanged("ResName");
                    LoadSelectedResourceInfo(_resName);
                    // This runs right away, before the asynchronous count reply, so bindings
                    // re-read values from whatever list is current at this point.
                    UpdateDisplayPropery();
                }
            }
        }

        /// <summary>
        /// This flag is read only when a list is created, so it should be set before ResName for
        /// the first load to see it. Changing it raises no property change and does not affect an
        /// existing list.
        /// </summary>
        private bool _isSecurityJob = false;
        public bool IsSecurityJob
        {
            get
            {
                return _isSecurityJob;
            }
            set
            {
                if (_isSecurityJob != value)
                {
                    _isSecurityJob = value;
                }
            }
        }

        private ResThumbImageList _thumbImages;
        public ResThumbImageList ResThumbImages
        {
            get { return this._thumbImages; }
            set
            {
                this._thumbImages = value;
                // Notification is raised on every assignment, including the same value and null.
                this.OnPropertyChanged("ResThumbImages");
            }
        }
        #endregion

        #region commands

        /// <summary>
        /// Top and Prev are enabled when the page is not the first; Next and End are enabled when
        /// the page is not the last. For example, with 3 pages and PageIndex 2, only Top and Prev
        /// can run.
        /// </summary>
        private DelegateCommand _pageTopCommand;
        public DelegateCommand PageTopCommand
        {
            get
            {
                return _pageTopCommand ?? (_pageTopCommand = new DelegateCommand(
                    () =>
                    {
                        _thumbImages.MoveToFirstPage();
                        UpdateDisplayPropery();
                    },
                    () => _thumbImages != null && _thumbImages.PageIndex != 0));
            }
        }

        private DelegateCommand _pagePrevCommand;
        public DelegateCommand PagePrevCommand
        {
            get
            {
                return _pagePrevCommand ?? (_pagePrevCommand = new DelegateCommand(
                    () =>
                    {
                        _thumbImages.MoveToPreviousPage();
                        UpdateDisplayPropery();
                    },
                    () => _thumbImages != null && _thumbImages.PageIndex != 0));
            }
        }

        private DelegateCommand _pageNextCommand;
        public DelegateCommand PageNextCommand
        {
            get
            {
                // With zero items PageCount is 0, so PageIndex 0 differs from PageCount - 1 (-1)
                // and this reports executable. In that case MoveToNextPage returns false and
                // nothing changes.
                return _pageNextCommand ?? (_pageNextCommand = new DelegateCommand(
                    () =>
                    {
                        _thumbImages.MoveToNextPage();
                        UpdateDisplayPropery();
                    },
                    () => _thumbImages != null && _thumbImages.PageIndex != _thumbImages.PageCount - 1));
            }
        }

        private DelegateCommand _pageEndCommand;
        public DelegateCommand PageEndCommand
        {
            get
            {
                return _pageEndCommand ?? (_pageEndCommand = new DelegateCommand(
                    () =>
                    {
                        _thumbImages.MoveToLastPage();
                        UpdateDisplayPropery();
                    },
                    () => _thumbImages != null && _thumbImages.PageIndex != _thumbImages.PageCount - 1));
            }
        }
        #endregion

        private void UpdateDisplayPropery()
        {
            this.OnPropertyChanged("IndexString");
            this.OnPropertyChanged("ResThumbImages");
        }

        /// <summary>
        /// Holds one item per resource page but enumerates only the current page's slice. Paging
        /// goes through MoveToPage, which starts thumbnail loading and then raises a Reset
        /// CollectionChanged so views re-read the slice.
        /// </summary>
        public class ResThumbImageList : NotificationObject, IEnumerable<ResThumbImageItem>, IPagedCollectionView, INotifyCollectionChanged
        {
            private int _type;
            private bool _isSecurityJob;
            private string _resSet = "";
            private string _resName = "";

            /// <summary>
            /// count is the number of items (resource pages) and pageSize is how many are shown at
            /// once. The constructor moves to page 0 right away, which starts requests for the
            /// first page unless count is zero.
            /// </summary>
            public ResThumbImageList(int type, string resSet, string resName, int count, int pageSize, bool isSecurityJob = false)
            {
                _type = type;
                _resSet = resSet;
                _resName = resName;
                _pageIndex = 0;
                _isSecurityJob = isSecurityJob;

                PageSize = pageSize;
                Items = new List<ResThumbImageItem>();
                for (var i = 0; i < count; i++)
                {
                    Items.Add(new ResThumbImageItem());
                }
                MoveToFirstPage();
            }

            #region IEnumerable<ResThumbImageItem> members

            private List<ResThumbImageItem> Items { get; set; }

            /// <summary>
            /// Yields at most PageSize items starting at PageSize * PageIndex and stops at the end
            /// of the list. For example, with 7 items, page size 3 and page 2, the start is 6 and
            /// only item 6 is yielded.
            /// </summary>
            public IEnumerator<ResThumbImageItem> GetEnumerator()
            {
                var index = PageSize * PageIndex;
                for (var i = 0; i < PageSize && index + i < TotalItemCount; i++)
                {
                    yield return Items[index + i];
                }
            }

            /// <summary>
            /// Yields the same slice as the generic enumerator for non-generic consumers.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator()
            {
                var index = PageSize * PageIndex;
                for (var i = 0; i < PageSize && index + i < TotalItemCount; i++)
                {
                    yield return Items[index + i];
                }
            }
            #endregion

            #region IPagedCollectionView members

            public bool CanChangePage
            {
                get { return true; }
            }

            private bool _isPageChanging;
            public bool IsPageChanging
            {
                get { return _isPageChanging; }
                private set
                {
                    if (_isPageChanging != value)
                    {
                        _isPageChanging = value;
                        OnPropertyChanged("IsPageChanging");
                    }
                }
            }

            /// <summary>
            /// Counts every item in the list, not just the current page.
            /// </summary>
            public int ItemCount
            {
                get
                {
                    return this.Items.Count;
                }
            }

            public bool MoveToFirstPage()
            {
                return this.MoveToPage(0);
            }

            public bool MoveToLastPage()
            {
                // With no items PageCount is 0, so this asks for page -1, which MoveToPage
                // rejects.
                return this.MoveToPage(this.PageCount - 1);
            }

            public bool MoveToNextPage()
            {
                return this.MoveToPage(this.PageIndex + 1);
            }

            public bool MoveToPreviousPage()
            {
                return this.MoveToPage(this.PageIndex - 1);
            }

            public bool MoveToPage(int pageIndex)
            {
                // Out-of-range targets return false without raising any event or changing
                // PageIndex.
                if (pageIndex < 0 || this.PageCount <= pageIndex)
                {
                    return false;
                }
                if (this.TotalItemCount <= 0)
                {
                    // No item
                    return false;
                }

                // PageChanging handlers may cancel by setting Cancel, and the method then returns
                // false before PageIndex or any item changes.
                IsPageChanging = true;

                var e = new PageChangingEventArgs(pageIndex);
                this.OnPageChanging(e);
                if (e.Cancel)
                {
                    return false;
                }

                // These are the inclusive bounds of the target page, clamped to the last item. For
                // example, with 7 items, page size 3 and page 2, the start is 6 and the end is 8,
                // clamped to 6.
                var start = pageIndex * this.PageSize;
                var end = (pageIndex + 1) * this.PageSize - 1;
                if (this.TotalItemCount <= end)
                {
                    end = this.TotalItemCount - 1;
                }
                // Only items still without an image are requested, so returning to a page reuses
                // loaded thumbnails. An item whose request failed keeps a null image and is
                // requested again on the next visit.
                for (var i = start; i <= end; i++)
                {
                    if (Items[i].Image == null)
                    {
                        GetThumbImageData(i);
                    }
                }
                // PageIndex changes after the requests are started. Their callbacks later set each
                // item's Image or Caption, and those properties raise their own change
                // notifications.
                this.PageIndex = pageIndex;

                IsPageChanging = false;

                // Reset tells listeners to re-read the whole current slice.
                this.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                return true;
            }

            private void GetThumbImageData(int index)
            {
                // The caption gets the one-based page and the total; for example, index 0 of 5
                // items passes 1 and 5 to the format string.
                Items[index].Caption = String.Format(ApplicationStrings.jobDetail_page_caption_lbl, index + 1, this.TotalItemCount);

                // A secure job viewed below the admin security logon level gets a fixed secure
                // icon and no request.
                if (_isSecurityJob && SystemState.LogonState.CurrentLevel != LogonLevel.AdminSecLogon)
                {
                    Items[index].Image = (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_SecureThumb"];
                }
                else
                {
                    if (JobInfo.Current.EnablePreview)
                    {
                        // The start page and end page are both index + 1, so each call asks for
                        // exactly one one-based page.
                        ServiceLocator.File.GetJobResThumbnailImage(_type, _resSet, _resName, index + 1, index + 1, null, (ServiceResult result, int page, Portability.BitmapImage bmp) =>
                        {
                            if (result == ServiceResult.Success)
                            {
                                // Thumbnails of the SpTonerPattern record type are converted to
                                // grayscale before they are shown.
                                if (_type == JobRes.Record.SpTonerPattern)
                                {
                                    Items[index].Image = BitmapConverter.ConvertGrayScale(bmp.DecodeSource);
                                }
                                else
                                {
                                    Items[index].Image = bmp.DecodeSource;
                                }
                            }
                            else
                            {
                                Logger.Error("failed to get job resource thumbnail: type={0}, resSet={1}, resName={2}, page={3}", _type, _resSet, _resName, page, result);
                                // On failure the caption is replaced by the failure label and
                                // Image stays null, so a later page visit retries this item.
                                Items[index].Caption = ApplicationStrings.jobDetail_page_getfailed_lbl;
                            }
                        });
                    }
                    else
                    {
                        Items[index].Image = (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_MaxPreviewCountOver"];
                    }
                }
            }

            private int _pageIndex;
            public int PageIndex
            {
                get
                {
                    return _pageIndex;
                }
                private set
                {
                    // There is no equality check here: PageChanged and the property change are
                    // raised even when the index is unchanged.
                    _pageIndex = value;
                    OnPageChanged(new EventArgs());
                    this.OnPropertyChanged("PageIndex");
                }
            }

            public int PageSize { get; set; }

            public int TotalItemCount
            {
                get { return Items.Count; }
            }

            public int PageCount
            {
                get
                {
                    // Rounds up, so 7 items with page size 3 gives 3 pages, and 0 items gives 0
                    // pages.
                    return (int)Math.Ceiling(((double)TotalItemCount / (double)PageSize));
                }
            }

            public event EventHandler<EventArgs> PageChanged;

            public event EventHandler<PageChangingEventArgs> PageChanging;

            protected void OnPageChanged(EventArgs e)
            {
                if (PageChanged != null)
                {
                    PageChanged(this, e);
                }
            }

            protected void OnPageChanging(PageChangingEventArgs e)
            {
                if (PageChanging != null)
                {
                    PageChanging(this, e);
                }
            }
            #endregion

            #region INotifyCollectionChanged members

            public event NotifyCollectionChangedEventHandler CollectionChanged;

            protected void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
            {
                if (CollectionChanged != null)
                {
                    CollectionChanged(this, e);
                }
            }
            #endregion
        }

        /// <summary>
        /// Image and Caption start as null and are filled by GetThumbImageData. Each setter raises
        /// its change on every assignment.
        /// </summary>
        public class ResThumbImageItem : NotificationObject
        {
            private BitmapSource _image;
            public BitmapSource Image
            {
                get { return _image; }
                set
                {
                    _image = value;
                    OnPropertyChanged("Image");
                }
            }

            private string _caption;
            public string Caption
            {
                get { return _caption; }
                set
                {
                    _caption = value;
                    OnPropertyChanged("Caption");
                }
            }
        }
    }
}
