/*
 * Opens the CMYK input profile dialog for the front side from the CMS profile settings view model
 * and stores the chosen profile name and type back into it. One dialog factory is kept in a field
 * and reused across Execute calls. Each call marks it as opened from job properties and gives it
 * the parent job's resource set name before showing it.
 */
using System.Collections.Generic;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 【ジョブ単位設定ではない！】
    /// RGBｶﾗｰ変換・O/I色補正ﾌﾟﾛﾌｧｲﾙ実行 の モーダルダイアログ表示コマンドです。
    /// </summary>
    public class CmykInputProfileJobCommand : ActiveCommandBase<CMSProfileSettingVM>
    {
        ///<summary>
        /// RGBｶﾗｰ変換・O/I色補正ﾌﾟﾛﾌｧｲﾙ実行 のダイアログ処理用クラス
        ///</summary>
        private CmykInputProfileFactory _factory = null;

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="viewModel"></param>
        public CmykInputProfileJobCommand(CMSProfileSettingVM viewModel)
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
            // Both radio values are compared as strings; any other combination disables the
            // command.
            return _viewModel.CMYKColorRadio == "1" &&
                _viewModel.FrontAndBackRadio == "0";
        }
        /// <summary>
        /// Command 時に処理が実行されます。
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            // Created on first use only, so the local data mode read from the parent model is the
            // value at that first call.
            _factory = _factory ??
                new CmykInputProfileFactory(this._viewModel.Model.ParentModel.IsLocalDataMode, INPUTPROFILE_TYPE.FRONT);

            //ジョブプロパティからダイアログを呼ぶ場合必須のフィールドをセットする。
            _factory.IsFromJobProps = true;

            _factory.SetJobPropRecSetName(_viewModel.Model.ParentModel.JobRscSetName);
            _factory.ShowDialog((result, list) =>
            {
                if (list == null) return;
                // Entry 0 is the profile name and entry 1 its kind; a list shorter than two is
                // ignored.
                var profile = (List<string>)list;

                if (profile.Count >= 2)
                {
                    this._viewModel.CmykProfileName = profile[0];

                    // Only "ICC" and "Colorimetry" change the stored type, to "0" and "1"; any
                    // other kind keeps the old type while the name is still replaced.
                    switch (profile[1])
                    {
                        case "ICC":
                            {
                                this._viewModel.Model.CmykImageProfileType = "0";
                            }
                            break;
                        case "Colorimetry":
                            {
                                this._viewModel.Model.CmykImageProfileType = "1";
                            }
                            break;
                    }
                }
            }, (CommonInfoEnum.COMM_PRFILE_TYPE)int.Parse(_viewModel.Model.CmykImageProfileType), this._viewModel.CmykProfileName);
        }
    }
}
