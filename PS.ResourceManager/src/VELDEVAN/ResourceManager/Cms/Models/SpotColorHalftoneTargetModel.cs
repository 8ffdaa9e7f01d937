/*
 * Drives a dialog that edits three tint targets derived from one spot colour given in Lab. The
 * constructor keeps a rounded copy of the incoming TintTargetInfo. Load fills the base Lab text
 * and computes each target's Lab from its percentage with Calculate, replacing these with saved
 * values when any target was enabled. It then fetches CMYK previews for the base colour and the
 * three targets through the print service. All preview requests share labValueList and the
 * IsLabChanging busy flag, and Apply waits on them through IsApplyRun. ApplyEditData checks the
 * targets, writes them back into the copy and passes it to the factory.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>網点Target編集プロパティ ダイアログモデルを提供します。</summary>
    public class SpotColorHalftoneTargetModel : PropsDialogModel
    {
        /// <summary>
        /// Selects which swatch receives a CMYK preview. Rect is the base spot colour.
        /// </summary>
        public enum ChangedColorEnum
        {
            /// <summary>
            /// Only the identity of each member matters. SpotGetCMYKColorInfo sends First, Second
            /// and Third to their own swatch properties and any other value, Rect included, to
            /// RectChangedColor.
            /// </summary>
            First = 1,
            Second = 2,
            Third = 3,
            Rect = 4,
        }
        /// <summary>
        /// The dialog's view is reached through this factory so that the deferred apply can close
        /// it.
        /// </summary>
        private SpotColorHalftoneTargetFactory _spotColorHalftoneTargetFactory;

        /// <summary>
        /// Holds an empty string at construction, and no method here reads or writes it.
        /// </summary>
        public string editTargetTextValue = string.Empty;

        /// <summary>
        /// Set to true only by the Error branch of SpotGetCMYKColorInfo and cleared at the start of
        /// Load. Load's failure path reads it to choose between the missing-resource message and
        /// the generic service error.
        /// </summary>
        public bool _isRscNotExistFlg = false;

        /// <summary>
        /// The base Lab values are copied from EditLAB by SetPropertis and keep 0 when EditLAB has
        /// fewer than three entries. LabtoRectColor sends them for the base swatch.
        /// </summary>
        public double editLValue;
        public double editAValue;
        public double editBValue;
        /// <summary>
        /// These are the outputs of Calculate. Every call overwrites all three, so a caller must
        /// copy them before the next call, as SetPropertis does for each target in turn.
        /// </summary>
        public double new_L;
        public double new_a;
        public double new_b;

        /// <summary>有効桁数を提供します。</summary>
        private uint DECIMAL_DIGITS = 2u;
        /// <summary>改行を提供します。</summary>
        private const char CRLF = '\n';
        /// <summary>半角スペース</summary>
        private const char HALF_SPACE = ' ';
        /// <summary>％表記を提供します。</summary>
        private const string STRING_PRECENT = "%";
        /// <summary>初期配色を提供します。</summary>
        private const string INITIAL_COLOR = "0.00,0.00,0.00";
        /// <summary>桁区切り文字を提供します。</summary>
        private const char COMMA = ',';

        /// <summary>0％値を提供します。</summary>
        private const int MINVALUE_0 = 0;
        /// <summary>0値を提供します。</summary>
        private const double MINVALUE_DOUBLE = 0.0;
        /// <summary>初期1値を提供します。</summary>
        private const int INITVALUE_75 = 75;
        /// <summary>初期2値を提供します。</summary>
        private const int INITVALUE_50 = 50;
        /// <summary>初期3値を提供します。</summary>
        private const int INITVALUE_25 = 25;
        /// <summary>基準値を提供します。</summary>
        private const double BASE_VALUE = 95.00;
        /// <summary>パーセントを提供します。</summary>
        private const int PRENCENT_HUNDRED = 100;
        /// <summary>ラブ存在しない値を提供します。</summary>
        private const int LABEXIST = 3;


        /// <summary>色校正先プロパティを提供します。</summary>
        private TintTargetInfo _tintTargetInfo;


        /// <summary>Spot色編集L*値を提供します。</summary>
        private string _spotColorEditLValue = String.Empty;
        /// <summary>Spot色編集L*値を取得ます。/プロパティを更新します。</summary>
        public string SpotColorEditLValue
        {
            // Holds the base L* as text formatted to two decimals. Calculate parses this text
            // back, so it must stay a number that double.Parse accepts.
            get { return _spotColorEditLValue; }
            // This setter notifies on every assignment, even when the text is unchanged.
            set { _spotColorEditLValue = value; OnPropertyChanged("SpotColorEditLValue"); }
        }

        /// <summary>Spot色編集a*値を提供します。</summary>
        private string _spotColorEditAValue = String.Empty;
        /// <summary>Spot色編集a*値を取得ます。/プロパティを更新します。</summary>
        public string SpotColorEditAValue
        {
            // Holds the base a* text. Like the L* text, Calculate parses it as a number.
            get { return _spotColorEditAValue; }
            set { _spotColorEditAValue = value; OnPropertyChanged("SpotColorEditAValue"); }
        }

        /// <summary>Spot色編集b*値を提供します。</summary>
        private string _spotColorEditBValue = String.Empty;
        /// <summary>Spot色編集b*値を取得ます。/プロパティを更新します。</summary>
        public string SpotColorEditBValue
        {
            // Holds the base b* text, with the same parsing rule as L* and a*.
            get { return _spotColorEditBValue; }
            set { _spotColorEditBValue = value; OnPropertyChanged("SpotColorEditBValue"); }
        }

        /// <summary>変色配色値を提供します。</summary>
        private string _rectChangedColor = INITIAL_COLOR;
        /// <summary>変色配色値を取得ます。/プロパティを更新します。</summary>
        public string RectChangedColor
        {
            // The text comes from the spotColorManager_CMYK_Value resource format, filled with
            // four two-decimal components.
            get { return _rectChangedColor; }
            // A notification is raised only on a real change, so rewriting the same CMYK text does
            // not refresh the swatch.
            set { if (value != _rectChangedColor) { _rectChangedColor = value; OnPropertyChanged("RectChangedColor"); } }
        }




        /// <summary>色編集ターゲット1構成　%値を提供します。</summary>
        private int _firstPrencentValue = INITVALUE_75;
        /// <summary>色編集ターゲット1構成　%値を取得ます。/プロパティを更新します。</summary>
        public int FirstPrencentValue
        {
            // Starts at 75. SetLABValue replaces it with the saved percentage when saved data
            // exists.
            get { return _firstPrencentValue; }
            // The setter only stores the value and notifies. Recomputing the Lab values for a new
            // percentage requires a separate call to Calculate.
            set { _firstPrencentValue = value; OnPropertyChanged("FirstPrencentValue"); }
        }

        /// <summary>色編集ターゲット1構成　L*値を提供します。</summary>
        private double _firstLValue;
        /// <summary>色編集ターゲット1構成　L*値を取得ます。/プロパティを更新します。</summary>
        public double FirstLValue
        {
            // Kept as a double here but narrowed to float when queued for a preview request.
            get { return _firstLValue; }
            set { _firstLValue = value; OnPropertyChanged("FirstLValue"); }
        }

        /// <summary>色編集ターゲット1構成　a*値を提供します。</summary>
        private double _firstAValue;
        /// <summary>色編集ターゲット1構成　a*値を取得ます。/プロパティを更新します。</summary>
        public double FirstAValue
        {
            get { return _firstAValue; }
            set { _firstAValue = value; OnPropertyChanged("FirstAValue"); }
        }

        /// <summary>色編集ターゲット1構成　b*値を提供します。</summary>
        private double _firstBValue;
        /// <summary>色編集ターゲット1構成　b*値を取得ます。/プロパティを更新します。</summary>
        public double FirstBValue
        {
            get { return _firstBValue; }
            set { _firstBValue = value; OnPropertyChanged("FirstBValue"); }
        }

        /// <summary>色編集ターゲット1構成　配色値を提供します。</summary>
        private string _firstRectChangedColor = INITIAL_COLOR;
        /// <summary>色編集ターゲット1構成　配色値を取得ます。/プロパティを更新します。</summary>
        public string FirstRectChangedColor
        {
            get { return _firstRectChangedColor; }
            // Written only from a successful preview reply whose queue head is tagged First.
            set { if (value != _firstRectChangedColor) { _firstRectChangedColor = value; OnPropertyChanged("FirstRectChangedColor"); } }
        }

        /// <summary>色編集ターゲット1構成　ターゲットチェック値を提供します。</summary>
        private bool _firstTarget = false;
        /// <summary>色編集ターゲット1構成　ターゲットチェック値を取得ます。/プロパティを更新します。</summary>
        public bool FirstTarget
        {
            // An enabled target must have a non-zero percentage that differs from every other
            // enabled target, or ApplyEditData rejects the save.
            get { return _firstTarget; }
            // GetTargetProperty reads this to decide whether the first target gets a line in the
            // summary text.
            set { _firstTarget = value; OnPropertyChanged("FirstTarget"); }
        }


        /// <summary>色編集ターゲット2構成　%値を提供します。</summary>
        private int _secondPrencentValue = INITVALUE_50;
        /// <summary>色編集ターゲット2構成　%値を取得ます。/プロパティを更新します。</summary>
        public int SecondPrencentValue
        {
            // Starts at 50. As with the first target, saved data can replace it.
            get { return _secondPrencentValue; }
            set { _secondPrencentValue = value; OnPropertyChanged("SecondPrencentValue"); }
        }

        /// <summary>色編集ターゲット2構成　L*値を提供します。</summary>
        private double _secondLValue;
        /// <summary>色編集ターゲット2構成　L*値を取得ます。/プロパティを更新します。</summary>
        public double SecondLValue
        {
            // Filled by Calculate at the second percentage, or taken from SecondLABValue when
            // saved values are loaded.
            get { return _secondLValue; }
            set { _secondLValue = value; OnPropertyChanged("SecondLValue"); }
        }

        /// <summary>色編集ターゲット2構成　a*値を提供します。</summary>
        private double _secondAValue;
        /// <summary>色編集ターゲット2構成　a*値を取得ます。/プロパティを更新します。</summary>
        public double SecondAValue
        {
            get { return _secondAValue; }
            set { _secondAValue = value; OnPropertyChanged("SecondAValue"); }
        }

        /// <summary>色編集ターゲット2構成　b*値を提供します。</summary>
        private double _secondBValue;
        /// <summary>色編集ターゲット2構成　b*値を取得ます。/プロパティを更新します。</summary>
        public double SecondBValue
        {
            get { return _secondBValue; }
            set { _secondBValue = value; OnPropertyChanged("SecondBValue"); }
        }

        /// <summary>色編集ターゲット2構成　配色値を提供します。</summary>
        private string _secondRectChangedColor = INITIAL_COLOR;
        /// <summary>色編集ターゲット2構成　配色値を取得ます。/プロパティを更新します。</summary>
        public string SecondRectChangedColor
        {
            get { return _secondRectChangedColor; }
            // Written only from a successful preview reply tagged Second.
            set { if (value != _secondRectChangedColor) { _secondRectChangedColor = value; OnPropertyChanged("SecondRectChangedColor"); } }
        }

        /// <summary>色編集ターゲット2構成　ターゲットチェック値を提供します。</summary>
        private bool _secondTarget = false;
        /// <summary>色編集ターゲット2構成　ターゲットチェック値を取得ます。/プロパティを更新します。</summary>
        public bool SecondTarget
        {
            get { return _secondTarget; }
            // When this is enabled, ApplyEditData compares its percentage with the first target's.
            set { _secondTarget = value; OnPropertyChanged("SecondTarget"); }
        }


        /// <summary>色編集ターゲット3構成　%値を提供します。</summary>
        private int _thirdPrencentValue = INITVALUE_25;
        /// <summary>色編集ターゲット3構成　%値を取得ます。/プロパティを更新します。</summary>
        public int ThirdPrencentValue
        {
            // Starts at 25 and may be replaced by saved data.
            get { return _thirdPrencentValue; }
            set { _thirdPrencentValue = value; OnPropertyChanged("ThirdPrencentValue"); }
        }

        /// <summary>色編集ターゲット3構成　L*値を提供します。</summary>
        private double _thirdLValue;
        /// <summary>色編集ターゲット3構成　L*値を取得ます。/プロパティを更新します。</summary>
        public double ThirdLValue
        {
            // Filled by Calculate at the third percentage, or taken from ThirdLABValue when saved
            // values are loaded.
            get { return _thirdLValue; }
            set { _thirdLValue = value; OnPropertyChanged("ThirdLValue"); }
        }

        /// <summary>色編集ターゲット3構成　a*値を提供します。</summary>
        private double _thirdAValue;
        /// <summary>色編集ターゲット3構成　a*値を取得ます。/プロパティを更新します。</summary>
        public double ThirdAValue
        {
            get { return _thirdAValue; }
            set { _thirdAValue = value; OnPropertyChanged("ThirdAValue"); }
        }

        /// <summary>色編集ターゲット3構成　b*値を提供します。</summary>
        private double _thirdBValue;
        /// <summary>色編集ターゲット3構成　b*値を取得ます。/プロパティを更新します。</summary>
        public double ThirdBValue
        {
            get { return _thirdBValue; }
            set { _thirdBValue = value; OnPropertyChanged("ThirdBValue"); }
        }

        /// <summary>色編集ターゲット3構成　配色値を提供します。</summary>
        private string _thirdRectChangedColor = INITIAL_COLOR;
        /// <summary>色編集ターゲット3構成　配色値を取得ます。/プロパティを更新します。</summary>
        public string ThirdRectChangedColor
        {
            get { return _thirdRectChangedColor; }
            // Written only from a successful preview reply tagged Third.
            set { if (value != _thirdRectChangedColor) { _thirdRectChangedColor = value; OnPropertyChanged("ThirdRectChangedColor"); } }
        }

        /// <summary>色編集ターゲット3構成　ターゲットチェック値を提供します。</summary>
        private bool _thirdTarget = false;
        /// <summary>色編集ターゲット3構成　ターゲットチェック値を取得ます。/プロパティを更新します。</summary>
        public bool ThirdTarget
        {
            get { return _thirdTarget; }
            // When this is enabled, ApplyEditData compares its percentage with those of both
            // earlier enabled targets.
            set { _thirdTarget = value; OnPropertyChanged("ThirdTarget"); }
        }

        /// <summary>
        /// A queue of pending preview requests. Index 0 is the one currently sent to the print
        /// service.
        /// </summary>
        public List<SpotColorValue> labValueList = new List<SpotColorValue>();

        /// <summary>
        /// Each instance is one queued preview request: the Lab to send, the swatch to fill and the
        /// time it was queued.
        /// </summary>
        public struct SpotColorValue
        {
            /// <summary>
            /// The enqueue time is used to drop values superseded while a request was running.
            /// </summary>
            public DateTime startTime;
            /// <summary>
            /// The Lab components are narrowed to float when the entry is built in SetLABValueList.
            /// </summary>
            public float lValue;
            public float aValue;
            public float bValue;
            /// <summary>
            /// Decides which swatch property receives the reply while this entry is at the head of
            /// the queue.
            /// </summary>
            public ChangedColorEnum changedColor;
        }

        /// <summary>
        /// Set to true when each preview request starts and cleared when a success or non-Error
        /// failure reply arrives.
        /// </summary>
        private bool _isLabChanging = false;
        /// <summary>Lab値取得中か否かを取得または設定します。</summary>
        public bool IsLabChanging
        {
            // Apply reads this to decide whether the save must wait for the preview in flight.
            get { return _isLabChanging; }
            // Each write raises a notification, so views bound to this flag see every change of
            // the busy state.
            set { _isLabChanging = value; OnPropertyChanged("IsLabChanging"); }
        }

        /// <summary>
        /// Set to true by Apply only while a preview is in flight, and consumed and reset by the
        /// next successful preview reply.
        /// </summary>
        private bool _isApplyRun = false;
        /// <summary>適応ボタン実行中か否かを取得または設定します。</summary>
        public bool IsApplyRun
        {
            // SpotGetCMYKColorInfo checks this after each successful reply to see whether a
            // deferred save is waiting.
            get { return _isApplyRun; }
            // This setter notifies on every write, like the other flags here.
            set { _isApplyRun = value; OnPropertyChanged("IsApplyRun"); }
        }

        /// <summary>
        /// 色補正先の編集で用いるコンストラクタです。
        /// </summary>
        /// <param name="factory">プロパティダイアログファクトリ</param>
        /// <param name="tintTargetinfo">色補正先情報</param>
        public SpotColorHalftoneTargetModel(SpotColorHalftoneTargetFactory factory, TintTargetInfo tintTargetinfo)
        {
            // The factory is kept both to receive the saved info in ApplyEditData and to close its
            // DialogView after a deferred save.
            _spotColorHalftoneTargetFactory = factory;
            // The rounded copy is taken here so that saved values compare and display with the
            // same precision as the dialog.
            _tintTargetInfo = RoundingTargetInfo(tintTargetinfo);

        }

        //--------------------------------------------------------------
        #region PropsDialogModel members

        /// <summary>プロパティを初期化します。</summary>
        public override void Load(Action<bool> completed)
        {
            // Clearing the flag first means only this Load's own requests can choose the
            // missing-resource message.
            _isRscNotExistFlg = false;
            // This must run before the previews are fetched, because the preview chain reads the
            // Lab values it fills.
            SetPropertis();

            // The callback receives false as soon as any of the four preview requests fails.
            SetLabtoRectColor( delegate(bool result) {
                if (!result)
                {
                    // A missing spot colour resource is fatal. After the user dismisses the
                    // message, SpotEnd is sent and completed is reported from inside that
                    // callback.
                    if (_isRscNotExistFlg)
                    {
                        // The message id selects the missing-resource text. The delegate runs once
                        // the user dismisses the message.
                        AsyncMessage.ShowErrorMessage(delegate(object send, AsyncMessageNotifyEventArgs e)
                        {
                            PropDict args = new PropDict();
                            // SpotEnd is sent with only the ClientUniqueID from
                            // SystemConfiguration.
                            args.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
                            //SpotEnd
                            ResourceProxy.SpotEnd(args, delegate(ResourceResult ret, PropDict resultDict)
                            {
                                // A failed SpotEnd is only logged, and Load still reports its own
                                // result.
                                if (ret != ResourceResult.OK)
                                {
                                    Logger.Error("SpotEnd failed.");
                                }
                            });
                            // Load's completion is reported right after SpotEnd is sent, without
                            // waiting for its reply.
                            completed(result);

                        }, "spotColor_preference_notExist_notContinue_error");

                    }
                    else
                    {
                        // For any other failure a generic service error is shown with no callback,
                        // and false is reported at once.
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        completed(result);
                    }

                    return;
                }

                // Reached only when all four previews succeeded, so true is reported here.
                completed(result);
            });


        }

        /// <summary>Lab to RectColorを設定します。</summary>
        private void SetLabtoRectColor( Action<bool> completed)
        {
            // The four previews are fetched strictly one after another: base, then first, second
            // and third. loadFlag true makes each request remove only its own entry, and the first
            // failure stops the chain with false.
            LabtoRectColor(editLValue, editAValue, editBValue, ChangedColorEnum.Rect, delegate(bool res)
            {
                // Each step starts only after the previous request has answered, so the swatches
                // fill in the order base, first, second, third.
                if (res)
                {

                    // The target Lab used here is whatever SetPropertis left: either calculated
                    // from the percentage or loaded from saved data.
                    LabtoRectColor(FirstLValue, FirstAValue, FirstBValue, ChangedColorEnum.First, delegate(bool resFir)
                    {
                        if (resFir)
                        {
                            // This step runs only after the first target's preview succeeded.
                            LabtoRectColor(SecondLValue, SecondAValue, SecondBValue, ChangedColorEnum.Second, delegate(bool resSec){
                                if (resSec)
                                {
                                    // This is the last link. Its result decides the whole chain,
                                    // and that result reaches Load.
                                    LabtoRectColor(ThirdLValue, ThirdAValue, ThirdBValue, ChangedColorEnum.Third, delegate(bool resThir)
                                    {
                                        if (resThir)
                                        {
                                            // True is reported only after all four replies were
                                            // OK.
                                            completed(true);
                                        }
                                        else
                                        {
                                            completed(false);
                                        }
                                    }, true);
                                }
                                else
                                {
                                    completed(false);
                                }
                            }, true);
                        }
                        else
                        {
                            completed(false);
                        }
                    }, true);
                }
                else
                {
                    completed(false);
                }
            }, true);

        }

        /// <summary>プロパティを初期化します。</summary>
        private void SetPropertis()
        {
            //色補正先 Spot色値, %値, 色補正 (TargetTextは配色を作成後に作成する)
            if (_tintTargetInfo.EditLAB != null && _tintTargetInfo.EditLAB.Count >= LABEXIST)
            {
                // The order in EditLAB is L*, a*, b*. Fewer than three entries leave the fields at
                // their current values.
                editLValue = _tintTargetInfo.EditLAB[0];
                editAValue = _tintTargetInfo.EditLAB[1];
                editBValue = _tintTargetInfo.EditLAB[2];
            }
            // The fields are formatted to two decimals for display, and this text is also the
            // input that Calculate reads.
            SpotColorEditLValue = InternationalPreference.Current.ConvertNumFormat(editLValue, DECIMAL_DIGITS);
            SpotColorEditAValue = InternationalPreference.Current.ConvertNumFormat(editAValue, DECIMAL_DIGITS);
            SpotColorEditBValue = InternationalPreference.Current.ConvertNumFormat(editBValue, DECIMAL_DIGITS);

            //Lab値再計算を行う
            Calculate(double.Parse(FirstPrencentValue.ToString()));
            // At this point the percentages are still the starting values 75, 50 and 25. Saved
            // percentages are loaded afterwards by SetLABValue.
            FirstLValue = new_L;
            FirstAValue = new_a;
            FirstBValue = new_b;

            Calculate(double.Parse(SecondPrencentValue.ToString()));
            // The second target's result is copied before Calculate runs again and overwrites
            // new_L, new_a and new_b.
            SecondLValue = new_L;
            SecondAValue = new_a;
            SecondBValue = new_b;

            Calculate(double.Parse(ThirdPrencentValue.ToString()));
            // The third target's result is copied in the same way as the first two.
            ThirdLValue = new_L;
            ThirdAValue = new_a;
            ThirdBValue = new_b;

            //LAB値に入力チェックがあれば、入力チェックのLAB値をセットする
            if (_tintTargetInfo.IsTintEnabled[0] || _tintTargetInfo.IsTintEnabled[1] || _tintTargetInfo.IsTintEnabled[2])
            {
                // This reads the first three entries of IsTintEnabled directly, so that list must
                // hold at least three items here.
                SetLABValue();
            }
        }

        /// <summary>色編集ターゲット値を設定します。</summary>
        private void SetLABValue()
        {
            // Each group is replaced only when its list has at least three entries. Otherwise the
            // value calculated for that target stays.
            if (_tintTargetInfo.FirstLABValue != null && _tintTargetInfo.FirstLABValue.Count >= LABEXIST)
            {
                FirstLValue = _tintTargetInfo.FirstLABValue[0];
                FirstAValue = _tintTargetInfo.FirstLABValue[1];
                FirstBValue = _tintTargetInfo.FirstLABValue[2];
            }

            if (_tintTargetInfo.SecondLABValue != null && _tintTargetInfo.SecondLABValue.Count >= LABEXIST)
            {
                SecondLValue = _tintTargetInfo.SecondLABValue[0];
                SecondAValue = _tintTargetInfo.SecondLABValue[1];
                SecondBValue = _tintTargetInfo.SecondLABValue[2];
            }

            if (_tintTargetInfo.ThirdLABValue != null && _tintTargetInfo.ThirdLABValue.Count >= LABEXIST)
            {
                ThirdLValue = _tintTargetInfo.ThirdLABValue[0];
                ThirdAValue = _tintTargetInfo.ThirdLABValue[1];
                ThirdBValue = _tintTargetInfo.ThirdLABValue[2];
            }

            // The enabled flags are restored from the same saved list that SetPropertis checked.
            if (_tintTargetInfo.IsTintEnabled != null && _tintTargetInfo.IsTintEnabled.Count >= LABEXIST)
            {
                FirstTarget = _tintTargetInfo.IsTintEnabled[0];
                SecondTarget = _tintTargetInfo.IsTintEnabled[1];
                ThirdTarget = _tintTargetInfo.IsTintEnabled[2];
            }

            if (_tintTargetInfo.PrencentValue != null && _tintTargetInfo.PrencentValue.Count >= LABEXIST)
            {
                // The cast does not drop a fraction because RoundingTargetInfo has already rounded
                // the percentages to whole numbers. The new percentages do not trigger a new
                // Calculate, so the saved Lab stays as loaded.
                FirstPrencentValue = (int)_tintTargetInfo.PrencentValue[0];
                SecondPrencentValue = (int)_tintTargetInfo.PrencentValue[1];
                ThirdPrencentValue = (int)_tintTargetInfo.PrencentValue[2];
            }
        }

        /// <summary>計算処理を行います。</summary>
        public void Calculate( double prencentValue)
        {
            //0～75%３行とも同じ処理の計算を行う
            //(95.00 - εL )×％÷ 100 ＝εΔL
            //εC × ％÷ 100 ＝εΔC
            //εH×% ÷100＝εΔH
            //表示用L* ＝95.00 -εΔL
            //表示用C* ＝εΔC
            //表示用H* ＝εΔH

            //EditLAB値取得
            double editLValue = double.Parse(SpotColorEditLValue);
            // These locals hide the fields of the same names. The values come from the formatted
            // text, so they already carry the two-decimal rounding.
            double editAValue = double.Parse(SpotColorEditAValue);
            double editBValue = double.Parse(SpotColorEditBValue);

            //(95.00 - εL )×％÷ 100 ＝εΔL
            double deltaLValue = BASE_VALUE - (BASE_VALUE - editLValue) * (prencentValue / PRENCENT_HUNDRED);
            // Each result is rounded to DECIMAL_DIGITS by formatting and reparsing.
            new_L = double.Parse(InternationalPreference.Current.ConvertNumFormat(deltaLValue, DECIMAL_DIGITS));
            //εC × ％÷ 100 ＝εΔC
            double deltaAValue = editAValue * (prencentValue / PRENCENT_HUNDRED);
            // L* moves linearly from 95.00 at 0% to the spot L* at 100%: with L* 40 at 75%, 95 -
            // 55 × 0.75 = 53.75. a* scales toward 0, so a* 60 at 75% gives 45.
            new_a = double.Parse(InternationalPreference.Current.ConvertNumFormat(deltaAValue, DECIMAL_DIGITS));
            //εH×% ÷100＝εΔH
            double deltaBValue = editBValue * (prencentValue / PRENCENT_HUNDRED);
            // b* scales the same way as a*: b* -20 at 25% gives -5. With the formatting step,
            // every result is rounded to two decimals.
            new_b = double.Parse(InternationalPreference.Current.ConvertNumFormat(deltaBValue, DECIMAL_DIGITS));

        }

        /// <summary>保存を行います。</summary>
        public override void Apply(Action<bool> completed)
        {
            // A preview request is still running, so the save is deferred. IsApplyRun makes the
            // preview callback call ApplyEditData and close the window.
            if (IsLabChanging)
            {
                // This returns false so the dialog stays open. When the preview reply arrives, it
                // runs the save and closes the view if validation passes.
                IsApplyRun = true;
                completed(false);
                return;
            }
            // With no request in flight, the save runs at once and its result is passed straight
            // through.
            ApplyEditData( delegate(bool res)
            {
                completed(res);
            });
        }

        /// <summary>編集データの保存を行います。</summary>
        public void ApplyEditData(Action<bool> completed)
        {
            //①色補正先チェック
            bool err = false;
            // The checks run in order, and only the first one that fails shows its message: no
            // target enabled, then a 0% percentage on the first, second or third enabled target.
            if (!FirstTarget && !SecondTarget && !ThirdTarget)
            {
                AsyncMessage.ShowErrorMessage(null, "spotColor_Target_iszero_fail");
                err = true;
            }
            else if (FirstTarget && FirstPrencentValue == MINVALUE_0)
            {
                AsyncMessage.ShowErrorMessage(null, "spotColor_Target_iszero_fail");
                err = true;
            }
            else if (SecondTarget && SecondPrencentValue == MINVALUE_0)
            {
                AsyncMessage.ShowErrorMessage(null, "spotColor_Target_iszero_fail");
                err = true;
            }
            else if (ThirdTarget && ThirdPrencentValue == MINVALUE_0)
            {
                AsyncMessage.ShowErrorMessage(null, "spotColor_Target_iszero_fail");
                err = true;
            }
            else
            {
                // Percentages are compared as strings. The empty starter entry never matches a
                // number, so it only keeps the list non-empty.
                List<string> valueList = new List<string>();
                // The list ends up holding only the percentages of enabled targets that have
                // already been checked.
                valueList.Add("");
                if (FirstTarget)
                {
                    // The first target is only recorded here. It has nothing earlier to clash
                    // with.
                    valueList.Add(FirstPrencentValue.ToString());
                }

                if (SecondTarget)
                {
                    // The loop does not break, but at most one entry can match because the list
                    // holds an empty string and at most the first percentage.
                    foreach (string value in valueList)
                    {
                        if (value.Equals(SecondPrencentValue.ToString()))
                        {
                            AsyncMessage.ShowErrorMessage(null, "spotColor_Target_issame_fail");
                            err = true;
                        }
                    }
                    // The second percentage is added even after a clash, so the third check still
                    // sees it. That check is skipped once err is set.
                    valueList.Add(SecondPrencentValue.ToString());
                }

                // The third target is checked against the enabled first and second percentages. It
                // is skipped once a duplicate has already been reported.
                if (!err && ThirdTarget)
                {
                    // The third percentage is compared with both earlier enabled percentages. For
                    // example, 75, 50 and 50 fails here.
                    foreach (string value in valueList)
                    {
                        if (value.Equals(ThirdPrencentValue.ToString()))
                        {
                            AsyncMessage.ShowErrorMessage(null, "spotColor_Target_issame_fail");
                            err = true;
                        }
                    }
                }

            }


            // Only a fully valid set of targets reaches the write-back.
            if (!err)
            {
                // Properties are copied into _tintTargetInfo only after validation passes, so a
                // rejected save leaves the stored info untouched.
                GetTargetProperty();//設定値の受け渡し
                // The rounded info object, now updated, is handed to the factory.
                _spotColorHalftoneTargetFactory.SetFactoryProps(null, _tintTargetInfo);//変更を有効にする
                completed(true);
            }
            else
            {

                completed(false);
            }
        }

        /// <summary>設定値の受け渡しを行います。</summary>
        private void GetTargetProperty()
        {
            //添付表示値の作成
            StringBuilder builder = new StringBuilder();
            builder.Length = 0;
            // Each enabled target adds one line, and a disabled target adds nothing. For 75% with
            // L 53.75 the line starts "75% " followed by the L label and 53.75.
            if (FirstTarget)
            {
                // One line per enabled target, in the form "percentage% L… a… b…" with two
                // decimals each.
                builder.AppendLine(FirstPrencentValue.ToString() + "% " + ApplicationStrings.common_L_lbl + InternationalPreference.Current.ConvertNumFormat(FirstLValue, DECIMAL_DIGITS) + " " + ApplicationStrings.common_a_lbl + InternationalPreference.Current.ConvertNumFormat(FirstAValue, DECIMAL_DIGITS) + " " + ApplicationStrings.common_b_lbl + InternationalPreference.Current.ConvertNumFormat(FirstBValue, DECIMAL_DIGITS));
            }
            if (SecondTarget)
            {
                builder.AppendLine(SecondPrencentValue.ToString() + "% " + ApplicationStrings.common_L_lbl + InternationalPreference.Current.ConvertNumFormat(SecondLValue, DECIMAL_DIGITS) + " " + ApplicationStrings.common_a_lbl + InternationalPreference.Current.ConvertNumFormat(SecondAValue, DECIMAL_DIGITS) + " " + ApplicationStrings.common_b_lbl + InternationalPreference.Current.ConvertNumFormat(SecondBValue, DECIMAL_DIGITS));
            }
            if (ThirdTarget)
            {
                builder.AppendLine(ThirdPrencentValue.ToString() + "% " + ApplicationStrings.common_L_lbl + InternationalPreference.Current.ConvertNumFormat(ThirdLValue, DECIMAL_DIGITS) + " " + ApplicationStrings.common_a_lbl + InternationalPreference.Current.ConvertNumFormat(ThirdAValue, DECIMAL_DIGITS) + " " + ApplicationStrings.common_b_lbl + InternationalPreference.Current.ConvertNumFormat(ThirdBValue, DECIMAL_DIGITS));
            }
            // AppendLine ends each line with a newline, so the stored text ends with one.
            _tintTargetInfo.targetTextValue = builder.ToString();
            // Every list is replaced with a new one holding exactly three entries. The saved info
            // therefore always passes the count checks in SetLABValue on the next Load.
            _tintTargetInfo.IsTintEnabled = new List<bool>();
            _tintTargetInfo.IsTintEnabled.Add(FirstTarget);
            _tintTargetInfo.IsTintEnabled.Add(SecondTarget);
            _tintTargetInfo.IsTintEnabled.Add(ThirdTarget);
            // All three targets' Lab values are saved, including those of disabled targets.
            _tintTargetInfo.FirstLABValue = new List<double>();
            _tintTargetInfo.FirstLABValue.Add(FirstLValue);
            _tintTargetInfo.FirstLABValue.Add(FirstAValue);
            _tintTargetInfo.FirstLABValue.Add(FirstBValue);
            _tintTargetInfo.SecondLABValue = new List<double>();
            _tintTargetInfo.SecondLABValue.Add(SecondLValue);
            _tintTargetInfo.SecondLABValue.Add(SecondAValue);
            _tintTargetInfo.SecondLABValue.Add(SecondBValue);
            _tintTargetInfo.ThirdLABValue = new List<double>();
            _tintTargetInfo.ThirdLABValue.Add(ThirdLValue);
            _tintTargetInfo.ThirdLABValue.Add(ThirdAValue);
            _tintTargetInfo.ThirdLABValue.Add(ThirdBValue);

            // Percentages are stored as doubles, and SetLABValue casts them back to int.
            _tintTargetInfo.PrencentValue = new List<double>();
            _tintTargetInfo.PrencentValue.Add(FirstPrencentValue);
            _tintTargetInfo.PrencentValue.Add(SecondPrencentValue);
            _tintTargetInfo.PrencentValue.Add(ThirdPrencentValue);
        }

        /// <summary> lab値よりLAB to CMYK to RectColorを算出します。 </summary>
        public void LabtoRectColor(double lVal, double aVal, double bVal, ChangedColorEnum changedColor, Action<bool> completed, bool loadFlag = false)
        {
            // Values are stored as float, so they are narrowed before being sent.
            SetLABValueList(DateTime.Now,lVal, aVal, bVal, changedColor);

            // Only the call that finds the queue empty starts a request. Later calls just enqueue
            // their value and return without invoking completed, and the running request's
            // callback drains them.
            if( labValueList.Count != 1 )
            {
                // When this call only queues its value, completed is never invoked. The Load chain
                // depends on the queue being empty at each step.
                return;
            }
            // The request sends whichever entry is at the head of the queue, which is the value
            // just queued when the queue was empty.
            SpotGetCMYKColorInfo(loadFlag, delegate(bool res)
            {
                if (res)
                {
                    completed(true);
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary> lab値リストを設定します。 </summary>
        public void SetLABValueList(DateTime time, double lVal, double aVal, double bVal, ChangedColorEnum changedColor)
        {
            // The struct is filled field by field and appended to the end of the queue, so older
            // values are sent first.
            SpotColorValue data = new SpotColorValue();
            data.startTime = time;
            data.lValue = (float)lVal;
            data.aValue = (float)aVal;
            data.bValue = (float)bVal;
            data.changedColor = changedColor;
            // SetLABValueList appends without checking whether a request is already running.
            labValueList.Add(data);
        }

        /// <summary> Spot色のCMYKColor値を取得します。 </summary>
        public void SpotGetCMYKColorInfo(bool loadFlag, Action<bool> completed)
        {
            // The elapsed time from here to the reply sets the threshold for thinning the queue
            // afterwards.
            DateTime startTime = DateTime.Now;
            // The flag stays true through every follow-up request that this method sends from its
            // own callback.
            IsLabChanging = true;
            PropDict args = new PropDict();
            args.Set("Iotid", 1);
            args.Set("SelectedLabOrCMYKValue", 1);
            // Only the oldest queued value is sent. The callback decides which later entries are
            // still worth a request.
            args.Set("SpotColorLValue", labValueList[0].lValue);
            args.Set("SpotColorAValue", labValueList[0].aValue);
            args.Set("SpotColorBValue", labValueList[0].bValue);
            // The printer, colour mode, profile and intent all come from AppSettings. The colour
            // mode text must parse as an integer, or int.Parse throws.
            args.Set("Print", AppSettings.Current.PreferencesPrinter);
            args.Set("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
            string tempText = AppSettings.Current.PreferencesProfileText;
            // The profile setting is split at its first '-' into type and name. Without a '-' both
            // are sent empty.
            char delimiter = '-';
            // For example, "ICC - Sample" has its '-' at index 4. The type is "ICC" and the name
            // starts at index 6, giving "Sample".
            if (string.IsNullOrEmpty(tempText) || tempText.Split(delimiter).Length < 2)
            {
                args.Set("ProfileType", string.Empty);
                args.Set("ProfileName", string.Empty);
            }
            else
            {
                int index = tempText.IndexOf(delimiter);
                args.Set("ProfileType", tempText.Substring(0, index).Trim());
                // The name starts two characters past the '-', skipping the delimiter and the
                // character after it.
                args.Set("ProfileName", tempText.Substring(index + 2).Trim());
            }
            args.Set("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            args.Set("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            // This holds the result to report once the queue has been emptied.
            bool resultFlag = false;
            //SpotGetCMYKColorInfo
            ResourceProxy.SpotGetCMYKColorInfo(args, delegate(ResourceResult result, PropDict resultDict)
            {
                // On success the CMYK components are read from the reply.
                if (result == ResourceResult.OK)
                {
                    resultFlag = true;
                    // These defaults stand for any components the reply leaves out.
                    double cValue = 0;
                    double mValue = 0;
                    double yValue = 0;
                    double kValue = 0;

                    // Components missing from the reply stay 0.
                    if (resultDict.Contains("SpotColorCValue"))
                    {
                        cValue = resultDict.Get<double>("SpotColorCValue");
                    }
                    if (resultDict.Contains("SpotColorMValue"))
                    {
                        mValue = resultDict.Get<double>("SpotColorMValue");
                    }
                    if (resultDict.Contains("SpotColorYValue"))
                    {
                        yValue = resultDict.Get<double>("SpotColorYValue");
                    }
                    if (resultDict.Contains("SpotColorKValue"))
                    {
                        kValue = resultDict.Get<double>("SpotColorKValue");
                    }

                    // Each component is formatted to two decimals and then placed into the
                    // resource format string.
                    string cmykcolor = string.Format(ApplicationStrings.spotColorManager_CMYK_Value, InternationalPreference.Current.ConvertNumFormat(cValue, DECIMAL_DIGITS), InternationalPreference.Current.ConvertNumFormat(mValue, DECIMAL_DIGITS), InternationalPreference.Current.ConvertNumFormat(yValue, DECIMAL_DIGITS), InternationalPreference.Current.ConvertNumFormat(kValue, DECIMAL_DIGITS));
                    //変色配色値格納
                    if (labValueList[0].changedColor == ChangedColorEnum.First)
                    {
                        // The head of the queue is still the entry that was sent, because entries
                        // are removed only after the swatch is set.
                        FirstRectChangedColor = cmykcolor;
                    }
                    else if (labValueList[0].changedColor == ChangedColorEnum.Second)
                    {
                        SecondRectChangedColor = cmykcolor;
                    }
                    else if (labValueList[0].changedColor == ChangedColorEnum.Third)
                    {
                        ThirdRectChangedColor = cmykcolor;
                    }
                    else
                    {
                        RectChangedColor = cmykcolor;
                    }

                    // The busy flag is cleared before the deferred apply runs, so a second Apply
                    // press during ApplyEditData is not deferred again.
                    IsLabChanging = false;
                    // Apply was pressed while a preview was in flight. Now that it has arrived,
                    // the save runs here, and the dialog closes only if validation passed.
                    if( IsApplyRun )
                    {
                        // The flag is cleared before saving so that a later successful reply does
                        // not run the save a second time.
                        IsApplyRun = false;
                        ApplyEditData(delegate(bool res)
                        {
                            if (res)
                            {
                                // When validation fails, the dialog stays open with the error
                                // message shown.
                                _spotColorHalftoneTargetFactory.DialogView.Close();
                            }
                        });
                    }
                }
                else
                {
                    // An Other result marks the spot colour as missing for Load and returns at
                    // once. The queue is left as it stands and no follow-up request is sent.
                    if (result == ResourceResult.Error)
                    {
                        // This branch calls completed without removing the head entry or sending
                        // further requests.
                        Logger.Error("SpotGetCMYKColorInfo failed by Other from {0}", result);
                        _isRscNotExistFlg = true;
                        resultFlag = false;
                        completed(resultFlag);
                        return;
                    }

                    // Other failures are only logged and the busy flag is cleared. Queue thinning
                    // and any follow-up request still happen, so a later successful request can
                    // report true despite this failure.
                    resultFlag = false;
                    Logger.Error("SpotGetCMYKColorInfo faile.");
                    IsLabChanging = false;
                }

                // Outside loading, values typed while the request ran are thinned out. The head is
                // always removed. Further entries are removed while each gap to the next entry
                // stays within the request's elapsed time, and the scan stops at the first larger
                // gap. For example, with a 300 ms request and entries at 0, 100, 250 and 700 ms,
                // the gaps are 100, 150 and 450, so three entries go and only the 700 ms one is
                // sent next.
                if (!loadFlag)
                {
                    //打ち始めの時間までの時間[ミリ秒]を計算
                    Double diff = (DateTime.Now - startTime).TotalMilliseconds;
                    // The number of leading entries to drop, starting with the head.
                    int removeCount = 0;
                    if (labValueList.Count > 1)
                    {
                        // The loop never counts the last entry, so when more than one is queued
                        // the newest value always survives.
                        for( int i = 0;i<labValueList.Count -1 ;i++)
                        {
                            removeCount++;
                            // The gap between two neighbouring entries is compared with the time
                            // this request took.
                            if ((labValueList[i + 1].startTime - labValueList[i].startTime).TotalMilliseconds > diff)
                            {
                                break;
                            }
                        }
                    }
                    else if (labValueList.Count == 1)
                    {
                        // The only entry is the one that was just answered.
                        removeCount++;
                    }

                    if (removeCount > 0)
                    {
                        // The entries removed here are never sent. Only the values that remain
                        // will get requests.
                        labValueList.RemoveRange(0, removeCount);
                    }
                }
                else
                {
                    // During loading exactly one entry is removed per reply, so no queued value is
                    // skipped.
                    labValueList.RemoveRange(0, 1);
                }

                if (labValueList.Count > 0)
                {
                    // The next request uses the same loadFlag and passes its own result through.
                    // Only the outcome of the last request in the run reaches the caller.
                    SpotGetCMYKColorInfo(loadFlag, delegate(bool res)
                    {
                        if (res)
                        {
                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    });
                }
                else
                {
                    // The queue is empty, so this reply's result is reported, and that ends the
                    // run.
                    completed(resultFlag);
                }

            });

        }


        /// <summary>色補正先の値を丸めます。</summary>
        private TintTargetInfo RoundingTargetInfo( TintTargetInfo info )
        {
            // A new info object is built, and its five lists are always non-null.
            TintTargetInfo tempinfo = new TintTargetInfo();
            // The enabled-flags list is shared with the caller's info, not copied.
            // GetTargetProperty later replaces it with a new list, so the caller's list is not
            // modified.
            tempinfo.IsTintEnabled = info.IsTintEnabled;
            tempinfo.EditLAB = new List<double>();
            tempinfo.PrencentValue = new List<double>();
            tempinfo.FirstLABValue = new List<double>();
            tempinfo.SecondLABValue = new List<double>();
            tempinfo.ThirdLABValue = new List<double>();
            tempinfo.targetTextValue = info.targetTextValue;
            // Every list on the incoming info must be non-null, or the foreach loops throw.
            foreach (double val in info.EditLAB)
            {
                // Lab values are rounded to two decimals by formatting and parsing, matching the
                // precision the dialog displays.
                tempinfo.EditLAB.Add(double.Parse(InternationalPreference.Current.ConvertNumFormat(val, 2)));
            }
            foreach (double val in info.PrencentValue)
            {
                // Percentages are rounded to whole numbers, so the later int cast in SetLABValue
                // is exact.
                tempinfo.PrencentValue.Add(double.Parse(InternationalPreference.Current.ConvertNumFormat(val, 0)));
            }
            foreach (double val in info.FirstLABValue)
            {
                // The target Lab lists are rounded to two decimals in the same way as EditLAB.
                tempinfo.FirstLABValue.Add(double.Parse(InternationalPreference.Current.ConvertNumFormat(val, 2)));
            }
            foreach (double val in info.SecondLABValue)
            {
                tempinfo.SecondLABValue.Add(double.Parse(InternationalPreference.Current.ConvertNumFormat(val, 2)));
            }
            foreach (double val in info.ThirdLABValue)
            {
                tempinfo.ThirdLABValue.Add(double.Parse(InternationalPreference.Current.ConvertNumFormat(val, 2)));
            }

            // The caller's info is left unchanged apart from the shared enabled-flags list.
            return tempinfo;
        }

        #endregion
    }
}
