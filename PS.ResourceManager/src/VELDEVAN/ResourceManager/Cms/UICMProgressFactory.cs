/*
 * Shows a progress dialog for a device link job on one IOT. The model is created in the
 * constructor, so the setters below forward values to it even before ShowDialog runs. ShowDialog
 * loads that same model, builds the view without a close button, and flags the model once the view
 * has opened.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Cms.Views;
using VELDEVAN.Services;
using System;

namespace VELDEVAN.ResourceManager.Cms
{

  public class UICMProgressFactory : DialogFactory<UICMProgressModel, UICMProgressVM, UICMProgressView>
  {
    const int WIDTH = 430;

    /// <summary>
    /// Write-only; the value goes straight into the model's TickedId.
    /// </summary>
    public uint TicketId { set => _model.TickedId = value; }

    public UICMProgressFactory(uint iotId,
      DEVICELINK_PROGRESS_TYPE type = DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE)
    {
      Title = Foundation.Resources.Messages.ApplicationStrings.deviceLink_Progress_Title;
      Width = WIDTH;
      Buttons = DialogButtons.Cancel;

      _model = new UICMProgressModel(this, iotId, type);
    }

    /// <summary>
    /// Kept locally for the getter and copied into the model on every set.
    /// </summary>
    private bool _isAutoWindowClose = false;

    public bool IsAutoWindowClose
    {
      get => this._isAutoWindowClose;
      set
      {
        this._isAutoWindowClose = value;
        _model.IsAutoWindowClose = this._isAutoWindowClose;
      }
    }

    private string _progressMes = string.Empty;

    public string ProgressMes
    {
      get => this._progressMes;
      set
      {
        this._progressMes = value;
        _model.ProgressMes = value;
      }
    }

    public override void ShowDialog(Action<string, object> callerback)
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      _model.Load(result =>
      {
        if (result)
        {
          var viewModel = new UICMProgressVM(_model);
          this.CreateDialogView(viewModel, callerback);
          _dialogView.HasCloseButton = false;
          // Each successful ShowDialog attaches this handler to the newly created view, so
          // IsOpened becomes true only after that view raises Opened.
          _dialogView.Opened += DialogView_Opened;
        }
        else
        {
          AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
          CancelOpening();
        }
      });
    }

    private void DialogView_Opened(object sender, EventArgs e)
    {
      _model.IsOpened = true;
    }

    public override void ShowDialog()
    {
      // 중복된 창 띄우기 방지
      if (StartOpening())
        return;

      throw new NotImplementedException();
    }

    private UICMProgressModel _model;
  }
}
