/*
 * Wraps one page entry's property dictionary and exposes its keys as typed properties. The
 * constructor rewrites the finished width and height on load, and ToPropDict converts them again
 * for non-default layouts when the entry is written out. Dictionary writes go through SetValue,
 * which skips a write when the stored value already compares equal. The imposition angle and the
 * deleted flag live only on this object and never enter the dictionary.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.ResourceManager.Job.Models
{
	/// <summary>
	/// Model Class for PageItemControl
	/// </summary>
	public class PageItemModel : PropsDialogModel, ILayer
	{
		/// <summary>
		/// Chosen at construction and used again in ToPropDict, so both directions of the size
		/// conversion follow the same layout mode.
		/// </summary>
		private bool _defaultLayout;
		public PageItemModel()
			: this(new PropDict(), false)
		{
		}

		public PageItemModel(PropDict dict, bool defaultLayout)
			: base(dict)
		{
			_defaultLayout = defaultLayout;
			// All three keys are required; if any one is missing, the finished size is left as
			// given.
			if (dict.Contains("FinishedSizeWidth") && dict.Contains("FinishedSizeHeight") && dict.Contains("HeadEdge"))
			{
				// Default layouts swap width and height, so a stored width of 210 and height of
				// 297 become a width of 297 and a height of 210.
				if (_defaultLayout)
				{
					//Finishing size : Rotate 90 degree
					SetValue("FinishedSizeWidth", dict.Get<uint>("FinishedSizeHeight"));
					SetValue("FinishedSizeHeight", dict.Get<uint>("FinishedSizeWidth"));
				}
				else
				{
					// Non-default layouts derive the size through PageItemSize, passing the head
					// edge angle as the third argument; ToPropDict passes it as the fourth.
					PageItemSize pageItemSize = new PageItemSize();
					pageItemSize.SetSize(
						dict.Get<uint>("FinishedSizeHeight"),
						dict.Get<uint>("FinishedSizeWidth"),
						dict.Get<CustomLayoutEnum.HEAD_EDGE>("HeadEdge").GetAngle(),
						0);

					// reflect the difference between DRM Info of duplex and that of simplex to Finishing size information of propDict
					SetValue("FinishedSizeWidth", pageItemSize.Width);
					SetValue("FinishedSizeHeight", pageItemSize.Height);
				}
			}
		}

		/// <summary>
		/// Unique value for one or more pages in original document
		/// the same value is assigned for duplicated page like Back side page in Duplex Print
		/// </summary>
		public uint LayoutPageNo
		{
			get { return Get<uint>("LayoutPageNo"); }
			set { SetValue("LayoutPageNo", value); }
		}

		public uint IndexX
		{
			// IndexX and IndexY can be set from outside but read only inside this class.
			private get { return Get<uint>("IndexX"); }
			set { SetValue("IndexX", value); }
		}

		public uint IndexY
		{
			private get { return Get<uint>("IndexY"); }
			set { SetValue("IndexY", value); }
		}

		public uint IndexZ
		{
			get { return Get<uint>("IndexZ"); }
			set { SetValue("IndexZ", value); }
		}

		public CommonInfoEnum.COMM_MEDIA_SIZE FinishFixedForm
		{
			get { return Get<CommonInfoEnum.COMM_MEDIA_SIZE>("FinishFixedForm"); }
			set { SetValue("FinishFixedForm", value); }
		}

		public CommonInfoEnum.COMM_SHEET_DIRECTION FinishSheetDirection
		{
			get { return Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("FinishSheetDirection"); }
			set { SetValue("FinishSheetDirection", value); }
		}

		public uint FinishedSizeWidth
		{
			get { return Get<uint>("FinishedSizeWidth"); }
			set { SetValue("FinishedSizeWidth", value); }
		}

		public uint FinishedSizeHeight
		{
			get { return Get<uint>("FinishedSizeHeight"); }
			set { SetValue("FinishedSizeHeight", value); }
		}

		public int OffsetX
		{
			get { return Get<int>("OffsetX"); }
			set { SetValue("OffsetX", value); }
		}

		public int OffsetY
		{
			get { return Get<int>("OffsetY"); }
			set { SetValue("OffsetY", value); }
		}

		public CustomLayoutEnum.HEAD_EDGE HeadEdge
		{
			get { return Get<CustomLayoutEnum.HEAD_EDGE>("HeadEdge"); }
			set { SetValue("HeadEdge", value); }
		}
		private CommonInfoEnum.COMM_ROTATE _impositionAngle;
		public CommonInfoEnum.COMM_ROTATE ImpositionAngle
		{
			get { return _impositionAngle; }
			set
			{
				_impositionAngle = value;
				OnPropertyChanged("ImpositionAngle");
			}
		}
		/// <summary>
		/// Computed on each read from the imposition angle and the head edge, so it has no setter
		/// and raises no notification of its own.
		/// </summary>
		public uint ItemAngle
		{
			get { return PageItemHelper.GetAngle(ImpositionAngle, HeadEdge); }
		}

		public bool IsBackPage
		{
			get { return Get<bool>("IsBackPage"); }
			set { SetValue("IsBackPage", value); }
		}

		/// <summary>
		/// PageItemListModel uses this flag to leave pages out of its lists and output, and to
		/// remove them later.
		/// </summary>
		public bool Deleted { get; set; }

		/// <summary>
		/// converts current object to a PropDict object
		/// </summary>
		public PropDict ToPropDict()
		{
			PropDict dict = new PropDict();

			dict.Merge(_originalDict);
			dict.Merge(_modifiedDict);

			// Default layouts return the swapped size unchanged; other layouts rebuild the size
			// with the head edge angle in the opposite argument slot from the constructor.
			if (!_defaultLayout)
			{
				PageItemSize pageItemSize = new PageItemSize();
				// reflect FinishSize information of propDict to the difference between DRM Info of duplex and that of simplex
				pageItemSize.SetSize(
					FinishedSizeHeight,
					FinishedSizeWidth,
					0,
					HeadEdge.GetAngle());

				dict.Set<uint>("FinishedSizeWidth", pageItemSize.Width);
				dict.Set<uint>("FinishedSizeHeight", pageItemSize.Height);
			}
			return dict;
		}

		/// <summary>
		/// Writes only when the key is missing or CompareTo reports a difference, so setting IndexZ
		/// to 3 when it already holds 3 does nothing.
		/// </summary>
		private void SetValue<T>(string key, T val) where T : System.IComparable
		{
			if (!Contains(key))
			{
				Set<T>(key, val);
				return;
			}

			if (Get<T>(key).CompareTo(val) == 0)
			{
				return;
			}

			Set<T>(key, val);
		}

		#region implement methods

		public override void Load(Action<bool> completed)
		{
		}

		public override void Apply(Action<bool> completed)
		{
		}

		#endregion
	}
}
