/*
 * Sets length caps and input filters on the media property view's text boxes right after the XAML
 * is loaded. The paper name gets a fixed cap and a filter that bars Windows-prohibited characters.
 * When the first device entry reports one particular engine type, it also gets a multibyte filter
 * and more barred characters. The comment box takes several lines, and the custom type and color
 * boxes share one filter.
 */
namespace VELDEVAN.ResourceManager.Printer.Views
{
    using VELDEVAN.Foundation;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Printer;
    using VELDEVAN.ResourceManager.Printer.ViewModels;
    using VELDEVAN.Services;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using Label = Controls.Label;

    public partial class MediaLibPropView : VELDEVAN.Controls.UserControl
    {
        #region Constructors and Destructors

        public MediaLibPropView()
        {
            this.InitializeComponent();

            //txtPaperName
            // Maximum supported characters
            txtPaperName.MaxLength = 64;
            TextInputFilter tif_txtPaperName = new TextInputFilter();
            tif_txtPaperName.ProhibitWinDefaultChars();
            // Only the first DeviceInfo entry decides whether the extra paper-name rules apply.
            if(VELDEVAN.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.KYOCERA_SX4)
            {
                MultiByteFilter Mbf_txtPaperName = new MultiByteFilter();
                Mbf_txtPaperName.AddTextChangedEventHander(txtPaperName);
                tif_txtPaperName.AddProhibitedChars("[]{}`()+;");
            }
            tif_txtPaperName.AddTextChangedEventHander(this.txtPaperName);

            //txtRecComment
            txtRecComment.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;

            TextInputFilter tif_txtRecComment = new TextInputFilter();
            // With AcceptsReturn, Enter inserts a line break, so the comment can span lines up to
            // the four-line filter limit.
            txtRecComment.MaxLinesForFilter = 4;
            txtRecComment.AcceptsReturn = true;
            tif_txtRecComment.AddTextChangedEventHander(txtRecComment);

            //txtCustomType
            txtCustomType.MaxLength = TextInputFilter.RESOURCE_CUSTOM_NAME_LENGTH_GRIF;
            //txtCustomColor
            txtCustomColor.MaxLength = TextInputFilter.RESOURCE_CUSTOM_NAME_LENGTH;

            // One filter instance serves both custom boxes, so any rule added to it applies to
            // both.
            TextInputFilter txtInputFil = new TextInputFilter();
            txtInputFil.AddTextChangedEventHander(txtCustomType);
            txtInputFil.AddTextChangedEventHander(txtCustomColor);
        }
        #endregion
    }
}
