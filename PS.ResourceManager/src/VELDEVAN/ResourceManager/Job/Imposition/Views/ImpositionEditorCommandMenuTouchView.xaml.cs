/*
 * Sets up the command menu of the imposition editor and, only when the configured theme is Modern
 * and the pointing device is Touch, restyles its Load Template, Undo and Redo buttons. Each one
 * gets the small button style and a glyph from application resources, plus a localized tooltip.
 * Under any other configuration the buttons keep the appearance defined in XAML.
 */
using System.Windows;
using VELDEVAN.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
	public partial class ImpositionEditorCommandMenuTouchView : UserControl
	{
		public ImpositionEditorCommandMenuTouchView()
		{
			// This must run before the checks below, because the named buttons are created here.
			InitializeComponent();
			// Both settings must match, so Touch with another theme keeps the XAML look.
			if (SystemConfiguration.Current.Theme == ThemeType.Modern && SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
			{
				this.LoadTemplateBtn.Style = (Style)Application.Current.Resources["FxButtonStyle_Small"];
				this.LoadTemplateBtn.Icon = (string)Application.Current.Resources["Glyph_Import"];
				this.LoadTemplateBtn.ToolTip = ApplicationStrings.Imposition_LoadTemplate_lbl;
				this.LoadTemplateBtn.Margin = new Thickness(2.0);
				// Resource, Content and Text are cleared so the button shows only the glyph, with
				// its label moved into the tooltip.
				this.LoadTemplateBtn.Resource = string.Empty;
				this.LoadTemplateBtn.Content = string.Empty;
				this.LoadTemplateBtn.Text = string.Empty;
				this.UndoBtn.Style = (Style)Application.Current.Resources["FxButtonStyle_Small"];
				this.UndoBtn.Icon = (string)Application.Current.Resources["Glyph_Undo"];
				this.UndoBtn.ToolTip = ApplicationStrings.Imposition_Undo_lbl;
				this.UndoBtn.Margin = new Thickness(1.0, 2.0, 2.0, 2.0);
				// Undo and Redo are cleared the same way as Load Template.
				this.UndoBtn.Resource = string.Empty;
				this.UndoBtn.Content = string.Empty;
				this.UndoBtn.Text = string.Empty;
				this.RedoBtn.Style = (Style)Application.Current.Resources["FxButtonStyle_Small"];
				this.RedoBtn.Icon = (string)Application.Current.Resources["Glyph_Redo"];
				this.RedoBtn.ToolTip = ApplicationStrings.Imposition_Redo_lbl;
				this.RedoBtn.Margin = new Thickness(1.0, 2.0, 2.0, 2.0);
				this.RedoBtn.Resource = string.Empty;
				this.RedoBtn.Content = string.Empty;
				this.RedoBtn.Text = string.Empty;
			}
		}
	}
}
