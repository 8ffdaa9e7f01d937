/*
 * Shows the thumbnails of one job resource, a page at a time. Setting ResName asks the server how
 * many pages the resource has. The reply builds a ResThumbImageList, which holds one item per
 * resource page and shows PageSize items per view page. Moving to a view page fetches the images
 * for its items in the background. If an image cannot be fetched, the list asks the server to make
 * the thumbnail and records the ticket it gets back. For the form, separator and special color
 * toner types, the "RscMakeThumbStatus" event returns that ticket, and UpdateThumbnail then
 * reloads the page. The four paging commands re-check whether they can run each time the list
 * raises CollectionChanged.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.States;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Job;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources;
using VELDEVAN.Portability;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    ///-----------------------------------------------
    /// <summary>
    /// ViewModels of Job Resource Image Viewer.
    /// </summary>
    ///-----------------------------------------------
    public class ResThumbImageViewModel : Framework.ViewModels.ViewModelBase
    {
        /// <summary>
        /// Resource type of a form.
        /// </summary>
        private const int ResourceTypeForm = 9;

        /// <summary>
        /// Resource type of a separator.
        /// </summary>
        private const int ResourceTypeSeparator = 6;

        /// <summary>
        /// Resource type of a special color toner.
        /// </summary>
        private const int ResourceTypeSpColorToner = 7;

        /// <summary>
        /// Job Resource Type.
        /// </summary>
        private int _nType;

        /// <summary>
        /// Job Resource Set Name.
        /// </summary>
        private string _resSet;

        /// <summary>
        /// Job Thumbnail Image Count.
        /// </summary>
        private int _imageCount;

        /// <summary>
        /// Job Resource Name.
        /// </summary>
        private string _resName;

        /// <summary>
        /// Read only when a new ResThumbImageList is built in LoadSelectedResourceInfo, so a change
        /// takes effect only on the next resource load.
        /// </summary>
        private bool _isSecurityJob;

        /// <summary>
        /// Number of the latest resource load request.
        /// </summary>
        private int _loadRequestId;

        /// <summary>
        /// Job Thumnail Images.
        /// </summary>
        private ResThumbImageList _thumbImages;

        /// <summary>
        /// The DelegateCommand class for Page Top.
        /// </summary>
	    private DelegateCommand _pageTopCommand;

        /// <summary>
        /// The DelegateCommand class for Page Previous.
        /// </summary>
        private DelegateCommand _pagePrevCommand;

        /// <summary>
        /// The DelegateCommand class for Page Next.
        /// </summary>
        private DelegateCommand _pageNextCommand;

        /// <summary>
        /// The DelegateCommand class for Page End.
        /// </summary>
        private DelegateCommand _pageEndCommand;

        ///-----------------------------------------------
        /// <summary>
        /// Initializes a new instance of the
        /// ResThumbImageViewModel class.
        /// </summary>
        /// <param name="nType">
        /// The ResourceType of Job.
        /// </param>
        /// <param name="resSet">
        /// The Resource Set Name.
        /// </param>
        ///-----------------------------------------------
        public ResThumbImageViewModel(int nType, string resSet, int imageCount)
        {
            _nType = nType;
            _resSet = resSet;
            _imageCount = imageCount;

            // _resName starts as null, so this empty string passes the setter's checks and goes
            // through the empty-name path of LoadSelectedResourceInfo. That path leaves
            // ResThumbImages null and creates and refreshes the four commands.
            ResName = string.Empty;
            if (_nType == ResourceTypeForm
                || _nType == ResourceTypeSeparator
                || _nType == ResourceTypeSpColorToner)
            {
                // Only these three resource types listen for thumbnail-creation events.
                // RemoveEventHandler uses the same test on the same unchanging _nType, so the
                // owner must call it to detach what this line attaches.
                ServiceLocator.Event.AddEventHandler("RscMakeThumbStatus", OnRscThumbnailCreated);
            }
        }

        /// <summary>
        /// Remove eventhandler
        /// </summary>
        public void RemoveEventHandler()
        {
            if (_nType == ResourceTypeForm
                || _nType == ResourceTypeSeparator
                || _nType == ResourceTypeSpColorToner)
            {
                ServiceLocator.Event.RemoveEventHandler("RscMakeThumbStatus", OnRscThumbnailCreated);
            }
        }

        /// <summary>
        /// eventhander
        /// </summary>
        /// <param name="e"></param>
        public void OnRscThumbnailCreated(ServerEventArgs e)
        {
            // Events without a ticket are ignored, and so are events that arrive before any list
            // has been loaded. UpdateThumbnail decides whether the ticket is the one this list is
            // waiting for.
            if (e.args.Contains("TicketId") && ResThumbImages != null)
            {
                ResThumbImages.UpdateThumbnail(e.args.Get<UInt32>("TicketId"));
            }
        }

        /// <summary>
        /// Get them page info (e.g. 3 / 10)
        /// </summary>
        public string IndexString
        {
            get
            {
                if (ResThumbImages == null)
                {
                    return string.Empty;
                }
                // A list built with zero pages also gives an empty string rather than "1 / 0".
                if (ResThumbImages.PageCount < 1)
                {
                    return string.Empty;
                }
                // PageIndex is zero-based, so PageIndex 2 with PageCount 10 shows "3 / 10".
                return (ResThumbImages.PageIndex + 1) + " / " + ResThumbImages.PageCount;
            }
        }

        /// <summary>
        /// Get them thumbnails and the number of pages from server
        /// </summary>
        /// <param name="resName">
        /// The selected Resource Name.
        /// </param>
        protected void LoadSelectedResourceInfo(string resName)
        {
            // The counter goes up even for an empty name, so a reply still pending for an earlier
            // name is discarded after the view is cleared. Example: select A (request 1), then B
            // (request 2). When A's reply arrives, 1 != 2, so it is ignored.
            int requestId = ++_loadRequestId;
            // Clear SpreadBookList and ImageIndex or return
            if (resName == null || resName == string.Empty)
            {
                ResThumbImages = null;
                // Clearing the list raises no collection event, so the command states and
                // IndexString are refreshed by hand.
                ThumbImages_CollectionChanged(null, null);
                return;
            }

            // Service Get Pages into PhaserStation ResourceManger
            ServiceLocator.Job.GetJobResourcePageCount(_nType, _resSet, resName, (result, pages) =>
            {
                // Only the reply for the most recent request may replace the list.
                if (requestId != _loadRequestId)
                {
                    return;
                }
                if (!JobInfo.Current.EnablePreview)
                {
                    // With preview disabled, the list gets a single item, and GetThumbImageData
                    // fills it with the preview-limit icon instead of querying the server.
                    pages = 1;
                }
                // Generate SpreadBook list and Image index
                ResThumbImages = new ResThumbImageList(_nType, _resSet ,resName, (int)pages, _imageCount, _isSecurityJob);
                ResThumbImages.CollectionChanged += ThumbImages_CollectionChanged;
                // The constructor raised its CollectionChanged before this handler was attached,
                // so the refresh is repeated here.
                ThumbImages_CollectionChanged(null, null);
            });
        }

        /// <summary>
        /// ResThumbImageList OnCollectionChanged EventHandler. 
        /// </summary>
        /// <param name="sender">
        /// ResThumbImages.
        /// </param>
        /// <param name="e">
        /// EventArgs.
        /// </param>
        private void ThumbImages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Each command's enabled state depends on the current list and page index, so all four
            // are re-evaluated together.
            PageTopCommand.OnCanExecuteChanged();
            PageEndCommand.OnCanExecuteChanged();
            PagePrevCommand.OnCanExecuteChanged();
            PageNextCommand.OnCanExecuteChanged();
            OnPropertyChanged("IndexString");
        }

        /// <summary>
        /// Ths Resource Name.
        /// </summary>
        public string ResName
        {
            get { return _resName; }
            set
            {
                // Null is ignored. Setting the name the resource already has does not reload it.
                if (_resName != value && value != null)
                {
                    _resName = value;
                    OnPropertyChanged("ResName");
                    // For a non-empty name the load finishes in a callback. The list is replaced
                    // later, and the ResThumbImages setter announces it then.
                    LoadSelectedResourceInfo(_resName);
                    UpdateDisplayPropery();
                }
            }
        }

        /// <summary>
        /// Raises no change notification. The value is used only when the next list is built.
        /// </summary>
        public bool IsSecurityJob
        {
            get { return _isSecurityJob; }
            set
            {
                if (_isSecurityJob != value)
                {
                    _isSecurityJob = value;
                }
            }
        }
        /// <summary>
        /// Job Thumnail Images.
        /// </summary>
        public ResThumbImageList ResThumbImages
        {
            get { return _thumbImages; }
            set
            {
                // Notifies on every assignment, even when the same list or null is set again.
                _thumbImages = value;
                OnPropertyChanged("ResThumbImages");
            }
        }

        /// <summary>
        /// Get the DelegateCommand class for Page Top.
        /// </summary>
        public DelegateCommand PageTopCommand
        {
            get
            {
                // The command is created once, on first access, and reused after that. Its second
                // delegate is the CanExecute test.
                return _pageTopCommand ??
                    (_pageTopCommand =
                        new DelegateCommand(() =>
                        {
                            // CanExecute is false while no list exists, so this runs only when
                            // _thumbImages is set.
                            _thumbImages.MoveToFirstPage();
                            UpdateDisplayPropery();
                        },
                        () =>
                        {
                            // Enabled on every page except the first.
                            return (_thumbImages != null)
                                ? _thumbImages.PageIndex != 0
                                : false;
                        }));
            }
        }

        /// <summary>
        /// Get the DelegateCommand class for Page Previous.
        /// </summary>
        public DelegateCommand PagePrevCommand
        {
            get
            {
                return _pagePrevCommand ??
                    (_pagePrevCommand =
                        new DelegateCommand(() =>
                        {
                            _thumbImages.MoveToPreviousPage();
                            UpdateDisplayPropery();
                        },
                        () =>
                        {
                            // Same test as Page Top: moving back is possible from any page after
                            // the first.
                            return (_thumbImages != null)
                                ? _thumbImages.PageIndex != 0
                                : false;
                        }));
            }
        }

        /// <summary>
        /// Get the DelegateCommand class for Page Next.
        /// </summary>
        public DelegateCommand PageNextCommand
        {
            get
            {
                return _pageNextCommand ??
                    (_pageNextCommand =
                        new DelegateCommand(() =>
                        {
                            _thumbImages.MoveToNextPage();
                            UpdateDisplayPropery();
                        },
                        () =>
                        {
                            // Enabled until the last page. With PageCount 3, it is enabled on
                            // pages 0 and 1. A list with no items gives PageCount 0, so 0 != -1
                            // holds, and MoveToPage then rejects the move.
                            return (_thumbImages != null)
                                ? _thumbImages.PageIndex != _thumbImages.PageCount - 1
                                : false;
                        }));
            }
        }

        /// <summary>
        /// Get the DelegateCommand class for Page Last.
        /// </summary>
        public DelegateCommand PageEndCommand
        {
            get
            {
                return _pageEndCommand ??
                    (_pageEndCommand =
                        new DelegateCommand(() =>
                        {
                            _thumbImages.MoveToLastPage();
                            UpdateDisplayPropery();
                        },
                        () =>
                        {
                            // Same test as Page Next: moving to the end is possible from any page
                            // before the last.
                            return (_thumbImages != null)
                                ? _thumbImages.PageIndex != _thumbImages.PageCount - 1
                                : false;
                        }));
            }
        }

        /// <summary>
        /// Notify the change of the displayed properties.
        /// </summary>
        private void UpdateDisplayPropery()
        {
            // Called after every page move and resource change, so the index text and the bound
            // list are read again.
            OnPropertyChanged("IndexString");
            OnPropertyChanged("ResThumbImages");
        }
        #region Background

        public System.Windows.Media.SolidColorBrush PreviewBackground
        {
            get { return JobManagementLayoutSetting.JobList_PreviewBackground; }
        }

        #endregion

        /// <summary>
        /// A paged collection of resource-page items. Enumerating it yields only the slice for the
        /// current page. Items keep an image once it has loaded, so moving back to a page only
        /// requests the images that are still missing. Page moves raise PageChanging, which can
        /// cancel, then PageChanged, then a Reset CollectionChanged.
        /// </summary>
        public class ResThumbImageList : NotificationObject, IEnumerable<ResThumbImageItem>, IPagedCollectionView, INotifyCollectionChanged
        {
            #region member

            private string _resSet = "";
            private string _resName = "";
            private int _type;
            private bool _isSecurityJob;
            /// <summary>
            /// Holds the ticket of the last successful make-thumbnail request. It is set to 0 once
            /// UpdateThumbnail has acted on it.
            /// </summary>
            public uint _ticketID;
            /// <summary>
            /// Page index at the time that ticket was received. UpdateThumbnail reloads only if the
            /// list is still on this page.
            /// </summary>
            public int _requestPage;
            /// <summary>
            /// Page numbers returned by the form and special-toner lookups. Each reply overwrites
            /// them and passes the value on at once.
            /// </summary>
            public int _formPageNo;
            public int _tonerPageNo;
            /// <summary>
            /// Reset on every page move and set when a make request succeeds. While it is set,
            /// later load failures are only logged and do not request another make.
            /// </summary>
            private bool _jobResourceThumbnailCreated;

            #endregion
            #region Public Constructor

            /// <summary>
            /// count is the number of resource pages, one item each. pageSize is the number of
            /// items shown per view page.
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
                for (int i = 0; i < count; i++)
                {
                    // Items start with no image or caption. MoveToPage fills in those of the page
                    // it shows.
                    Items.Add(new ResThumbImageItem());
                }

                // Loads page 0. Nothing is subscribed yet, so the events it raises reach no
                // listener.
                MoveToFirstPage();
            }

            #endregion

            #region ThumbImage

            /// <summary>
            /// Get or set if make job resource thumbnail 
            /// </summary>
            public bool JobResourceThumbnailCreated
            {
                get { return _jobResourceThumbnailCreated; }
                set
                {
                    _jobResourceThumbnailCreated = value;
                }
            }

            #endregion
            #region Implementation of IEnumerable<T>

            private List<ResThumbImageItem> Items { get; set; }

            public IEnumerator<ResThumbImageItem> GetEnumerator()
            {
                // Yields only the current page and stops at the end of the list. With PageSize 4,
                // PageIndex 2 and 10 items, it yields items 8 and 9.
                for (int i = 0; i < PageSize && PageSize * PageIndex + i < TotalItemCount; i++)
                {
                    yield return Items[PageSize * PageIndex + i];
                }
            }
            IEnumerator IEnumerable.GetEnumerator()
            {
                for (int i = 0; i < PageSize && PageSize * PageIndex + i < TotalItemCount; i++)
                {
                    yield return Items[PageSize * PageIndex + i];
                }
            }

            #endregion

            #region Implementation of IPagedCollectionView

            public bool CanChangePage
            {
                get { return true; }
            }

            private bool _isPageChanging = false;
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

            public int ItemCount
            {
                get { return Items.Count; }
            }

            public int PageIndex
            {
                get { return _pageIndex; }
                private set
                {
                    _pageIndex = value;
                    // Every assignment raises PageChanged and PropertyChanged, even when the index
                    // is unchanged, as it is when UpdateThumbnail reloads the current page.
                    OnPageChanged(new EventArgs());
                    OnPropertyChanged("PageIndex");
                }
            }
            private int _pageIndex;

            public int PageSize { get; set; }

            public int TotalItemCount
            {
                get { return Items.Count; }
            }
            public int PageCount
            {
                // Rounds up so that a partial last page counts. Example: 10 items with PageSize 4
                // gives 2.5, which rounds up to 3 pages.
                get { return (int)Math.Ceiling(TotalItemCount / (double)PageSize); }
            }

            public bool MoveToFirstPage()
            {
                // Each navigation starts a new page visit, so another make-thumbnail request is
                // allowed again.
                JobResourceThumbnailCreated = false;
                return MoveToPage(0);
            }

            public bool MoveToLastPage()
            {
                JobResourceThumbnailCreated = false;
                // With no pages this asks for page -1, which MoveToPage rejects.
                return MoveToPage(PageCount - 1);
            }

            public bool MoveToNextPage()
            {
                JobResourceThumbnailCreated = false;
                return MoveToPage(PageIndex + 1);
            }

            public bool MoveToPreviousPage()
            {
                JobResourceThumbnailCreated = false;
                return MoveToPage(PageIndex - 1);
            }

            public void UpdateThumbnail(uint ticketID)
            {
                // Reloads only for the ticket of this list's last make request, and only while the
                // list is still on the page that made it. Clearing _ticketID makes repeated events
                // for the same ticket do nothing. MoveToPage re-requests just the items that are
                // still without an image and raises a Reset.
                if (ticketID == _ticketID && _requestPage == PageIndex)
                {
                    _ticketID = 0;
                    MoveToPage(PageIndex);
                }
            }

            public bool MoveToPage(int pageIndex)
            {
                // Rejects any index outside 0 to PageCount - 1 without changing anything.
                if (pageIndex < 0 || PageCount <= pageIndex)
                {
                    return false;
                }
                if (TotalItemCount <= 0)
                {
                    return false;
                }

                IsPageChanging = true;

                PageChangingEventArgs args = new PageChangingEventArgs(pageIndex);
                // A PageChanging subscriber may set Cancel. A cancelled move returns false before
                // any image is requested and before PageIndex changes.
                OnPageChanging(args);

                if (args.Cancel)
                {
                    return false;
                }

                // The first and last item index of the page. Example: pageIndex 2 with PageSize 4
                // gives 8 to 11. With 10 items, the next step trims this to 8 to 9.
                int index1 = pageIndex * PageSize;
                int index2 = ((pageIndex + 1) * PageSize) - 1;
                int queryIndex;

                if (TotalItemCount <= index2)
                {
                    index2 = TotalItemCount - 1;
                }

                // Get Image Data
                for (queryIndex = index1; queryIndex <= index2; queryIndex++)
                {
                    // Requests run in the background. Images arrive later through the item's Image
                    // setter, after this method has already returned.
                    if (Items[queryIndex].Image == null)
                    {
                        GetThumbImageData(queryIndex);
                    }
                }

                PageIndex = pageIndex;

                IsPageChanging = false;

                // UpdateView
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

                return true;
            }

            #endregion

            #region get image

            /// <summary>
            /// Get Image Data
            /// </summary>
            /// <param name="index">
            /// Index of Image List.
            /// </param>
            private void GetThumbImageData(int index)
            {
                // The caption shows the 1-based page number and the total. For item 0 of 10, it is
                // formatted with 1 and 10.
                Items[index].Caption = string.Format(ApplicationStrings.jobDetail_page_caption_lbl, index + 1, TotalItemCount);

                // For a security job, while the logon level is not None, a fixed secure icon is
                // shown and the server is not asked.
                if (_isSecurityJob && SystemState.LogonState.CurrentLevel != LogonLevel.None)
                {
                    Items[index].Image = (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_SecureThumb"];
                    return;
                }
                if (JobInfo.Current.EnablePreview)
                {
                    // A form page is first mapped to its form page number by the server, and that
                    // number is used for the image request. The special toner branch below does
                    // the same with its own lookup.
                    if (_type == ResourceTypeForm)
                    {
                        PropDict props = new PropDict();
                        props.Add<string>("RscSetName", _resSet);
                        props.Add<string>("RscName", _resName);
                        props.Add<uint>("StartPage", (uint)(index + 1));
                        props.Add<uint>("EndPage", (uint)(index + 1));

                        ServiceLocator.Job.GetFormThumbnailPathListSpecifyPagesByIndex(props, (ret, prop) =>
                        {
                            // If the lookup fails, nothing is done and the item stays without an
                            // image. The next move to this page requests it again.
                            if (ret == ServiceResult.OK)
                            {
                                if (prop.Contains("FormPageNo"))
                                {
                                    _formPageNo = (int)prop.Get<UInt32>("FormPageNo");

                                    GetJobResThumbnailImage(_type, _resSet, _resName, _formPageNo, index, result =>
                                    {
                                        if (!result)
                                        {
                                            if (!JobResourceThumbnailCreated)
                                            {
                                                // The image could not be fetched, so the server is
                                                // asked to make it. Once made, the thumbnail event
                                                // leads back to UpdateThumbnail.
                                                MakeJobResourceThumbnail(_type, _resSet, _resName, index);
                                            }
                                            else
                                            {
                                                Logger.Error("failed to make thumbnail");
                                            }
                                        }
                                    });
                                }
                                else
                                {
                                    Logger.Error("failed to get form thumbnail page number: type={0}, resSet={1}, resName={2}, pageIndex={3}",
                                        _type, _resSet, _resName, index + 1);
                                    if (!JobResourceThumbnailCreated)
                                    {
                                        MakeJobResourceThumbnail(_type, _resSet, _resName, index);
                                    }
                                    else
                                    {
                                        Logger.Error("failed to make thumbnail: type={0}, resSet={1}, resName={2}, pageIndex={3}",
                                            _type, _resSet, _resName, index + 1);
                                    }
                                }
                            }
                        });
                    }
                    else if (_type == ResourceTypeSpColorToner)
                    {
                        PropDict props = new PropDict();
                        props.Add<string>("RscSetName", _resSet);
                        props.Add<string>("RscName", _resName);
                        props.Add<uint>("StartPage", (uint)(index + 1));
                        props.Add<uint>("EndPage", (uint)(index + 1));

                        ServiceLocator.Job.GetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(props, (ret, prop) =>
                        {
                            if (ret == ServiceResult.OK)
                            {
                                if (prop.Contains("TonerPageNo"))
                                {
                                    _tonerPageNo = (int)prop.Get<UInt32>("TonerPageNo");

                                    GetJobResThumbnailImage(_type, _resSet, _resName, _tonerPageNo, index, result =>
                                    {
                                        if (!result)
                                        {
                                            if (!JobResourceThumbnailCreated)
                                            {
                                                MakeJobResourceThumbnail(_type, _resSet, _resName, index);
                                            }
                                            else
                                            {
                                                Logger.Error("failed to make thumbnail");
                                            }
                                        }
                                    });
                                }
                                else
                                {
                                    Logger.Error("failed to get special toner thumbnail page number: type={0}, resSet={1}, resName={2}, pageIndex={3}",
                                        _type, _resSet, _resName, index + 1);
                                    if (!JobResourceThumbnailCreated)
                                    {
                                        MakeJobResourceThumbnail(_type, _resSet, _resName, index);
                                    }
                                    else
                                    {
                                        Logger.Error("failed to make thumbnail: type={0}, resSet={1}, resName={2}, pageIndex={3}",
                                            _type, _resSet, _resName, index + 1);
                                    }
                                }
                            }
                        });
                    }
                    else
                    {
                        // Other types use the 1-based item position directly as the page number.
                        GetJobResThumbnailImage(_type, _resSet, _resName, index + 1, index, result =>
                        {
                            if (!result)
                            {
                                if (!JobResourceThumbnailCreated)
                                {
                                    MakeJobResourceThumbnail(_type, _resSet, _resName, index);
                                }
                                else
                                {
                                    Logger.Error("failed to make thumbnail: type={0}, resSet={1}, resName={2}, pageIndex={3}",
                                        _type, _resSet, _resName, index + 1);
                                }
                            }
                        });
                    }
                }
                else
                {
                    // With preview disabled, the preview-limit icon is shown instead of an image.
                    Items[index].Image = (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Job_MaxPreviewCountOver"];
                }
            }

            /// <summary>
            /// Load Job Resource Thumbnail Images
            /// </summary>
            /// <param name="_type"></param>
            /// <param name="_resSet"></param>
            /// <param name="_resName"></param>
            /// <param name="_formPageNo"></param>
            /// <param name="index"></param>
            /// <param name="completed"></param>
            private void GetJobResThumbnailImage(int _type, string _resSet, string _resName, int _formPageNo, int index, Action<bool> completed)
            {
                // The same number is passed as the first and last page, so exactly one page is
                // requested.
                ServiceLocator.File.GetJobResThumbnailImage(_type, _resSet, _resName, _formPageNo, _formPageNo, null, (result, page, bmp) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // Set ThumbnailImage to Image Item
                        if (_type == ResourceTypeSpColorToner)
                        {
                            // Special toner thumbnails are shown converted to grayscale. Other
                            // types use the decoded image as it is.
                            Items[index].Image = BitmapConverter.ConvertGrayScale(bmp.DecodeSource);
                        }
                        else
                        {
                            Items[index].Image = bmp.DecodeSource;
                        }
                        completed(true);
                    }
                    else
                    {
                        Logger.Error("failed to get job resource thumbnail: type={0}, resSet={1}, resName={2}, pageIndex={3}",
                            _type, _resSet, _resName, page, result);
                        // Tells the caller the image is missing, so it can decide whether to
                        // request a make.
                        completed(false);
                    }
                });
            }

            /// <summary>
            /// Make Job Resource Thumbnail.
            /// </summary>
            /// <param name="_type"></param>
            /// <param name="_resSet"></param>
            /// <param name="_resName"></param>
            /// <param name="index"></param>
            private void MakeJobResourceThumbnail(int _type, string _resSet, string _resName, int index)
            {
                // Asks for one page, given as index + 1, and includes the resource type. Unlike
                // the lookups, this request also sends "Type".
                PropDict props = new PropDict();
                props.Add<string>("RscSetName", _resSet);
                props.Add<string>("RscName", _resName);
                props.Add<uint>("StartPage", (uint)(index + 1));
                props.Add<uint>("EndPage", (uint)(index + 1));
                props.Add<int>("Type", _type);

                ServiceLocator.Job.MakeJobResourceThumbnail(props, (makeResult, prop) =>
                {
                    if (makeResult == ServiceResult.OK)
                    {
                        if (prop.Contains("TicketId"))
                        {
                            // This ticket is matched against the one carried by the later
                            // "RscMakeThumbStatus" event.
                            _ticketID = prop.Get<UInt32>("TicketId");
                            _requestPage = PageIndex;
                        }

                        // Set on any successful reply, even one without a ticket. Failures after
                        // this point in the same page visit are only logged.
                        JobResourceThumbnailCreated = true;
                    }
                });
            }

            #endregion

            #region events

            /// <summary>
            /// PageChanged and PageChanging follow the paged-view pattern. CollectionChanged is
            /// raised only with Reset, after each completed page move.
            /// </summary>
            public event EventHandler<EventArgs> PageChanged;
            public event EventHandler<PageChangingEventArgs> PageChanging;
            public event NotifyCollectionChangedEventHandler CollectionChanged;

            /// <summary>
            /// Called when PageChanged.
            /// </summary>
            /// <param name="e">
            /// EventArgs.
            /// </param>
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
        /// One resource page in the list. Both setters raise notifications, so a bound view updates
        /// when a background fetch fills in the image or caption.
        /// </summary>
        public class ResThumbImageItem : NotificationObject
        {
            #region member thumbnail image
            private System.Windows.Media.Imaging.BitmapSource _image;
            public System.Windows.Media.Imaging.BitmapSource Image
            {
                get { return _image; }
                set
                {
                    _image = value;
                    OnPropertyChanged("Image");
                }
            }
            #endregion

            #region memer caption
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
            #endregion
        }
    }
}
