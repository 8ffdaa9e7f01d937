/*
 * Models one imposition sheet as a front face and a back face, built from an optional dictionary,
 * and counts, lists and serializes their pages. The back face counts toward the page total and the
 * output only while duplex printing is on. The sheet tracks that setting by subscribing to the
 * shared setting observer's duplex subject. Both faces receive a shared invoker whose page-limit
 * check calls back into this sheet, so a face can ask whether adding pages would push the whole
 * sheet past 32.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;

using VELDEVAN.ResourceManager.Job.Imposition;
using System.Xaml;

namespace VELDEVAN.ResourceManager.Job.Models
{
	public class SheetModel : ItemModel
	{
		public SheetModel(int sheetNo, TemplateMethodInvoker invoker)
			: this(sheetNo, new PropDict(), invoker)
		{
		}

		public SheetModel(int sheetNo, PropDict dict, TemplateMethodInvoker invoker)
		{
			// The sheet's own method is assigned as a delegate, so the faces query the sheet's
			// live total rather than their own page counts.
			SheetMethodInvoker sheetInvoker = new SheetMethodInvoker {
				Template = invoker,
				IsOverMaxNumberOfPages = IsOverMaxNumberOfPagesOnSheet,
			};

			SheetNo = sheetNo;
			// A missing face key yields an empty dictionary, so a new sheet starts with two empty
			// faces.
			FrontFace = new FaceModel(GetDictValue(dict, "FrontFace"), CustomLayoutEnum.FACE_TYPE.FRONT, sheetInvoker);
			BackFace = new FaceModel(GetDictValue(dict, "BackFace"), CustomLayoutEnum.FACE_TYPE.BACK, sheetInvoker);

			SettingObserver = ModelContainer.Current.GetInstance<ImpositionSettingObserver>("SettingObserver");
			BindingObserver = ModelContainer.Current.GetInstance<BookBindingObserver>("BindingObserver");
			// The duplex mode is read once here and afterwards kept current by the handler
			// subscribed below.
			Duplex = (CustomLayoutEnum.DUPLEX_PRINT)SettingObserver.Duplex.Subject;

			SettingObserver.Duplex.OnSubjectStateChanged += OnDuplexStateChangeHandler;
		}

		private PropDict GetDictValue(PropDict dict, string key)
		{
			if (dict.Contains(key))
			{
				return dict.Get<PropDict>(key);
			}
			return new PropDict();
		}

		public int SheetNo { get; private set; }

		private ImpositionSettingObserver SettingObserver { get; set; }

		private BookBindingObserver BindingObserver { get; set; }

		public FaceModel FrontFace { get; set; }

		public FaceModel BackFace { get; set; }

		private CustomLayoutEnum.DUPLEX_PRINT Duplex { get; set; }

		private bool IsDuplexPrint
		{
			get { return Duplex == CustomLayoutEnum.DUPLEX_PRINT.DUPLEX; }
		}

		public int NumberOfPages
		{
			get
			{
				// With 4 front pages and 4 back pages, this returns 8 in duplex and 4 in simplex.
				int num = FrontFace.NumberOfPages;
				if (IsDuplexPrint)
				{
					int backPageCount = BackFace.NumberOfPages;
					return num + backPageCount;
				}
				return num;
			}
		}

		private void OnDuplexStateChangeHandler(object sender, SubjectStateChangeEventArgs<int> args)
		{
			Duplex = (CustomLayoutEnum.DUPLEX_PRINT)args.NewValue;
		}


		/// <summary>
		/// Uses the duplex argument rather than the tracked state; Union drops numbers shared by
		/// both faces, so front {1,2} and back {2,3} give {1,2,3}.
		/// </summary>
		public IList<uint> GetUsedRelativePageNoList(CustomLayoutEnum.DUPLEX_PRINT duplex)
		{
			var frontList = FrontFace.GetUsedRelativePageNoList();
			var backList = BackFace.GetUsedRelativePageNoList();

			if (duplex == CustomLayoutEnum.DUPLEX_PRINT.DUPLEX)
			{
				return (frontList.Union(backList)).ToList();
			}
			return frontList.ToList();
		}

		public IList<KeyValuePair<uint, uint>> GetAngles(CustomLayoutEnum.FACE_TYPE face)
		{
			if (face.Is(CustomLayoutEnum.FACE_TYPE.FRONT))
			{
				return FrontFace.GetAngles();
			}
			return BackFace.GetAngles();
		}

		public IList<UserMarkFile> GetMarkFileList()
		{
			var frontList = FrontFace.GetMarkFileList();
			var backList = BackFace.GetMarkFileList();

			// Back marks are active under duplex or a booklet binding method; the returned list
			// holds the front marks first, then the back marks.
			var enableBack = IsDuplexPrint || BindingObserver.BindingMethod.CategoryOf(BookBindingEnum.Category.Booklet);

			backList.ToList().ForEach(item => item.IsActive = enableBack );

			List<UserMarkFile> retList = new List<UserMarkFile>();
			retList.AddRange(frontList);
			retList.AddRange(backList);
			return retList;
		}

		public IList<uint> GetPageNumberByFace(CustomLayoutEnum.FACE_TYPE faceType)
		{
			switch (faceType)
			{
				case CustomLayoutEnum.FACE_TYPE.FRONT:
					return FrontFace.GetUsedRelativePageNoList();
				case CustomLayoutEnum.FACE_TYPE.BACK:
					return BackFace.GetUsedRelativePageNoList();
			}
			// Any other face type yields an empty list.
			return new List<uint>();
		}

		public bool IsOverMaxNumberOfPages
		{
			get { return NumberOfPages > 32; }
		}

		public bool IsOverMaxNumberOfPagesOnSheet(int num)
		{
			// Adds the requested count to the duplex-dependent total, so 30 existing pages plus 3
			// requested gives 33, which is over the limit.
			return ((num + NumberOfPages) > 32);
		}

		public PropDict ToPropDict()
		{
			PropDict dict = new PropDict();
			dict.Set<PropDict>("FrontFace", FrontFace.ToPropDict());

			// Simplex sheets omit the BackFace key, so a sheet rebuilt from this dictionary gets
			// an empty back face.
			if (IsDuplexPrint)
			{
				dict.Set<PropDict>("BackFace", BackFace.ToPropDict());
			}
			return dict;
		}
	}
}
