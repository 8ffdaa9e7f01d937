/*
 * Code-behind for a user control that, on every text change, strips a text box down to ASCII
 * letters, digits and the characters . * ? $, using a flag to ignore the change event its own
 * rewrite raises.
 */
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;
using VELDEVAN.ResourceManager.Common;
using System.Text.RegularExpressions;
using System;
using System.Windows;
namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class LCDSReferenceView : Controls.UserControl
    {
        bool _isProcessing;

        public LCDSReferenceView()
        {
            InitializeComponent();
        }

        private void ReferenceTextChanged(object sender, TextChangedEventArgs e)
        {
            // Setting Text below raises TextChanged again while the flag is set, so this return
            // stops the handler recursing.
            if (_isProcessing)
            {
                return;
            }

            Restract(sender as TextBox);
        }

        private void Restract(TextBox txt)
        {
            if (txt != null)
            {
                _isProcessing = true;
                // For example, "ab-1 2/x" becomes "ab12x".
                string reference = Regex.Replace(txt.Text, "[^0-9.*?$a-zA-Z]*", "", RegexOptions.None);
                txt.Text = reference;
                _isProcessing = false;
            }
        }
    }
}
