/*
 * Code-behind for a calibration picker that copies each edit of searchTextBox into the view
 * model's FilteredList.SearchKeyword. Filtering itself is left to that list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.ViewModels;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Entity;
using Telerik.Windows.Data;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CalibrationSelectView : TalviTec.PPSP.Controls.UserControl
    {
        public CalibrationSelectView()
        {
            InitializeComponent();
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Requires DataContext to be a CalibrationSelectVM; another type throws
            // InvalidCastException here, and null fails when FilteredList is read.
            CalibrationSelectVM viewModel = (CalibrationSelectVM)this.DataContext;
            String text = searchTextBox.Text;
            // Runs on every text change, so the keyword always matches the box's current contents.
            viewModel.FilteredList.SearchKeyword = text;
        }
    }
}
