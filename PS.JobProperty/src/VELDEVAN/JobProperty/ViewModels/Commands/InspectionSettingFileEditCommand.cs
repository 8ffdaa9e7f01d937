/*
 * Loads the selected inspection setting template from the job service and opens the inspection
 * editor on it, saving the name the editor returns into the job model. Two property dictionaries
 * are built: one is the request sent to GetInspectionTemplate, and the other initializes the
 * editor. The second is completed only inside the service callback, with the fetched template and
 * a job-properties flag. A failed fetch shows an error message instead of the editor.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Job;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 検査設定ファイル編集ボタンの Command 管理クラスです。
    /// </summary>
    public class InspectionSettingFileEditCommand : ActiveCommandBase<JobPropsViewModel>
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="viewModel"></param>
        public InspectionSettingFileEditCommand(JobPropsViewModel viewModel)
            : base(viewModel)
        {

        }

        /// <summary>
        /// この Command が実行できるかどうかを返します。
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            // Reads the view model's template name, while Execute reads the model's; the button
            // stays disabled until a template name is set.
            return !string.IsNullOrEmpty(this._viewModel.InspectionSettingTemplate);
        }

        /// <summary>
        /// ボタンクリック時に実行される処理です。
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            try
            {
                // The init dictionary gets JobId 0 and an empty comment alongside the template
                // name; its remaining keys are added only after the fetch succeeds.
                var InspectionEquipmentInitDict = new PropDict();
                var InspectionEquipmentCommand = new PropDict();
                var uiMode = 22;

                // The request names the client, the job resource set and the template, with the
                // fixed type value held in uiMode.
                InspectionEquipmentCommand.Set<int>("ClientID", SystemConfiguration.Current.ClientUniqueID);
                InspectionEquipmentCommand.Set<string>("RecSetName", this._viewModel.Model.JobRscSetName);
                InspectionEquipmentCommand.Set<string>("Name", this._viewModel.Model.InspectionSettingTemplate);
                InspectionEquipmentCommand.Set<string>("Comment", string.Empty);//Eベースリソース処理で必要な為、Commentの中には空文字を格納
                InspectionEquipmentCommand.Set<int>("Type", uiMode);

                InspectionEquipmentInitDict.Add<uint>("JobId", 0u);
                InspectionEquipmentInitDict.Add<string>("Name", this._viewModel.Model.InspectionSettingTemplate);
                InspectionEquipmentInitDict.Add<string>("Comment", string.Empty);
                //検査設定ファイルのテンプレートを取得するコマンドを送る
                ServiceLocator.Job.GetInspectionTemplate(InspectionEquipmentCommand, (res, propDict) =>
                {
                    // OKならば
                    if (res == ResourceResult.OK)
                    {
                        InspectionEquipmentInitDict.Add<PropDict>("InspectionTemplate", propDict);
                        InspectionEquipmentInitDict.Add<bool>("IsJobProp", true);
                        // The editor is created only after the fetched template is in the
                        // dictionary, so it never opens without one.
                        var factory = new InspectionEditorFactory(InspectionEquipmentInitDict);
                        factory.ShowDialog((ret, dict) =>
                        {
                            if (dict == null) return;
                            var settingNames = (List<string>)dict;
                            // Unlike the selection commands, the first of the two returned names
                            // is stored here.
                            if (settingNames.Count == 2)
                            {
                                this._viewModel.Model.InspectionSettingTemplate = settingNames[0];
                            }
                        });
                    }
                    else
                    {
                        // The log entry is written in the message callback, and the message
                        // receives the template name as its argument.
                        AsyncMessage.ShowErrorMessage((s, ev) =>
                        {
                            Logger.Error("Profile inspection failed by Other from {0}", this._viewModel.Model.InspectionSettingTemplate);
                        },
                        "area_read_error", this._viewModel.Model.InspectionSettingTemplate);
                    }
                });
            }
            catch (Exception e)
            {
                // Exceptions reaching here are logged at debug level only, with no message to the
                // user.
                Logger.Debug(e.StackTrace);
            }
        }
    }
}
