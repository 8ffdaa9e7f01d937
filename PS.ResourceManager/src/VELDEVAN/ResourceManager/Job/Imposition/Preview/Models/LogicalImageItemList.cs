/*
 * Keeps the preview images of a job in three lists: logical pages, forms (logical and physical)
 * and watermarks (logical and physical). Add routes each item to its list by type and replaces a
 * matching entry. SetLogicalPageInfo swaps in a new page list and carries the per-page settings
 * and cached images over from the old one. GetLogicalImageInfo maps a preview model to its item,
 * using a different key for each type. UpdateAllImage, ClearConvertedImage and the asynchronous
 * CreateExceptionImage chain drive the conversion methods of the items through AllItems.
 */
using VELDEVAN.Foundation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

namespace VELDEVAN.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// 論理ページごとの画像情報リスト
    /// </summary>
    public class LogicalImageItemList
    {
        /// <summary>
        /// All three lists are created in the constructor and are never null afterwards.
        /// SetLogicalPageInfo can replace the page list with the caller's instance.
        /// </summary>
        private List<LogicalImageItem> _logicalPageList = null;
        private List<LogicalImageItem> _formList = null;
        private List<LogicalImageItem> _waterMarkList = null;

        public List<LogicalImageItem> AllItems
        {
            get
            {
                // Builds a new list on every call, in the order pages, forms, watermarks. The
                // items are shared, but later adds to the backing lists do not appear in a list
                // already taken.
                return _logicalPageList.Concat(_formList).Concat(_waterMarkList).ToList();
            }
        }

        public LogicalImageItemList()
        {
            _logicalPageList = new List<LogicalImageItem>();
            _formList = new List<LogicalImageItem>();
            _waterMarkList = new List<LogicalImageItem>();
        }

        public void SetLogicalPageInfo(List<LogicalImageItem> newList)
        {
            foreach (var newItem in newList)
            {
                // An old entry matches on Type, OrgPageNumber and MemberId. PageNumber is not part
                // of the key, so a page that was moved to a new position still finds its old
                // settings.
                var item = _logicalPageList.FirstOrDefault(x => x.Type == newItem.Type && x.OrgPageNumber == newItem.OrgPageNumber && x.MemberId == newItem.MemberId);

                if (item != null)
                {
                    newItem.IsEnabled = item.IsEnabled;
                    newItem.IsGrayScale = item.IsGrayScale;
                    newItem.BaseAlpha = item.BaseAlpha;
                    newItem.WhiteAlpha = item.WhiteAlpha;
                    // The new item keeps its own OriginalImage, ResourceName and page numbers but
                    // takes the cached derived images of the old entry, which avoids converting
                    // the page again.
                    newItem.ConvertedImage = item.ConvertedImage;
                    newItem.ExceptionImage = item.ExceptionImage;
                    newItem.NeedExceptionImage = item.NeedExceptionImage;
                    newItem.PageColorMode = item.PageColorMode;
                    newItem.NeedExpColorImage = item.NeedExpColorImage;
                    newItem.ExpColorImage = item.ExpColorImage;
                }
            }

            // The caller's list becomes the backing list itself, not a copy, and old pages with no
            // match in newList are dropped.
            this._logicalPageList = newList;
        }

        /// <summary>
        /// 画像情報(サムネイル)の値を割り当てる
        /// この中で、割り当てたタイプ、ページ、グレー情報が既に存在していたら
        /// 消しておいて登録をしておく
        /// </summary>
        /// <param name="newItem">割り当てる新規の情報</param>
        public void Add(LogicalImageItem newItem)
        {
            List<LogicalImageItem> list = null;
            // An item of any other type leaves list null and is silently ignored.
            switch (newItem.Type)
            {
                case LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE:
                    list = _logicalPageList;
                    break;
                case LogicalItemTypes.PARTS_TYPE_FORM:
                case LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM:
                    list = _formList;
                    break;
                case LogicalItemTypes.PARTS_TYPE_WATER_MARK:
                case LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK:
                    list = _waterMarkList;
                    break;
            }
            if (list != null)
            {
                // The key includes IsGrayScale, so gray and non-gray entries for the same page can
                // coexist. Only the first match is removed before the new item is appended at the
                // end.
                var item = list.FirstOrDefault(x => x.Type == newItem.Type && x.PageNumber == newItem.PageNumber && x.OrgPageNumber == newItem.OrgPageNumber && x.MemberId == newItem.MemberId && x.IsGrayScale == newItem.IsGrayScale);
                if (item != null)
                {
                    list.Remove(item);
                }
                list.Add(newItem);
            }
        }

        /// <summary>
        /// 画像情報(サムネイル)の値を割り当てる
        /// </summary>
        /// <param name="newItems">割り当てる新規の情報</param>
        public void Add(LogicalImageItemList newItems)
        {
            // The items of newItems are added by reference, not copied, and each one goes through
            // the replace-on-match rule above.
            foreach (var item in newItems.AllItems)
            {
                this.Add(item);
            }
        }

        /// <summary>
        /// 作成した変換用の画像をすべて再作成する
        /// </summary>
        public void UpdateAllImage(bool force = false)
        {
            // This count is used only for logging; the loop below calls NeedConvert again for each
            // item.
            var cnt = AllItems.Where(x => x.NeedConvert).Count();


            if (force || cnt > 0)
            {
                Logger.Info($"UpdateAllImage force={force}, NeedConvertCount={cnt}, ");
            }


            foreach (var item in AllItems)
            {
                if (item.NeedConvert || force)
                {
                    // When force is true, every item is converted again, including items whose
                    // caches are already complete.
                    item.CreateConvertImage();
                }
            }
        }

        /// <summary>
        /// 作成した画像をすべて破棄する
        /// </summary>
        public void ClearAllImage()
        {
            foreach (var item in AllItems)
            {
                // The images are nulled on the items before the lists are emptied, so other code
                // holding these items also loses the bitmaps.
                item.OriginalImage = null;
                item.ConvertedImage = null;
                item.ExceptionImage = null;
                item.ExpColorImage = null;
            }
            _logicalPageList.Clear();
            _formList.Clear();
            _waterMarkList.Clear();
        }

        /// <summary>
        /// 作成したコンバート画画像をすべて破棄する
        /// </summary>
        public void ClearConvertedImage()
        {
            // The originals are kept, so the next UpdateAllImage sees NeedConvert on every item
            // that has a source and rebuilds it.
            foreach (var item in AllItems)
            {
                item.ConvertedImage = null;
                item.ExceptionImage = null;
                item.ExpColorImage = null;
            }
        }

        public List<LogicalImageItem> LogicalItems
        {
            get
            {
                // Returns the live backing list. Changes made through it bypass the routing and
                // duplicate handling of Add.
                return _logicalPageList;
            }
        }

        public List<LogicalImageItem> FormItems
        {
            get
            {
                return _formList;
            }
        }

        public List<LogicalImageItem> WaterMarkItems
        {
            get
            {
                return _waterMarkList;
            }
        }

        public LogicalImageItem GetLogicalImageInfo(LogicalItemPreviewModel l)
        {
            LogicalImageItem item = null;

            if (l.ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE)
            {
                // The member id and original page number are tried first. If nothing matches, the
                // current PageNumber is used as a fallback.
                if (ContainLogicalPage(l.MemberId, l.OrgPageNumber))
                {
                    item = this.GetLogicalPageInfo(l.MemberId, l.OrgPageNumber);
                }
                else if (ContainLogicalPage((uint)l.PageNumber))
                {
                    item = this.GetLogicalPageInfo((uint)l.PageNumber);
                }

                if (item != null)
                {
                    // The OR is applied on every lookup and nothing ever clears bits, so the color
                    // mode builds up over repeated calls for the same item.
                    item.PageColorMode = (LogicalImageItem.PageColorModes)(((uint)item.PageColorMode) | l.PageColorMode);
                }
            }
            else if (l.ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM)
            {
                // Physical forms are keyed only by the parts number, which is stored as
                // PageNumber.
                if (this.Contain(l.ItemType, (uint)l.ImpositionPartsNo))
                {
                    item = this.GetLogicalPartsInfo(l.ItemType, (uint)l.ImpositionPartsNo);
                }
            }
            else if (l.ItemType == LogicalItemTypes.PARTS_TYPE_FORM)
            {
                // Logical forms also need the child job member to appear in the MemberList of the
                // item.
                if (this.ContainByForm(l.ItemType, l.ChildJobMemberId, (uint)l.ImpositionPartsNo))
                {
                    item = this.GetLogicalPartsInfoByForm(l.ItemType, l.ChildJobMemberId, (uint)l.ImpositionPartsNo);
                }
            }
            else if (l.ItemType == LogicalItemTypes.PARTS_TYPE_WATER_MARK || l.ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK)
            {
                // Watermarks are stored with page 0, and the lookup below ignores the page and
                // takes the first item of that type. A type with no branch here returns null.
                if (this.Contain(l.ItemType, 0))
                {
                    item = this.GetLogicalPartsInfo(l.ItemType, 0);
                }
            }

            return item;
        }

        public bool ContainLogicalPage(uint pageNo)
        {
            // Only PageNumber is compared, with no type check.
            return _logicalPageList.FirstOrDefault(x => x.PageNumber == pageNo) != null;
        }

        public bool ContainLogicalPage(uint memberId, uint orgPageNumber)
        {
            return _logicalPageList.FirstOrDefault(x => x.MemberId == memberId && x.OrgPageNumber == orgPageNumber) != null;
        }

        public bool Contain(LogicalItemTypes type, uint pageNo)
        {
            // Searches all three lists, so a match on type and page number can come from any of
            // them.
            return AllItems.FirstOrDefault(x => x.Type == type && x.PageNumber == pageNo) != null;
        }

        public bool ContainByForm(LogicalItemTypes type, uint memberId, uint pageNo)
        {
            // Items with a null MemberList never match.
            return AllItems.FirstOrDefault(x => x.Type == type && x.MemberList != null && x.MemberList.Contains(memberId) && x.PageNumber == pageNo) != null;
        }

        /// <summary>
        /// 論理ページ情報を取得する
        /// </summary>
        /// <param name="pageNo">ページNo</param>
        public LogicalImageItem GetLogicalPageInfo(uint pageNo)
        {
            var result = _logicalPageList.FirstOrDefault(x => x.PageNumber == pageNo);
            if (result == null)
            {
                // When nothing matches, a new default item (enabled, no images, PageNumber 0) is
                // returned but not added to the list, so the result is never null. Callers check
                // Contain first when they need to tell a miss apart.
                result = new LogicalImageItem();
            }
            return result;
        }

        public LogicalImageItem GetLogicalPageInfo(uint memberId, uint orgPageNumber)
        {
            var result = _logicalPageList.FirstOrDefault(x => x.MemberId == memberId && x.OrgPageNumber == orgPageNumber);

            if (result == null)
            {
                result = new LogicalImageItem();
            }

            return result;
        }

        public LogicalImageItem GetLogicalPartsInfo(LogicalItemTypes type, uint pageNo)
        {
            // For watermarks, pageNo is ignored.
            if (type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK || type == LogicalItemTypes.PARTS_TYPE_WATER_MARK)
            {
                return GetLogicalPartsInfo(type);
            }

            var result = AllItems.FirstOrDefault(x => x.Type == type && x.PageNumber == pageNo);
            if (result == null)
            {
                result = new LogicalImageItem();
            }
            return result;
        }

        public LogicalImageItem GetLogicalPartsInfoByForm(LogicalItemTypes type, uint memberId, uint pageNo)
        {
            var result = AllItems.FirstOrDefault(x => x.Type == type && x.MemberList != null && x.MemberList.Contains(memberId) && x.PageNumber == pageNo);
            if (result == null)
            {
                result = new LogicalImageItem();
            }
            return result;
        }

        public LogicalImageItem GetLogicalPartsInfo(LogicalItemTypes type)
        {
            // Takes the first item of the type in pages, forms, watermarks order, or a new
            // unregistered item.
            var result = AllItems.FirstOrDefault(x => x.Type == type);
            if (result == null)
            {
                result = new LogicalImageItem();
            }
            return result;
        }

        /// <summary>
        /// 論理ページのグレースケールの状態を取得する
        /// </summary>
        /// <param name="pageNo">ページNo</param>
        public bool IsGrayScaleImage(uint pageNo)
        {
            // For a page that is not present, this reads the default item and returns false.
            return GetLogicalPageInfo(pageNo).IsGrayScale;
        }
        public bool HasGrayScaleLogicalPage
        {
            get
            {
                // The type is checked because SetLogicalPageInfo can store items of any type in
                // this list.
                return _logicalPageList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE && x.IsGrayScale).Count() > 0;
            }
        }

        /// <summary>
        /// フォームの数を取得する
        /// </summary>
        public int LogicalFormImageCount
        {
            get
            {
                return _formList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_FORM).Count();
            }
        }

        public int PhysicalFormImageCount
        {
            get
            {
                return _formList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM).Count();
            }
        }

        public int LogicalWaterMarkImageCount
        {
            get
            {
                return _waterMarkList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_WATER_MARK).Count();
            }
        }


        public int PhysicalWaterMarkImageCount
        {
            get
            {
                return _waterMarkList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK).Count();
            }
        }

        public bool HasLogicalWaterMarkImage
        {
            get
            {
                return _waterMarkList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_WATER_MARK).Count() > 0;
            }
        }

        public bool HasPhysicalWaterMarkImage
        {
            get
            {
                return _waterMarkList.Where(x => x.Type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK).Count() > 0;
            }
        }

        /// <summary>
        /// フォームまたはウオーターマークの数が1以上あるかどうか
        /// </summary>
        public bool HasFormWaterMarkImage
        {
            get
            {
                return HasLogicalWaterMarkImage || HasPhysicalWaterMarkImage || LogicalFormImageCount > 0 || PhysicalFormImageCount > 0;
            }
        }

        /// <summary>
        /// 例外画像を生成するか
        /// </summary>
        public void CreateExceptionImage(List<LogicalItemPreviewModel> lList, int index, Action completed)
        {
            // With no logical pages or an empty list, completed runs right away and nothing is
            // built.
            if(this.LogicalItems == null || this.LogicalItems.Count == 0)
            {
                completed.Invoke();
                return;
            }

            if (lList == null || lList.Count == 0)
            {
                completed.Invoke();
                return;
            }

            // index must be a valid position in lList. Each call handles one entry and then moves
            // on to the next one.
            var item = this.GetLogicalImageInfo(lList[index]);
            if (item != null)
            {
                if (item.NeedExpColorImage == false)
                {
                    // Items in colour exception mode keep NeedExceptionImage as it is. Every other
                    // found item is marked as needing a gray exception image.
                    item.NeedExceptionImage = true;
                }
                CreateExceptionImage(item, () =>
                {
                    // The next entry starts only after the current item reports done, so the
                    // entries are processed one at a time in order, and completed runs once after
                    // the last one. When every item finishes at once, the chain recurses once per
                    // entry.
                    if (index + 1 < lList.Count)
                    {
                        CreateExceptionImage(lList, index + 1, completed);
                    }
                    else
                    {
                        completed.Invoke();
                    }

                });
            }
            else
            {
                if (index + 1 < lList.Count)
                {
                    CreateExceptionImage(lList, index + 1, completed);
                }
                else
                {
                    completed.Invoke();
                }
            }
        }

        private void CreateExceptionImage(LogicalImageItem item, Action completed)
        {
            // An item with no source can never produce an exception image, so it is reported as
            // done instead of being retried.
            if (item.OriginalImage == null)
            {
                completed.Invoke();
                return;
            }

            Action convertFunc = null;

            // convertFunc is declared first and assigned afterwards so that the timer callback
            // inside the lambda can refer to it and retry.
            convertFunc = () =>
            {
                item.CreateExceptionImage();
                if ((item.NeedExceptionImage && item.ExceptionImage == null) || (item.NeedExpColorImage && item.ExpColorImage == null))
                {
                    // While a requested image is still null, the item is retried one second later
                    // (days, hours, minutes, seconds, ms). DispatcherTimer raises Tick on the
                    // dispatcher of the thread that created it. There is no retry limit, so
                    // completed waits until the image exists.
                    var timer = new DispatcherTimer();
                    timer.Interval = new TimeSpan(0, 0, 0, 1, 0);
                    timer.Tick += (sender, e) =>
                    {
                        convertFunc.Invoke();
                        // Each retry creates its own timer, and it is stopped after its first
                        // tick, so every timer fires exactly once.
                        timer.Stop();
                    };
                    timer.Start();
                }
                else
                {
                    completed.Invoke();
                }
            };

            convertFunc.Invoke();
        }
    }
}
