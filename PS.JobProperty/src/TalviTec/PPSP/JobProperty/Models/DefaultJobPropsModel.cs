/*
 * Loads the default job properties for a template job and stores them as the defaults. Load asks
 * the queue service for template properties, then builds the paper size collection and converts
 * the properties before saving the result as DefaultPropertyDict. When LCDS is enabled, it fetches
 * a second set and saves it as DefaultLcdsPropertyDict; otherwise both defaults hold the same
 * dictionary. Each step runs inside the previous step's callback, so the order is fixed.
 * Initialize repeats the first stage from a supplied dictionary, with no service call and no
 * completion callback.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// 印刷ジョブのプロパティのデフォルトデータの状態を表すクラスです。
    /// </summary>
    public class DefaultJobPropsModel : JobPropsBaseModel
    {
        /// <summary>
        /// 印刷ジョブ情報を読み込む
        /// </summary>
        /// <param name="completed">コールバック</param>
        public override void Load(Action<bool> completed)
        {
            this.OptionKind = PrintOptionKind.Template;

            // A new dictionary is built on each call, so adding "CallLcdsDefault" later in the
            // same call cannot hit a key that is already there.
            PropDict setting = new PropDict();
            setting.Add("CallPath", false);
            setting.Add("CallDefault", true);

            setting.Add("Name", "");
            setting.Add("RscSet", "");
            setting.Add("VpType", "");

            ServiceLocator.Queue.GetTemplateJobProps(setting, (res1, props) =>
            {
                // Only ServiceResult.ERROR stops the load; any other result goes on.
                if (res1.Equals(ServiceResult.ERROR))
                {
                    TalviTec.PPSP.Foundation.Logger.Error("GetTemplateJobProps result={0}", res1);
                    completed(false);
                    return;
                }
                _originalDict = props;
                _modifiedDict = new PropDict();
                InitializePaperSizeCollection((res2) =>
                {
                    ConvertPropertyFromServiceGetter((res3) =>
                    {
                        // FittingUI is set after the conversion has finished, so the stored
                        // defaults always carry true.
                        _originalDict.Set("FittingUI", true);
                        DefaultPropertyDict = _originalDict;

                        if (SystemConfiguration.Current.Enable_LCDS)
                        {

                            setting.Add("CallLcdsDefault", true);
                            ServiceLocator.Queue.GetTemplateJobProps(setting, (res4, props2) =>
                            {
                                if (res4.Equals(ServiceResult.ERROR))
                                {
                                    TalviTec.PPSP.Foundation.Logger.Error("GetTemplateJobProps result={0}", res4);
                                    completed(false);
                                    return;
                                }
                                // Replacing _originalDict leaves the model holding the LCDS set,
                                // while DefaultPropertyDict still refers to the first dictionary.
                                _originalDict = props2;
                                _modifiedDict = new PropDict();
                                ConvertPropertyFromServiceGetter((res5) =>
                                {
                                    DefaultLcdsPropertyDict = _originalDict;
                                    completed(true);
                                });
                            });
                        }
                        else
                        {
                            DefaultLcdsPropertyDict = _originalDict;
                            completed(true);
                        }
                    });
                });
            });
        }

        public void Initialize(PropDict props)
        {
            _originalDict = props;
            _modifiedDict = new PropDict();
            // The result flags res2 and res3 are ignored here, just as in Load.
            InitializePaperSizeCollection((res2) =>
            {
                ConvertPropertyFromServiceGetter((res3) =>
                {
                    _originalDict.Set("FittingUI", true);
                    DefaultPropertyDict = _originalDict;
                });
            });
        }
    }
}
