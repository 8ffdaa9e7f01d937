/*
 * Code-behind for a paper-size view that reacts when the width or length box gains focus while
 * crease or top-and-tail trim is on. The constructor routes both boxes' TextBoxGotFocus to one
 * handler. That handler reads JobPropsViewModel from DataContext, builds a list of the active
 * settings from the model and shows it in AsyncMessage.ShowMessageQuestion. The callback then
 * either turns those settings off on Yes or moves focus on No.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.Controls;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Portability.Controls;
using System.Windows;
using Label = System.Windows.Controls.Label;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// ChangePaperSize.xaml 的交互逻辑
    /// </summary>
    public partial class ChangePaperSize : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ChangePaperSize()
        {
            this.InitializeComponent();
            this.widthText.TextBoxGotFocus += this.text_TextBoxGotFocus;
            this.lengthText.TextBoxGotFocus += this.text_TextBoxGotFocus;
        }

        private void text_TextBoxGotFocus(RoutedEventArgs e)
        {
            JobPropsViewModel viewModel = this.DataContext as JobPropsViewModel;
            // When DataContext is not a JobPropsViewModel, or neither option is on, nothing is
            // shown and focus proceeds normally.
            if (viewModel != null
                && (viewModel.Crease || viewModel.TopAndTailTrim))
            {
                // Each active option adds one "[name] : [value]" line. For example, with only
                // crease on, the text holds a single line.
                string originalSetting = "";
                if (viewModel.Model.Crease)
                {
                    originalSetting += string.Format("[{0}] : [{1}]\n", 
                        viewModel.Model.GetKeyString("Crease"), 
                        viewModel.Model.GetKeyValueString("Crease", false));
                }
                if (viewModel.Model.TopAndTailTrim)
                {
                    originalSetting += string.Format("[{0}] : [{1}]\n",
                        viewModel.Model.GetKeyString("TopAndTailTrim"), 
                        viewModel.Model.GetKeyValueString("TopAndTailTrim", false));
                }

                // The answer arrives later in the callback, so this handler returns before any
                // setting changes. The callback captures viewModel and the focus event e.
                AsyncMessage.ShowMessageQuestion((sender2, e2) =>
                {
                    AsyncMessageResult result = e2.result;
                    
                    // A result other than Yes or No leaves the settings and focus untouched.
                    if (result == AsyncMessageResult.Yes)
                    {
                        // “是”
                        // 无效化原设定
                        if (viewModel.Model.Crease)
                        {
                            viewModel.Model.Crease = false;
                        }
                        if (viewModel.Model.TopAndTailTrim)
                        {
                            viewModel.Model.TopAndTailTrim = false;
                        }
                    }
                    else if (result == AsyncMessageResult.No)
                    {
                        // “否”
                        if (e.Source is Label)
                        {
                            Label lbl = e.Source as Label;
                            if (lbl.Name == "widthText")
                            {
                                // 垂直宽度的框设置焦点
                                this.widthLabel.Focusable = true;
                                this.widthLabel.Focus();
                            }
                            else
                            {
                                // 垂直长度的框设置焦点
                                this.lengthText.Focusable = true;
                                this.lengthText.Focus();
                            }
                        }
                        else
                        {
                            this.widthLabel.Focusable = true;
                            this.widthLabel.Focus();
                        }
                    }
                }, "jobProps_chgPaperSize_change_question_creaseTopAndTail", originalSetting);
            }
        }
    }
}
