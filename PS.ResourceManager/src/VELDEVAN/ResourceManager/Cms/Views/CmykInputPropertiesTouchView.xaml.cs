/*
 * Sets up the text boxes of a CMYK input properties view once its XAML controls exist. It caps the
 * profile name and comment lengths, hooks a separate TextInputFilter to each box, and applies
 * ProhibitWinDefaultChars to the name filter alone.
 */
#region Using;
using VELDEVAN.Framework;
using System;using System.Collections.Generic;using System.Diagnostics;using System.Globalization;using System.Linq;using System.Text.RegularExpressions;using System.Windows;using System.Windows.Controls;using System.Windows.Input;
#endregion;

namespace VELDEVAN.ResourceManager.Cms.Views
{

  public partial class CmykInputPropertiesTouchView : VELDEVAN.Controls.UserControl
  {

    /// <summary>
    /// InitializeComponent has to run first because it creates ProfileName and CommentTextBox,
    /// which SetupParameters then dereferences.
    /// </summary>
    public CmykInputPropertiesTouchView() { InitializeComponent(); SetupParameters(); }

    private void SetupParameters()
    {
      this.ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
      TextInputFilter nameTextInputFilter = new TextInputFilter();
      nameTextInputFilter.ProhibitWinDefaultChars();
      nameTextInputFilter.AddTextChangedEventHander(this.ProfileName);

      this.CommentTextBox.MaxLength = InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
      TextInputFilter commentTextInputFilter = new TextInputFilter();
      commentTextInputFilter.AddTextChangedEventHander(this.CommentTextBox);
    }


  }

}
