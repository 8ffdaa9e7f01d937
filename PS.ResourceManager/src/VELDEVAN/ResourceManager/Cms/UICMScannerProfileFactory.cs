/*
 * Opens the scanner profile list dialog and can preselect a file by name. The callback-only
 * overload passes a null name. The named overload loads a UICMScannerProfileModel, creates the
 * view, and makes its busy indicator appear without delay. Once the view has loaded, it selects
 * the matching file.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using System;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms
{
  public class UICMScannerProfileFactory : DialogFactory<UICMScannerProfileModel, UICMScannerProfileVM, UICMScannerProfileView>
  {
    const int WIDTH = 1024;
    const int HEIGHT = 768;
    public UICMScannerProfileFactory()
    {
      Width = WIDTH;
      Height = HEIGHT;
      Title = Foundation.Resources.Messages.ApplicationStrings.uicm_scannerProfile_lbl;
      Buttons = DialogButtons.OK |
                DialogButtons.Cancel;
    }

    public override void ShowDialog()
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      throw new NotImplementedException();
    }

    public override void ShowDialog(Action<string, object> callerback)
    {
      ShowDialog(callerback, null);
    }
    public void ShowDialog(Action<string, object> callerback, string selectName)
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      var model = new UICMScannerProfileModel(this);
      model.Load(result =>
      {
        if (result)
        {
          var viewModel = new UICMScannerProfileVM(model);
          this.CreateDialogView(viewModel, callerback);

          var _busy = _dialogView.FindName("BusyIndicator") as BusyIndicator;
          // A zero DisplayAfter shows the indicator immediately; this step is skipped if the view
          // has no element named BusyIndicator.
          if (_busy != null)
            _busy.DisplayAfter = new TimeSpan(0, 0, 0);

          _dialogView.Loaded += (s, e) =>
            {
              // Selection waits for Loaded. A null name keeps the default selection, and if
              // several files match, the last one wins because the loop does not stop.
              if (selectName != null)
              {
                foreach (var file in viewModel.FileList)
                {
                  if (file.FileName == selectName)
                    viewModel.SelectedItem = file;
                }
              }
            };
        }
        else
        {
          CancelOpening();
        }
      });
    }
  }
}
