/*
 * Gives a dialog that adds a grid of page items to a sheet. Apply checks the page-count limits,
 * then the nested PlacementModel divides the sheet into NupHNum by NupVNum cells and lists one
 * position per cell in the chosen order. The cell size, or the user's size when SpecifyPageSize is
 * set, is checked against each position's allowed range. One PageItemModel is then built per
 * position and handed to the parameter. ItemPosition carries the coordinates and indices between
 * these steps.
 */
namespace VELDEVAN.ResourceManager.Job.Models
{
    using System;
	using System.Collections.Generic;
	using System.Linq;
	using Imposition;
	using Framework;
	using Framework.Views;
	using Framework.Models;
	using Framework.Printer;
	using Foundation.Attrs;
	using Services;
	using System.Windows.Controls;
	
	public class AddPageItemModel : DefaultDialogModel
	{
		private readonly AddPageItemParameter _parameter;

		/// <summary>
		/// The default size is 4.5 by 3 inches in CEP. The constructor assigns the same values for
		/// every engine type, and it reads the first entry of DeviceInfo.Items, so that list must
		/// not be empty.
		/// </summary>
		private int _Width = ConvertUnitUtility.InchToCep(4.5);
		private int _Height = ConvertUnitUtility.InchToCep(3);
		public AddPageItemModel(AddPageItemParameter parameter)
		{
			_parameter = parameter;
			switch (DeviceInfo.Items[0].EngineType)
			{
				case UPRTStructuresEnum.UPD_ENGINE.UE_HYCT:
				case UPRTStructuresEnum.UPD_ENGINE.UE_JOVE:
				case UPRTStructuresEnum.UPD_ENGINE.UE_CAMARO:
				case UPRTStructuresEnum.UPD_ENGINE.UE_DASYU:
					_Width = ConvertUnitUtility.InchToCep(4.5);
					_Height = ConvertUnitUtility.InchToCep(3);
					break;
				default:
					_Width = ConvertUnitUtility.InchToCep(4.5);
					_Height = ConvertUnitUtility.InchToCep(3);
					break;
			}

		}
		
		[DefaultValue(1U)]
		public uint NupHNum { get; set; }
		
		[DefaultValue(1U)]
		public uint NupVNum { get; set; }
		/// <summary>
		/// The page count is the product of columns and rows, for example 4 × 3 = 12.
		/// </summary>
		private int NumberOfPages
		{
			get { return (int)(NupHNum * NupVNum); }
		}
		private bool IsOverMaxNumberOfPages(int num)
		{
			// The limit is exclusive: 32 pages pass and 33 fail.
			return num > 32;
		}
		
		[DefaultValue(CustomLayoutEnum.PLACEMENT_ORDER.Z)]
		public CustomLayoutEnum.PLACEMENT_ORDER NupLayout { get; set; }
		
		[DefaultValue(false)]
		public bool SpecifyPageSize { get; set; }
		
		[DefaultValue(CommonInfoEnum.COMM_MEDIA_SIZE.A4)]
		public CommonInfoEnum.COMM_MEDIA_SIZE PageSize { get; set; }
		
		public int Width
		{
			get { return _Width; }
			set { _Width = value; }
		}
		
		public int Height
		{
			get { return _Height; }
			set { _Height = value; }
		}
		private bool IsValid()
		{
			// The checks run in order and stop at the first failure, so only one message is shown;
			// for example, 6 × 6 = 36 fails here before the sheet or template capacity is checked.
			if (!ValidateUtility.Validate(
				() => IsOverMaxNumberOfPages(NumberOfPages),
				"imposition_over_upper_limit_page_count_error"))
			{
				return false;
			}
			
			if (!ValidateUtility.Validate(
				() => _parameter.IsOverMaxNumberOfPagesOnSheet(NumberOfPages),
				"imposition_over_capacity_pages_per_sheet_error"))
			{
				return false;
			}
			
			if (!ValidateUtility.Validate(
				() => _parameter.IsOverMaxNumberOfPagesOnTemplate(NumberOfPages),
				"imposition_over_capacity_pages_on_template_error"))
			{
				return false;
			}
			
			return true;
		}
		public override void Apply(Action<bool> completed)
		{
			if (!IsValid())
			{
				completed(false);
				return;
			}
			
			var placement = new PlacementModel(_parameter.SheetHeight, _parameter.SheetWidth);
			placement.SplitBy(NupHNum, NupVNum, NupLayout);
			
			var size = new PageItemSize();
			size.SetSize(placement.CellHeight, placement.CellWidth);
			
			// A user size replaces the cell size, but positions still come from the cell grid, so
			// items can be larger or smaller than their cells.
			if (SpecifyPageSize)
			{
				size.SetSize((uint)Height, (uint)Width);
			}
			
			// The range check uses the final size, so a user size that pushes positions past the
			// allowed range fails here.
			if (placement.PositionOutOfRangeExists((int)size.Height, (int)size.Width))
			{
				NotifyWarn("imposition_illegal_custom_size");
				completed(false);
				return;
			}
			
			var pageItems = GetPageItems(placement, size);
			_parameter.AddPageItem(pageItems);
			
			completed(true);
		}
		private List<PageItemModel> GetPageItems(PlacementModel placement, PageItemSize size)
		{
			var items = new List<PageItemModel>();
			
			foreach (var p in placement.Positions)
			{
				// Every new item starts with head edge TOP, the parameter's rotation angle and
				// face, and the same size and form.
				var item = new PageItemModel {
					IndexX = p.IndexX,
					IndexY = p.IndexY,
					IndexZ = p.IndexZ,
					OffsetX = p.X,
					OffsetY = p.Y,
					FinishFixedForm = PageSize,
					FinishSheetDirection = PageItemHelper.GetDirectionBy(size.Height, size.Width),
					FinishedSizeHeight = size.Height,
					FinishedSizeWidth = size.Width,
					HeadEdge = CustomLayoutEnum.HEAD_EDGE.TOP,
					ImpositionAngle = _parameter.RotationAngle,
					IsBackPage = _parameter.IsBackFace()
				};
				
				items.Add(item);
			}
			
			return items;
		}
		private void NotifyWarn(string msgKey)
		{
			// The warning's callback does nothing, so Apply reports completed(false) without
			// waiting for the message.
			AsyncMessage.ShowWarningMessage((s, e) => { }, msgKey, null);
		}
		private class PlacementModel
		{
			public PlacementModel(uint sheetHeight, uint sheetWidth)
			{
				SheetHeight = sheetHeight;
				SheetWidth = sheetWidth;
				Positions = new List<ItemPosition>();
			}
			
			private uint SheetHeight { get; set; }
			
			private uint SheetWidth { get; set; }
			
			public uint CellHeight { get; private set; }
			
			public uint CellWidth { get; private set; }
			
			public IList<ItemPosition> Positions { get; private set; }
			public bool PositionOutOfRangeExists(int height, int width)
			{
				// Example: width 10000 on a 50000-wide sheet gives minX 14400 - 10000 = 4400 and
				// maxX 50000 - 4400 = 45600.
				Func<int, int> overlap = size => 14400 - size;
				var minX = overlap(width);
				var minY = overlap(height);
				var maxX = (int)SheetWidth - minX;
				var maxY = (int)SheetHeight - minY;
				return Positions.Any(p => PageItemHelper.OutOfRange(p.X, minX, maxX) || PageItemHelper.OutOfRange(p.Y, minY, maxY));
			}
			
			public void SplitBy(uint ph, uint pv, CustomLayoutEnum.PLACEMENT_ORDER po)
			{
				// Integer division drops any remainder: a 100000-wide sheet in 3 columns gives
				// cells 33333 wide with 1 unused. A count of zero throws DivideByZeroException.
				CellHeight = SheetHeight / pv;
				CellWidth = SheetWidth / ph;
				
				SetupPosition(ph, pv, po);
			}
			
			private void SetupPosition(uint ph, uint pv, CustomLayoutEnum.PLACEMENT_ORDER po)
			{
				if (Positions.Any())
				{
					Positions.Clear();
				}
				// For Z and Z_REVERSE the outer loop walks rows and the inner loop walks columns;
				// for the other orders it is the reverse.
				Func<CustomLayoutEnum.PLACEMENT_ORDER, bool> reverseByV = layout =>
				                                                          	layout.Is(CustomLayoutEnum.PLACEMENT_ORDER.Z)
				                                                          	||
				                                                          	layout.Is(CustomLayoutEnum.PLACEMENT_ORDER.Z_REVERSE);
				
				var max1 = reverseByV(po) ? pv : ph;
				var max2 = reverseByV(po) ? ph : pv;
				
				for (var iV = 0U; iV < max1; ++iV)
				{
					for (var iH = 0U ; iH < max2; ++iH)
					{
						// The outer index goes in as ph and the inner as pv. For Z with 2 × 2
						// cells, this yields (0,0), (cw,0), (0,ch), (cw,ch): row by row, from left
						// to right.
						var position = GetPositionBy(iV, iH, po);
						Positions.Add(position);
					}
				}
			}
			
			private ItemPosition GetPositionBy(uint ph, uint pv, CustomLayoutEnum.PLACEMENT_ORDER po)
			{
				// IndexX receives the outer loop index and IndexY the inner one, so their meaning
				// as row or column depends on the order.
				var position = new ItemPosition {
					IndexX = ph,
					IndexY = pv,
					IndexZ = 0,
				};
				
				// Z_REVERSE fills each row from the right; N fills columns starting at the right
				// edge, top to bottom; N_REVERSE fills columns from the left. An unlisted order
				// leaves X and Y at 0.
				switch (po)
				{
					case CustomLayoutEnum.PLACEMENT_ORDER.Z:
						position.X = (int)(CellWidth * pv);
						position.Y = (int)(CellHeight * ph);
						break;
					case CustomLayoutEnum.PLACEMENT_ORDER.Z_REVERSE:
						position.X = (int)SheetWidth - (int)CellWidth * ((int)pv + 1);
						position.Y = (int)(CellHeight * ph);
						break;
					case CustomLayoutEnum.PLACEMENT_ORDER.N:
						position.X = (int)SheetWidth - (int)CellWidth * ((int)ph + 1);
						position.Y = (int)(CellHeight * pv);
						break;
					case CustomLayoutEnum.PLACEMENT_ORDER.N_REVERSE:
						position.X = (int)(CellWidth * ph);
						position.Y = (int)(CellHeight * pv);
						break;
				}
				
				return position;
			}
		}
		/// <summary>
		/// ItemPosition holds one cell's offset in CEP together with the grid indices copied onto
		/// the new page item.
		/// </summary>
		private class ItemPosition
		{
			public int X { get; set; }
			
			public int Y { get; set; }
			
			public uint IndexX { get; set; }
			
			public uint IndexY { get; set; }
			
			public uint IndexZ { get; set; }
		}
	}
}
