using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Job.Models
{
	/// <summary>
	/// a collection to handle the view of pagelist control
	/// </summary>
	public class PageItemListModel : ObservableCollection<PageItemModel>
	{
		/// <summary>
		/// Assigned after the collection is filled, so items loaded from the PropArray keep their
		/// stored page numbers; only pages added later through AddPage draw a new number from it.
		/// </summary>
		private readonly RelativePageNumberManager Paginator;

		public PageItemListModel(PropArray array, bool defaultLayout)
		{
			InitializeCollection(array, defaultLayout);

			Paginator = ModelContainer.Current.GetInstance<RelativePageNumberManager>("PageNumber");
		}

		/// <summary>
		/// initializes the page collection by parsing input PropArray object
		/// </summary>
		/// <param name="array">PropArray object</param>
		private void InitializeCollection(PropArray array, bool defaultLayout)
		{
			// Clearing first makes a reload replace the current items instead of appending to
			// them.
			if (this.Any())
			{
				this.Clear();
			}
			if (array == null || array.Length == 0)
			{
				return;
			}

			// Every element of the array is cast to PropDict, so an element of any other type
			// throws here.
			foreach (PropDict item in array.item)
			{
				this.Add(new PageItemModel(item, defaultLayout));
			}
		}

		/// <summary>
		/// Marks the page with the second-lowest layout number as deleted when only one relative
		/// page is used, and restores it otherwise. Nothing is removed until DeletePage runs.
		/// </summary>
		public void NumberOfRelativePageChangeHandler(uint numOfRelativePage)
		{
			if (!this.Any())
			{
				return;
			}

			if (this.Count < 2)
			{
				return;
			}
			// The order comes from LayoutPageNo, not from the collection order, so the target does
			// not depend on insertion order.
			this.OrderBy(x => x.LayoutPageNo).ElementAt(1).Deleted = (numOfRelativePage == 1);
		}

		public void UpdateSecondPageNumber(uint newPageNumber)
		{
			if (!this.Any())
			{
				return;
			}

			if (this.Count < 2)
			{
				return;
			}
			this.OrderBy(x => x.LayoutPageNo).ElementAt(1).LayoutPageNo = newPageNumber;
		}

		public void UpdateIndex(uint layoutPageNo, uint newIndex)
		{
			if (!this.Any())
			{
				return;
			}
			var item = this.FirstOrDefault(x => x.LayoutPageNo == layoutPageNo);
			if (item != null)
			{
				// Both indexes get the same value, so the order set here also becomes the output
				// order in ToPropArray.
				item.IndexX = newIndex;
				item.IndexZ = newIndex;
			}
		}

		public void AddPage(IList<PageItemModel> pageList)
		{
			foreach (var item in pageList)
			{
				// Each added page gets a new number from the shared paginator, and any
				// LayoutPageNo already on the item is overwritten.
				item.LayoutPageNo = Paginator.Generate();
				this.Add(item);
			}
		}

		/// <summary>
		/// returns a PageItemModel object by item number. If it doesn't exist, returns null.
		/// </summary>
		public PageItemModel GetPage(uint itemNo)
		{
			// FirstOrDefault returns the first match if two items share the number, for example a
			// front and back page given the same LayoutPageNo.
			return this.FirstOrDefault(p => p.LayoutPageNo == itemNo);
		}

		/// <summary>
		/// updates page offset related data 
		/// </summary>
		public void UpdateOffset(ClippingModel clip)
		{
			foreach (PageItemModel item in this)
			{
				PageItemHelper.UpdateOffset(item, clip);
			}
		}

		/// <summary>
		/// removes the items that are marked as deleted from current list.
		/// </summary>
		public void DeletePage()
		{
			// The list is copied with ToList first because removing items while enumerating the
			// collection itself would throw.
			this.Where(i => i.Deleted).ToList().ForEach(t =>
			{
				this.Remove(t);
			});
		}

		/// <summary>
		/// returns used relative page numbers
		/// </summary>
		public IList<uint> UsedRelativePageNumbers
		{
			get
			{
				if (!this.Any())
				{
					return new List<uint>();
				}
				// Distinct is used because pages that share a number, such as duplex back sides,
				// count as one used number.
				return this.Where(i => !i.Deleted)
					.Select(i => i.LayoutPageNo)
					.Distinct()
					.ToList<uint>()
				;
			}
		}

		public IList<uint> ItemAngleList
		{
			get
			{
				if (!this.Any())
				{
					return new List<uint>();
				}
				return this.Where(i => !i.Deleted)
					.Select(i => i.ItemAngle)
					.Distinct()
					.ToList<uint>()
				;
			}
		}

		public void SetRotationAngle(CommonInfoEnum.COMM_ROTATE angle)
		{
			foreach (PageItemModel item in this)
			{
				item.ImpositionAngle = angle;
			}
		}

		/// <summary>
		/// returns true if layout page numbers for all items are sequential, otherwise returns false
		/// </summary>
		public bool IsSequencial
		{
			get
			{
				return Imposition.ValidateUtility.IsSequencial(
					this.Select(i => i.LayoutPageNo)
					.ToList())
				;
			}
		}

		/// <summary>
		/// converts current collection into a single PropArray object
		/// </summary>
		/// <returns>PropArray object</returns>
		public PropArray ToPropArray()
		{
			// Deleted pages are left out and the rest are written in IndexZ order, not in
			// collection order.
			var sortedList = this.Where(i => !i.Deleted).OrderBy(i => i.IndexZ);

			var array = new PropArray();
			foreach (var item in sortedList)
			{
				array.Add(item.ToPropDict());
			}
			return array;
		}

	}
}
