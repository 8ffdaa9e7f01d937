/*
 * Keeps the preview images of an imposition job in three lists by item type (logical pages, forms,
 * watermarks) and answers lookups from preview models. Items arrive through Add, which replaces an
 * existing match, or through SetLogicalPageInfo, which swaps the whole page list but keeps earlier
 * per-page settings and caches. AllItems concatenates the three lists for batch work such as
 * UpdateAllImage and the clear methods. CreateExceptionImage walks a list of preview models one at
 * a time through a callback chain, retrying each item on a one-second DispatcherTimer until its
 * exception image exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManagerClient.File.Services.Thumbnail;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
	public class LogicalImageItemList
	{

		/// <summary>
		/// Builds a new list on every read, in the order pages, forms, watermarks; changes made to
		/// it do not reach the stored lists.
		/// </summary>
		public List<LogicalImageItem> AllItems
		{
			get
			{
				// idでソートするのはListBoxの表示順に関係するので、Addのタイミングで制御する
				return _logicalPageList.Concat(_formList).Concat(_waterMarkList).ToList();
			}
		}

		public LogicalImageItemList()
		{
			_logicalPageList = new List<LogicalImageItem>();
			_formList = new List<LogicalImageItem>();
			_waterMarkList = new List<LogicalImageItem>();
		}

		/// <summary>
		/// Matches old pages by Type, OrgPageNumber and MemberId, not by display PageNumber, so
		/// settings survive renumbering. The new item keeps its own OriginalImage but takes the
		/// enabled state, gray flag, alphas, color mode and cached derived images from its match.
		/// </summary>
		public void SetLogicalPageInfo(List<LogicalImageItem> newList)
		{
			foreach (LogicalImageItem newItem in newList)
			{
				LogicalImageItem OldItem = _logicalPageList.FirstOrDefault<LogicalImageItem>(x => (x.Type == newItem.Type) && (x.OrgPageNumber == newItem.OrgPageNumber) && (x.MemberId == newItem.MemberId));
				if (OldItem != null)
				{
					newItem.IsEnabled = OldItem.IsEnabled;
					newItem.IsGrayScale = OldItem.IsGrayScale;
					newItem.BaseAlpha = OldItem.BaseAlpha;
					newItem.WhiteAlpha = OldItem.WhiteAlpha;
					newItem.ConvertedImage = OldItem.ConvertedImage;
                    newItem.ExceptionImage = OldItem.ExceptionImage;
                    newItem.NeedExceptionImage = OldItem.NeedExceptionImage;
					newItem.PageColorMode = OldItem.PageColorMode;
				}
			}
			// newList itself becomes the stored list, so the caller's reference is now shared; the
			// form and watermark lists are untouched.
			_logicalPageList = newList;
		}
		public void Add(LogicalImageItem newItem)
		{
			// For any type other than the five listed, _list stays null and the item is not
			// stored.
			List<LogicalImageItem> _list = null;
			switch (newItem.Type)
			{
				case LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE:
					_list = _logicalPageList;
					break;
				case LogicalItemTypes.PARTS_TYPE_FORM:
				case LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM:
					_list = _formList;
					break;
				case LogicalItemTypes.PARTS_TYPE_WATER_MARK:
				case LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK:
					_list = _waterMarkList;
					break;
			}
			if (null != _list)
			{

				// The match includes IsGrayScale, so a gray item and a colour item for the same
				// page both stay. A replaced item moves to the end of its list, which changes
				// display order.
				LogicalImageItem OldItem = _list.FirstOrDefault<LogicalImageItem>(x => 
						(x.Type == newItem.Type) &&(x.PageNumber == newItem.PageNumber) &&
						(x.OrgPageNumber == newItem.OrgPageNumber) &&(x.MemberId == newItem.MemberId) &&
						(x.IsGrayScale == newItem.IsGrayScale));
				if (OldItem != null)
				{
					_list.Remove(OldItem);
				}
				_list.Add(newItem);
			}
		}
		public void Add(LogicalImageItemList newItems)
		{
			foreach(LogicalImageItem i in newItems.AllItems)
			{
				Add(i);
			}
		}
		/// <summary>
		/// Every item needing either a converted or an exception image gets CreateConvertImage, and
		/// force rebuilds all items. AllItems is built twice: once for the count and once for the
		/// loop.
		/// </summary>
		public void UpdateAllImage(bool force = false)
		{
			int convertCount = AllItems.Where(x => x.NeedConvert).Count();
			if(force || (convertCount > 0))
			{
				Logger.Info("UpdateAllImage force={0}, NeedConvertCount={1}, ", force, convertCount);
			}
			foreach(LogicalImageItem item in AllItems)
			{
				if(item.NeedConvert || force)
				{
					item.CreateConvertImage();
				}
			}
		}
		/// <summary>
		/// Drops the image references, then empties all three lists. Items still held elsewhere
		/// keep their settings but lose their images.
		/// </summary>
		public void ClearAllImage()
		{
			foreach (LogicalImageItem item in AllItems)
			{
				item.OriginalImage = null;
				item.ConvertedImage = null;
                item.ExceptionImage = null;
			}
			_logicalPageList.Clear();
			_formList.Clear();
			_waterMarkList.Clear();
		}
		/// <summary>
		/// Keeps the originals and the list contents, so the next UpdateAllImage rebuilds every
		/// converted image from them.
		/// </summary>
		public void ClearConvertedImage()
		{
			foreach (LogicalImageItem item in AllItems)
			{
				item.ConvertedImage = null;
                item.ExceptionImage = null;
			}
		}

		/// <summary>
		/// These return the stored lists themselves, so any change made through them alters this
		/// object.
		/// </summary>
		public List<LogicalImageItem> LogicalItems
		{
			get { return _logicalPageList; }
		}
		public List<LogicalImageItem> FormItems
		{
			get { return _formList; }
		}
		public List<LogicalImageItem> WaterMarkItems
		{
			get { return _waterMarkList; }
		}

		/// <summary>
		/// Returns null when nothing matches. Each Get call is guarded by a Contain check, which
		/// keeps out the empty placeholder item the getters would otherwise create.
		/// </summary>
		public LogicalImageItem GetLogicalImageInfo(LogicalItemPreviewModel l)
		{
			LogicalImageItem item = null;
			if(l.ItemType == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE)
			{
				// Member and original page number are tried first, with the display page number as
				// fallback.
				if (ContainLogicalPage(l.MemberId, l.OrgPageNumber))
				{
					item =  GetLogicalPageInfo(l.MemberId, l.OrgPageNumber);
				}
				else if (ContainLogicalPage((uint)l.PageNumber))
				{
					item = GetLogicalPageInfo((uint)l.PageNumber);
				}
				if(item != null)
				{
					// Merges the model's mode bits into the stored item with OR. Bits accumulate
					// over calls and are never removed here.
					item.PageColorMode = (LogicalImageItem.PageColorModes)((uint)item.PageColorMode | l.PageColorMode);
				}
			}
			else if (l.ItemType == LogicalItemTypes.PARTS_TYPE_FORM || l.ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM)
			{
				// Forms are looked up using ImpositionPartsNo as the page number.
				if(Contain(l.ItemType, (uint)l.ImpositionPartsNo))
				{
					item = GetLogicalPartsInfo(l.ItemType, (uint)l.ImpositionPartsNo);
				}
			}
			else if (l.ItemType == LogicalItemTypes.PARTS_TYPE_WATER_MARK || l.ItemType == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK)
			{
				// Watermarks are looked up at page 0, the PageNumber that CreateWaterMarkThumbnail
				// leaves in place.
				if (Contain(l.ItemType, 0))
				{
					item = GetLogicalPartsInfo(l.ItemType, 0);
				}
			}
			return item;
		}
		public bool ContainLogicalPage(uint pageNo)
		{
			LogicalImageItem item = _logicalPageList.FirstOrDefault<LogicalImageItem>(x => (x.PageNumber == pageNo));
			return (item != null);
		}
		public bool ContainLogicalPage(uint memberId, uint orgPageNumber)
		{
			LogicalImageItem item = _logicalPageList.FirstOrDefault<LogicalImageItem>(x => (x.MemberId == memberId) && (x.OrgPageNumber == orgPageNumber));
			return (item != null);
		}
		public bool Contain(LogicalItemTypes type, uint pageNo)
		{
			LogicalImageItem item = AllItems.FirstOrDefault<LogicalImageItem>(x => (x.Type == type) && (x.PageNumber == pageNo));
			return (item != null);
		}
		/// <summary>
		/// When nothing matches, these getters return a new empty item that is not stored in any
		/// list, so a miss cannot be told from a hit by checking for null.
		/// </summary>
		public LogicalImageItem GetLogicalPageInfo(uint pageNo)
		{
			LogicalImageItem item = _logicalPageList.FirstOrDefault<LogicalImageItem>(x => (x.PageNumber == pageNo));
			if(item == null)
			{
				item = new LogicalImageItem();
			}
			return item;
		}
		public LogicalImageItem GetLogicalPageInfo(uint memberId, uint orgPageNumber)
		{
			LogicalImageItem item = _logicalPageList.FirstOrDefault<LogicalImageItem>(x => (x.MemberId == memberId) && (x.OrgPageNumber == orgPageNumber));
			if (item == null)
			{
				item = new LogicalImageItem();
			}
			return item;
		}
		public LogicalImageItem GetLogicalPartsInfo(LogicalItemTypes type, uint pageNo)
		{
			// For watermarks, pageNo is ignored and the first item of that type is returned.
			if(type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK || type == LogicalItemTypes.PARTS_TYPE_WATER_MARK)
			{
				return GetLogicalPartsInfo(type);
			}
			LogicalImageItem item = AllItems.FirstOrDefault<LogicalImageItem>(x => (x.Type == type) && (x.PageNumber == pageNo));
			if (item == null)
			{
				item = new LogicalImageItem();
			}
			return item;
		}
		public LogicalImageItem GetLogicalPartsInfo(LogicalItemTypes type)
		{
			LogicalImageItem item = AllItems.FirstOrDefault<LogicalImageItem>(x => (x.Type == type));
			if (item == null)
			{
				item = new LogicalImageItem();
			}
			return item;
		}
		/// <summary>
		/// A page that is not found counts as not grayscale.
		/// </summary>
		public bool IsGrayScaleImage(uint pageNo)
		{
			LogicalImageItem item = _logicalPageList.FirstOrDefault<LogicalImageItem>(x => (x.PageNumber == pageNo));
			if (item != null)
			{
				return item.IsGrayScale;
			}
			return false;
		}
		public bool HasGrayScaleLogicalPage
		{
			get
			{
				return (_logicalPageList.Where(x => (x.Type == LogicalItemTypes.PARTS_TYPE_LOGICAL_PAGE && x.IsGrayScale)).Count() > 0);
			}
		}
		public int LogicalFormImageCount
		{
			get
			{
				return (_formList.Where(x => (x.Type == LogicalItemTypes.PARTS_TYPE_FORM)).Count());
			}
		}
		public int PhysicalFormImageCount
		{
			get
			{
				return (_formList.Where(x => (x.Type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_FORM)).Count());
			}
		}
		public bool HasLogicalWaterMarkImage
		{
			get
			{
				return (_waterMarkList.Where(x => (x.Type == LogicalItemTypes.PARTS_TYPE_WATER_MARK)).Count() > 0);
			}
		}
		public bool HasPhysicalWaterMarkImage
		{
			get
			{
				return (_waterMarkList.Where(x => (x.Type == LogicalItemTypes.PARTS_TYPE_PHYSICAL_WATER_MARK)).Count() > 0);
			}
		}
		/// <summary>
		/// True when any form or watermark item, logical or physical, is stored.
		/// </summary>
		public bool HasFormWaterMarkImage
		{
			get {
				return (HasLogicalWaterMarkImage || HasPhysicalWaterMarkImage || (LogicalFormImageCount > 0) || (PhysicalFormImageCount > 0));
			}
		}

		List<LogicalImageItem> _logicalPageList;
		List<LogicalImageItem> _formList;
		List<LogicalImageItem> _waterMarkList;

        /// <summary>
        /// Processes lList from index onward, starting each item only after the previous one has
        /// completed, and calls completed after the last model. Models with no matching item are
        /// skipped. When no retry is needed the chain runs synchronously, one stack level per
        /// model. index must be within lList whenever both lists are non-empty.
        /// </summary>
        public void CreateExceptionImage(List<LogicalItemPreviewModel> lList, int index, Action completed)
        {
		    if (LogicalItems == null || LogicalItems.Count == 0 || lList == null ||lList.Count == 0)
		    {
				completed();
				return;
		    }

			LogicalImageItem item = GetLogicalImageInfo(lList[index]);
		    if (item != null)
			{
				CreateExceptionImage(item, () =>
				{
					if (index + 1 < lList.Count)
				   {
						CreateExceptionImage(lList, index + 1, completed);
				   }
				   else
				   {
						completed();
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
					completed();
			    }
		    }
        }

        private void CreateExceptionImage(LogicalImageItem item, Action completed)
        {
            // An item with no original finishes at once, without an exception image.
            if (item.OriginalImage == null)
            {
                completed();
                return;
            }

			// Declared before it is assigned so the lambda can call itself again from the timer.
			Action convertFunc = null;
            convertFunc = new Action(() =>
            {
                item.CreateExceptionImage();
                // If the build produced no image, a new DispatcherTimer retries once after one
                // second and stops after that tick. completed runs only after a later attempt
                // succeeds.
                if (item.ExceptionImage == null)
                {
                    var timer = new System.Windows.Threading.DispatcherTimer();
                    timer.Interval = new TimeSpan(0, 0, 0, 1, 0);
                    timer.Tick += (sender, e) =>
                    {
                        convertFunc();
                        timer.Stop();
                    };
                    timer.Start();
                    return;
                }
                else
                {
                    // Marks the item so that NeedConvert reports it again if the exception image
                    // is cleared later.
                    item.NeedExceptionImage = true;
                }
                completed();
            });
            convertFunc();
        }
	}
}
