/*
 * Code-behind for the cover paper tray panel: it caps the stock name box at 64 characters and
 * attaches a text filter configured by ProhibitWinDefaultChars to that box.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework;

    public partial class PaperTrayForCovers : UserControl, IJobProperty
    {
        public PaperTrayForCovers()
        {
            this.InitializeComponent();
            this.StockName.MaxLength = 64;
            //ローカライズメッセージ対抗の文字数制限付きの特殊文字入力禁止
            TextInputFilter textInputFilter = new TextInputFilter();
            textInputFilter.ProhibitWinDefaultChars();
            textInputFilter.AddTextChangedEventHander(this.StockName);
        }
    }
}
