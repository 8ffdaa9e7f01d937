/*
 * Creates the output profile creation dialog. The constructor picks the title and width from the
 * configured pointing device. ShowDialog copies WhereFrom onto a new model and loads it
 * asynchronously. On success it builds the view model and view, then disables the OK button until
 * SetOKButtonStatus enables it again. SetOKButtonStatus can be called at any time and does nothing
 * while no dialog view exists.
 */
using System;
using System.Windows.Interactivity;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.MVVM;
using TalviTec.PPSP.Controls;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// プロファイルの新規作成」ボタンをクリックする時のポップアップ画面を提供する　ファクトリ　であります。
    /// </summary>
    public class OutputCreationFactory : DialogFactory<OutputCreationModel, OutputCreationVM, OutputCreationView>
    {
        /// <summary>
        /// Width for devices other than a mouse; a mouse gets 700 instead.
        /// </summary>
        private int WIDTH = 660;

        /// <summary>
        /// 起動イメージとして、作成された出力プロファイルを使用することを指示したのは場面
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get { return _whereFrom; }
            set { _whereFrom = value; }
        }

        /// <summary>
        /// Stays CMSTAB_OUTPUT when the caller does not set WhereFrom before ShowDialog.
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT; //default value

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OutputCreationFactory()
        {
            // A mouse gets the NoSpot title and a width of 700. Every other pointing device gets
            // the regular title and a width of 660.
            this.Title = (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse) ? ApplicationStrings.outputProfile_creation_NoSpot_title : ApplicationStrings.outputProfile_creation_title;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
            {
                Width = 700;
            }
            else
            {
                Width = WIDTH;
            }
            Buttons = (int)(DIALOG_BUTTON_OK | DIALOG_BUTTON_CANCEL);
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="callerback">ダイアログを閉じた後、ViewModelが実行してくるべしコールバック</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            OutputCreationModel model = new OutputCreationModel(this);
            // WhereFrom is copied onto the model before Load, so it must be set on the factory
            // before ShowDialog; changing it afterwards does not reach a model that was already
            // created.
            model.WhereFrom = this.WhereFrom;
            
            model.Load(result =>
            {
                if (result)
                {
                    OutputCreationVM vm = new OutputCreationVM(model);
                    CreateDialogView(vm, callerback);
                    // OK starts disabled as soon as the view exists and stays that way until
                    // SetOKButtonStatus(true) is called.
                    this.SetOKButtonStatus(false);
                }
                else
                {
                    Logger.Error("OutputCreationModel load failed by Other from {0}", result);
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログの「確定」ボタンを利用できますか
        /// </summary>
        /// <param name="isEnable">真：使用できる　false：使用できない</param>
        public void SetOKButtonStatus(bool isEnable)
        {
            // Guards calls made before CreateDialogView has set a view; such calls change nothing.
            if (this._dialogView != null)
            {
                this._dialogView.EnableButton(DIALOG_BUTTON_OK_INDEX, isEnable);
            }
        }
    }
}
