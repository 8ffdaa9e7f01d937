/*
 * Gives a dialog for editing the printable (clip) area. It starts from the parameter's clip width
 * and height and records the sheet size as the upper limit. Apply shows a warning and fails if
 * either dimension exceeds the sheet. Otherwise it pushes the new height and width to the
 * parameter and notifies listeners.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
	using Framework;
	using Framework.Views;
	using Framework.Models;
	using Foundation.Attrs;
	using Framework.Extensions;
	using Services;
	
	public class EditPrintableAreaModel : PropsDialogModel
	{
		private EditPrintableAreaParameter _parameter;
		
		public EditPrintableAreaModel(EditPrintableAreaParameter parameter)
		{
			_parameter = parameter;
			Width = _parameter.ClipWidth;
			Height = _parameter.ClipHeight;
			SheetWidth = _parameter.SheetWidth;
			SheetHeight = _parameter.SheetHeight;
		}
		
		[DefaultValue(CommonInfoEnum.COMM_MEDIA_SIZE.A4)]
		public CommonInfoEnum.COMM_MEDIA_SIZE PageSize { get; set; }
		
		public int Width { get; set; }
		
		public int Height { get; set; }
		
		private uint SheetWidth { get; set; }
		
		private uint SheetHeight { get; set; }
		
		public override void Load(Action<bool> completed)
		{
			completed(true);
		}
		/// <summary>
		/// Only a strictly larger value is rejected, so a clip exactly the size of the sheet is
		/// accepted.
		/// </summary>
		private bool SpecifiedOverSize()
		{
			return Width > SheetWidth || Height > SheetHeight;
		}
		public override void Apply(Action<bool> completed)
		{
			if (SpecifiedOverSize())
			{
				// completed(false) runs from the warning's callback, so the caller learns of the
				// failure only after the message is handled.
				AsyncMessage.ShowWarningMessage((s, e) => { completed(false); }, PriorityType.Notification,
				                                "imposition_illegal_custom_size", null);
				return;
			}
			
			// The parameter receives height first, then width.
			_parameter.UpdatePrintableArea(Height, Width);
			_parameter.NotifyChanged();
			completed(true);
		}
	}
}
