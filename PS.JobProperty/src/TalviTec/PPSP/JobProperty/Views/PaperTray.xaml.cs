/*
 * Code-behind for the paper tray IJobProperty view, which caps the stock name field at 64
 * characters and attaches a text filter to it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using Telerik.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;


namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PaperTray : global::TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PaperTray()
        {
            InitializeComponent();

            // This runs after InitializeComponent, which creates StockNameText; the filter gets
            // ProhibitWinDefaultChars before it is attached to the box.
            StockNameText.MaxLength = 64;
            TalviTec.PPSP.Framework.TextInputFilter stockNameFilter = new TalviTec.PPSP.Framework.TextInputFilter();
            stockNameFilter.ProhibitWinDefaultChars();
            stockNameFilter.AddTextChangedEventHander(StockNameText);


        }
    }
}
