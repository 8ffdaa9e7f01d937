/*
 * Loads five summary display settings (two column flags, filter type, memory state and first tab)
 * into a dialog model and writes changes back to one of two stores. When the theme is not Classic
 * and the dialog was not opened from the driver or drop utility, values come from the job's own
 * summary dictionary and are saved through a user-info service call. Otherwise they come from
 * application settings, where the two column flags are packed as a comma-separated pair. Load must
 * run before Apply because it creates both dictionaries that Apply reads and merges.
 */
using System;
using System.Windows;

using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.JobProperty.Summary.Models
{
    /// <summary>
    /// 概要サマリー項目ダイアログのモデルクラス。
    /// </summary>
    public class SummaryColumnModel : PropsDialogModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="factory">ファクトリ</param>
        public SummaryColumnModel(SummaryColumnDialogFactory factory, PropDict summary)
        {
            _factory = factory;
            _summary = summary;
            // Any theme other than Classic counts as the new UI; together with IsClientUI this
            // picks the store used by both Load and Apply.
            _isNewUI = (SystemConfiguration.Current.Theme == ThemeType.Classic ? false : true);
        }


        #region プロパティ

        /// <summary>
        /// クライアント操作時のフラグ。
        /// </summary>
        public bool IsClientUI
        {
            get
            {
                // Driver and DropUtility count as client-side, so these callers use application
                // settings even under the new UI.
                return (_factory.OptionKind == PrintOptionKind.Driver || _factory.OptionKind == PrintOptionKind.DropUtility);
            }
        }

        /// <summary>
        /// Lcds又はiPDSのフラグ。
        /// </summary>
        public bool IsLcdsOrIpds
        {
            get
            {
                return (_factory.DataType == CommonInfoEnum.COMM_INPUT_FILE.LCDS || _factory.DataType == CommonInfoEnum.COMM_INPUT_FILE.IPDS);
            }
        }

        /// <summary>
        /// テンプレートのフラグ。
        /// </summary>
        public bool IsTemplate
        {
            get
            {
                return _factory.OptionKind == PrintOptionKind.Template;
            }
        }

        /// <summary>
        /// 編集の有無。
        /// </summary>
        public bool ModifiedEnabled
        {
            get
            {
                return Get<bool>("ModifiedEnabled");
            }
            set
            {
                Set<bool>("ModifiedEnabled", value);
            }
        }

        /// <summary>
        /// 設定の有無。
        /// </summary>
        public bool IsNotDefaultEnabled
        {
            get
            {
                return Get<bool>("IsNotDefaultEnabled");
            }
            set
            {
                Set<bool>("IsNotDefaultEnabled", value);
            }
        }

        /// <summary>
        /// サマリーフィルター表示の有無。
        /// </summary>
        public string SummaryFilterType
        {
            get
            {
                return Get<string>("SummaryFilterType");
            }
            set
            {
                Set<string>("SummaryFilterType", value);
            }
        }

        /// <summary>
        /// メモリ保持状態。
        /// </summary>
        public bool MemoryPreState
        {
            get
            {
                // The property name differs from its dictionary key; Load and Apply use the key
                // "JobPropMemoryPreState".
                return Get<bool>("JobPropMemoryPreState");
            }
            set
            {
                Set<bool>("JobPropMemoryPreState", value);
            }
        }

        /// <summary>
        /// 先頭タブ。
        /// </summary>
        public string JobPropFirstTab
        {
            get
            {
                return Get<string>("JobPropFirstTab");
            }
            set
            {
                Set<string>("JobPropFirstTab", value);
            }
        }

        #endregion

        #region 公開関数

        /// <summary>
        /// ロード処理。
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Both dictionaries are recreated on every Load, so edits from any earlier session are
            // discarded.
            _originalDict = new PropDict();
            _modifiedDict = new PropDict();
            if (_isNewUI && !IsClientUI)
            {
                // With a null summary, or a key absent from it, the matching key is simply left
                // out of the original dictionary.
                if (_summary != null)
                {
                    if (_summary.Contains("ModifiedEnabled"))
                    {
                        _originalDict.Add<bool>("ModifiedEnabled", _summary.Get<bool>("ModifiedEnabled"));
                    }
                    if (_summary.Contains("IsNotDefaultEnabled"))
                    {
                        _originalDict.Add<bool>("IsNotDefaultEnabled", _summary.Get<bool>("IsNotDefaultEnabled"));
                    }
                    if (_summary.Contains("SummaryFilterType"))
                    {
                        _originalDict.Add<string>("SummaryFilterType", _summary.Get<string>("SummaryFilterType"));
                    }
                    if (_summary.Contains("JobPropMemoryPreState"))
                    {
                        _originalDict.Add<bool>("JobPropMemoryPreState", _summary.Get<bool>("JobPropMemoryPreState"));
                    }
                    if (_summary.Contains("JobPropFirstTab"))
                    {
                        _originalDict.Add<string>("JobPropFirstTab", _summary.Get<string>("JobPropFirstTab"));
                    }
                }
                // The callback runs synchronously with true; no failure is reported from this
                // path.
                completed(true);
            }
            else
            {
                // The setting must hold at least two comma-separated parts, and only "1" reads as
                // true: "1,0" gives ModifiedEnabled true and IsNotDefaultEnabled false.
                string[] values = AppSettings.Current.SummaryColumnSetting.Split(',');
                _originalDict.Add<bool>("ModifiedEnabled", values[0] == "1");
                _originalDict.Add<bool>("IsNotDefaultEnabled", values[1] == "1");
                _originalDict.Add<string>("SummaryFilterType", AppSettings.Current.SummaryFilterType);
                _originalDict.Add<bool>("JobPropMemoryPreState", AppSettings.Current.JobPropMemoryPreState);
                _originalDict.Add<string>("JobPropFirstTab", AppSettings.Current.JobPropFirstTab);
                completed(true);
            }
        }

        /// <summary>
        /// 適用処理。
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // An unchanged dialog reports success without touching any store or the factory.
            if (!Modified)
            {
                completed(true);
                return;
            }

            bool isUpdateSvr = false;
            string svrColumnSetting = null;
            // Only the two column flags set this; filter type, memory state and first tab changes
            // leave it false.
            if (_modifiedDict.Contains("ModifiedEnabled") ||
                _modifiedDict.Contains("IsNotDefaultEnabled"))
            {
                isUpdateSvr = true;
            }

            if (_isNewUI && !IsClientUI)
            {
                if (isUpdateSvr)
                {
                    // Rebuilds the same pair format Load parses, e.g. true and false give "1,0";
                    // only this branch fills it, so the other branch passes null to the factory.
                    svrColumnSetting = (ModifiedEnabled ? "1" : "0") + "," + (IsNotDefaultEnabled ? "1" : "0");
                }
                if (_modifiedDict != null)
                {
                    // Merging the changes into the loaded values means the dictionary sent below
                    // holds every loaded key, not only the changed ones.
                    _originalDict.Merge(_modifiedDict);
                    if (_summary != null)
                    {
                        // Copies the merged values into the job's summary dictionary so they are
                        // present the next time Load reads it.
                        _summary.Merge(_originalDict);
                    }

                    PropDict base_set_data = new PropDict();
                    // The request carries the current logon level and user name beside the merged
                    // settings under "SummaryColumnInfo".
                    base_set_data.Add<uint>("LogonLevel", (uint)SystemState.LogonState.CurrentLevel);
                    base_set_data.Add<string>("LogonUser", SystemState.LogonState.CurrentUserName);
                    base_set_data.Add<PropDict>("SummaryColumnInfo", _originalDict);
                    // The callback only shows an error message; completed(true) at the end runs
                    // without waiting for this result.
                    ServiceLocator.General.SetUserInfo(base_set_data, (res, ret) =>
                    {
                        if (ret != ServiceResult.OK)
                        {
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        }
                    });
                }
            }
            else
            {
                if (isUpdateSvr)
                {
                    AppSettings.Current.SummaryColumnSetting = (ModifiedEnabled ? "1" : "0") + "," + (IsNotDefaultEnabled ? "1" : "0");
                }
                if (_modifiedDict.Contains("JobPropMemoryPreState"))
                {
                    AppSettings.Current.JobPropMemoryPreState = MemoryPreState;
                    // Switching memory state off also calls
                    // JobPropsBaseModel.InitializeJobPropPreState after the setting is stored.
                    if (!MemoryPreState)
                    {
                        JobPropsBaseModel.InitializeJobPropPreState();
                    }
                }
                if (_modifiedDict.Contains("JobPropFirstTab"))
                {
                    AppSettings.Current.JobPropFirstTab = JobPropFirstTab;
                    // The new first tab is both stored and handed to JobPropsBaseModel right away.
                    JobPropsBaseModel.ChangeFirstTab(JobPropFirstTab);
                }
                if (_modifiedDict.Contains("SummaryFilterType"))
                {
                    AppSettings.Current.SummaryFilterType = SummaryFilterType;
                }
            }

            // Called in both branches; isUpdateSvr tells the factory whether a column flag changed
            // even when the setting string is null.
            _factory.SetFactoryProps(svrColumnSetting, isUpdateSvr);
            completed(true);
        }

        #endregion

        #region メンバー変数

        /// <summary>
        /// SummaryColumnDialogFactoryクラスの参照。
        /// </summary>
        private SummaryColumnDialogFactory _factory;

        /// <summary>
        /// 自身のジョブがサーバへ送信したプロパティ。
        /// </summary>
        private PropDict _summary;

        /// <summary>
        /// ハンビ風UIのフラグ。
        /// </summary>
        private bool _isNewUI;

        #endregion
    }
}
