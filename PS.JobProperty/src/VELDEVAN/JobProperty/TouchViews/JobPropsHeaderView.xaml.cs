/*
 * Sets up the job properties header. After the markup loads, the job name text box is limited to
 * 255 characters, and a TextInputFilter registers its text-changed handler on that box.
 */
using System.Windows.Markup;
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Security.Cryptography;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.JobProperty.Panels;
using System.Windows;

namespace VELDEVAN.JobProperty.TouchViews
{
    /// <summary>
    /// Interaction logic for JobPropsHeaderView.xaml
    /// </summary>
    public partial class JobPropsHeaderView : UserControl
    {
        public JobPropsHeaderView()
        {
            InitializeComponent();
            
            JobNameText.MaxLength= 255;
            TextInputFilter input = new TextInputFilter();
            input.AddTextChangedEventHander(this.JobNameText);
        }
    }
}
