/*
 * Filters input in the ProfileName box and links it to the spot edit view model. Focus on the box
 * sets the model's Iskeydown flag, and any text that differs from the model's SpotName makes the
 * model call InitOriginalColor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.ViewModels;

namespace VELDEVAN.JobProperty.Views
{
  public partial class SpTonerPlateReplaceSpotEditView : VELDEVAN.Controls.UserControl
  {
      public SpTonerPlateReplaceSpotEditView()
      {
          InitializeComponent();

          var tf = new TextInputFilter();
          tf.AddTextChangedEventHander(ProfileName);

          ProfileName.GotFocus += ProfileNameGotFocus;
      }

      private void ProfileNameGotFocus(object sender, RoutedEventArgs e)
      {
          // This cast requires the DataContext to be a SpTonerPlateReplaceSpotEditVM, or the cast
          // throws.
          var vm = (SpTonerPlateReplaceSpotEditVM)this.DataContext;
          vm.Iskeydown = true;
      }


      private void ProfileNameTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
      {
          var vm = (SpTonerPlateReplaceSpotEditVM)this.DataContext;
          // The comparison is ordinal and case-sensitive, so retyping exactly the current SpotName
          // leaves the original colour alone.
          if(!this.ProfileName.Text.Equals(vm.SpotName))
          {
              vm.InitOriginalColor();
          }
      }
  }
}
