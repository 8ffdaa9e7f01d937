/*
 * Code-behind for the slip sheet IJobProperty view, which caps the StockName field at 64
 * characters and attaches a text filter to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;



namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class SlipSheetInsertBetweenCopiesRecords : global::TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public SlipSheetInsertBetweenCopiesRecords()
        {
            InitializeComponent();
            // The same setup is used for the PaperTray stock name field: a 64-character cap,
            // ProhibitWinDefaultChars, and then the filter is attached.
            StockName.MaxLength = 64;
            TalviTec.PPSP.Framework.TextInputFilter stockNameFilter = new TalviTec.PPSP.Framework.TextInputFilter();
            stockNameFilter.ProhibitWinDefaultChars();
            stockNameFilter.AddTextChangedEventHander(StockName);

        }
    }
}
