/*
 * Backs the job property screen for one named template. Load asks the queue service for the
 * template's job properties and hands the result to Initialize. Initialize replaces that result
 * with printer configuration XML when one is available, prepares _modifiedDict, and runs
 * InitializeJobProperty's chain of asynchronous steps before reporting completion. Apply and
 * CreateMergeDict both validate first and then write AuthJobUserIdType into the outgoing
 * dictionary: Apply merges the edits into _originalDict and passes it to the factory, while
 * CreateMergeDict serializes a template dictionary to XML. SetNupProperties and
 * SetBookletProperties turn the N-up and booklet screen choices into sheet sizes, layout repeats,
 * directions and rotation.
 */
using TalviTec.ClientTool.DropUtilityCommon;
using TalviTec.ClientTool.ProdcutDropUtilityApp.Properties;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Xml.Linq;
using System.Xml.XPath;

namespace TalviTec.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// ジョブプロパティ画面のMVVMハンドリング用
    /// PropModelクラス
    /// </summary>

    public class PropModel : JobPropsBaseModel
    {
        /// <summary>
        /// Receives the merged dictionary in Apply. It is assigned only through SetPropFactory, so
        /// Apply's success path throws NullReferenceException if SetPropFactory was never called.
        /// </summary>
        PropFactory _factory;
        /// <summary>
        /// Shared logger instance taken in the constructor and used for the trace lines written
        /// during Load and Initialize.
        /// </summary>
        CLogger mLogger;

        /// <summary>
        /// Sent as the Name entry of the Load request and included in log and error messages; the
        /// constructor always overwrites this initial value.
        /// </summary>
        private string _templateName = "default";   // テンプレート名

        /// <summary>
        /// Holds the dictionary that CreateMergeDict serializes. Initialize assigns it from
        /// _modifiedDict, and CreateMergeDict replaces it with the dictionary returned by
        /// CreateTemplateProperty before adding AuthJobUserIdType.
        /// </summary>
        PropDict modifycopydict;         // 機能プロパティ設定値の一時保管用プロパティ辞書

        /// <summary>
        /// 「テンプレート詳細」画面のデータモデルConstructor
        /// </summary>
        /// <param name="templateName">テンプレート名</param>
        public PropModel(string templateName)
        {
            // Stored for Load; a null or empty name is passed on to the service as it is, since
            // nothing here checks it.
            _templateName = templateName;
            // Sets the base model's option kind to the default kind before Load or Initialize can
            // run.
            OptionKind = PrintOptionKind.Default;
            mLogger = CLogger.GetInstance();
        }

        /// <summary>
        /// Injects the factory that Apply passes the merged properties to. Call it before Apply,
        /// because Apply does not check for a missing factory.
        /// </summary>
        public void SetPropFactory(PropFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// ジョブプロパティ情報を「Template Data Factory」を通じて更新する
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Refuses to apply when no files are queued for sending: the user gets an information
            // message and the callback reports false, so neither validation nor conversion runs.
            if ( ProductSystemManager.GetInstance().SendFilesInfo.GetCount() < 1 )
            {
                UtilityMethod.InfoMessage(PrinterDriverAPPRSC.INFO_MSG_CanNotSend);
                completed(false);
                return;
            }
            // Validation runs only after the file-count check, and a failure is logged and
            // reported as false before either dictionary is written here.
            if (!ValidateProperty())
            {
                TalviTec.PPSP.Foundation.Logger.Error("ValidateProperty failed.");
                completed(false);
                return;
            }

            // Conversion to the service's format reports through this callback, and everything
            // after the call happens inside it. A false result ends Apply with completed(false)
            // before the callback writes to either dictionary.
            ConvertPropertyForServiceSetter(res2 =>
                                {
                                    if (!res2)
                                    {
                                        completed(false);
                                        return;
                                    }

                                    // AuthJobUserIdType is written into _modifiedDict before the
                                    // merge, so the value reaches _originalDict and therefore the
                                    // factory.
                                    _modifiedDict.Set("AuthJobUserIdType", AuthJobUserIdType);
                                    // After this merge _originalDict carries the loaded settings
                                    // together with the edits, and it is this dictionary the
                                    // factory receives.
                                    _originalDict.Merge(_modifiedDict);

                                    // The factory gets null as its first argument and the merged
                                    // dictionary as its second; success is reported only after
                                    // this call returns.
                                    _factory.SetFactoryProps(null, _originalDict);
                                    completed(true);
                                });
        }

        /// <summary>
        /// サービスより現在のジョブプロパティ情報を取得する
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Writes the current method's name via reflection so the trace shows where loading
            // started.
            mLogger.LogWrite("{0} start", System.Reflection.MethodBase.GetCurrentMethod().Name);

            // Request for the template's job properties: Name carries _templateName, and the other
            // entries are fixed flags and empty strings.
            var reqdict = new PropDict();
            reqdict.Add("CallPath", false);
            reqdict.Add("CallDefault", true);
            reqdict.Add("Name", _templateName);
            reqdict.Add("RscSet", "");
            reqdict.Add("VpType", "");

            mLogger.LogWrite("GetTemplateJobProps call");
            // The service answers through this callback. On success its dictionary goes to
            // Initialize, which takes over the completed callback from then on.
            TalviTec.PPSP.Services.ServiceLocator.Queue.GetTemplateJobProps(reqdict,
                (res, props) =>
                {
                    // The raw ServiceResult is logged before branching, so both outcomes appear in
                    // the trace.
                    mLogger.LogWrite("services result = {0}", res);
                    // Only ServiceResult.Succeeded counts as success; any other result takes the
                    // error path.
                    if (res == ServiceResult.Succeeded)
                    {
                        // Initialize runs inside the service callback, so all later setup runs on
                        // the thread that delivers it, and SpecifyComboListItems takes that
                        // thread's dispatcher.
                        Initialize(props , completed);
                    }
                    else
                    {
                        TalviTec.PPSP.Foundation.Logger.Error("GetTemplateOptions failed: " + _templateName);
                        // On failure, completed(false) is deferred to this handler. The caller is
                        // told only when the error message view raises its notify event, not when
                        // the service call returns.
                        AsyncMessageViewBase.NotifyEventHandler Handler = (sender, e) =>
                        {
                            completed(false);
                            return;
                        };
                        // Shows the localized error with the key template_getOption_fail and the
                        // template name as its only argument.
                        AsyncMessage.ShowErrorMessage(Handler, "template_getOption_fail", new string[] {_templateName});
                    }
                });
        }



        /// <summary>
        /// キーが存在しない場合、キーと値のペアを追加して保存用データに反映する
        /// </summary>
        private void SupplyKeys( XElement xml )
        {
            // Counts the pairs this method adds so the count attribute can be kept in step with
            // the number of pair elements.
            int keycountAdd = 0;
            // Each call adds a default pair only when the key is absent, and existing values in
            // the XML are never overwritten. The generic argument sets the type attribute of a new
            // pair: bool writes System.Boolean, int writes System.Int32, and uint writes
            // System.UInt32.
            keycountAdd += CheckPropDictKey<bool> ( xml, "MixSizePrint", false );
            keycountAdd += CheckPropDictKey<string> ( xml, "MixSizeFirstPageSize", "2");
            keycountAdd += CheckPropDictKey<string> ( xml, "MixSizeFirstPageOrientation", "1");
            keycountAdd += CheckPropDictKey<string> ( xml, "MixSizeMixedPageOrientation", "1" );
            keycountAdd += CheckPropDictKey<string> ( xml, "MixSizeRotation", "0" );
            keycountAdd += CheckPropDictKey<bool> (xml, "RecoverySeparator", false );
            keycountAdd += CheckPropDictKey<bool> (xml, "JobMarkOnRecoverySeparator", false );
            keycountAdd += CheckPropDictKey<int> (xml, "JobMarkNumOfSheets", 3 );
            keycountAdd += CheckPropDictKey<int> (xml, "CopyMarkNum", 0 );
            keycountAdd += CheckPropDictKey<int> (xml, "CopyMarkSwitch", 0 );
            keycountAdd += CheckPropDictKey<bool> (xml, "OffsetMarkByFilterControl", false );
            keycountAdd += CheckPropDictKey<bool>(xml, "CmykBlackPointCompensation", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "RgbBlackPointCompensation", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "PreserveYellowPrimary", false);
            keycountAdd += CheckPropDictKey<int>(xml, "ReplaceRgbBlackWithKArea", 0);
            keycountAdd += CheckPropDictKey<int>(xml, "ReplaceRgbGrayWithKArea", 0);
            keycountAdd += CheckPropDictKey<bool>(xml, "EdgeDensity", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "PdfXIntentOverwrite", false);
            // Every key ending in Overwrite gets false as its default when it has to be added.
            keycountAdd += CheckPropDictKey<bool>(xml, "CmykBlackPointCompensationOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "RgbBlackPointCompensationOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "PreserveYellowPrimaryOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "ReplaceRgbBlackWithKAreaOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "ReplaceRgbGrayWithKAreaOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "EdgeDensityOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "MixSizePrintOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "MixSizeFirstPageSizeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "MixSizeFirstPageOrientationOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "MixSizeMixedPageOrientationOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "MixSizeRotationOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "RecoverySeparatorOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "JobMarkOnRecoverySeparatorOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "JobMarkOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "JobMarkNumOfSheetsOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CopyMarkOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CopyMarkNumOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CopyMarkSwitchOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "OffsetMarkOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "OffsetMarkByFilterControlOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "PdfXIntent", false);
            keycountAdd += CheckPropDictKey<string>(xml, "AutoJobStartType", "1");
            // The default date goes through DateTime.ToString, so the text stored in a new pair
            // follows the current culture's date format.
            keycountAdd += CheckPropDictKey<DateTime>(xml, "AutoJobStartSpecifiedDayAndTime", new DateTime(1970, 01, 01));
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartSunday", false);
            // When the weekday keys are missing, Monday is the only one added as true.
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartMonday", true);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartTuesday", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartWednesday", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartThursday", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartFriday", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartSaturday", false);
            keycountAdd += CheckPropDictKey<int>(xml, "AutoJobStartElapsedDays", 0);
            keycountAdd += CheckPropDictKey<int>(xml, "AutoJobStartElapsedHours", 1);
            keycountAdd += CheckPropDictKey<int>(xml, "AutoJobStartElapsedMinutes", 0);
            keycountAdd += CheckPropDictKey<bool>(xml, "Crease", false);
            // Crease and trim defaults are typed uint, so their new pairs carry System.UInt32 even
            // where nearby settings use int.
            keycountAdd += CheckPropDictKey<uint>(xml, "CreaseMode", 1);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreaseOutputDirection", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreaseNum", 1);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreasePosition1", 6803);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreaseDirection1", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreasePressureLevel1", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreasePosition2", 20976);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreaseDirection2", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreasePressureLevel2", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreasePosition3", 35150);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreaseDirection3", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreasePressureLevel3", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreasePosition4", 49323);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreaseDirection4", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreasePressureLevel4", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreasePosition5", 63496);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreaseDirection5", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "CreasePressureLevel5", 0);
            keycountAdd += CheckPropDictKey<bool>(xml, "TopAndTailTrim", false);
            keycountAdd += CheckPropDictKey<uint>(xml, "TopAndTailTrimMode", 1);
            keycountAdd += CheckPropDictKey<uint>(xml, "TopAndTailTrimFinishSize", 160441);
            keycountAdd += CheckPropDictKey<bool>(xml, "TopAndTailTrimSameCutSize", true);
            keycountAdd += CheckPropDictKey<uint>(xml, "TopAndTailTrimRearCutSize", 3402);
            keycountAdd += CheckPropDictKey<uint>(xml, "TopAndTailTrimFrontCutSize", 3402);
            keycountAdd += CheckPropDictKey<bool>(xml, "CmykColorCorrectionSystem", false);
            keycountAdd += CheckPropDictKey<int>(xml, "GradationArea", 0);
            keycountAdd += CheckPropDictKey<bool>(xml, "GradationCorrection", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "BarCodeCorrection", false);
            keycountAdd += CheckPropDictKey<string>(xml, "FormJobMapping", "0");
            keycountAdd += CheckPropDictKey<string>(xml, "ImpositionFormJobMapping", "0");
            keycountAdd += CheckPropDictKey<bool>(xml, "FlipBackCover", false);
            // 機能-オーバーライドON/OFF
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartTypeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartSpecifiedDayAndTimeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartSundayOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartMondayOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartTuesdayOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartWednesdayOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartThursdayOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartFridayOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartSaturdayOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartElapsedDaysOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartElapsedHoursOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "AutoJobStartElapsedMinutesOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "ImpositionFormJobMappingOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "FormJobMappingOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CmykColorCorrectionSystemOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "GradationCorrectionOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "GradationAreaOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "BarCodeCorrectionOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreaseOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreaseModeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreaseOutputDirectionOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreaseNumOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreasePosition1Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreaseDirection1Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreasePressureLevel1Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreasePosition2Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreaseDirection2Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreasePressureLevel2Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreasePosition3Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreaseDirection3Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreasePressureLevel3Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreasePosition4Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreaseDirection4Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreasePressureLevel4Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreasePosition5Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreaseDirection5Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CreasePressureLevel5Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "TopAndTailTrimOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "TopAndTailTrimModeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "TopAndTailTrimFinishSizeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "TopAndTailTrimSameCutSizeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "TopAndTailTrimRearCutSizeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "TopAndTailTrimFrontCutSizeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "ConvertCmyk", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "ConvertCmykOverwrite", false);
            keycountAdd += CheckPropDictKey<uint>(xml, "EdgeDensityLevel", 2);
            keycountAdd += CheckPropDictKey<bool>(xml, "EdgeDensityLevelOverwrite", false);
            keycountAdd += CheckPropDictKey<uint>(xml, "GraphicsTreatmentBase", 0);
            keycountAdd += CheckPropDictKey<bool>(xml, "GraphicsTreatmentBaseOverwrite", false);
            keycountAdd += CheckPropDictKey<uint>(xml, "GraphicsTreatmentMode", 0);
            keycountAdd += CheckPropDictKey<bool>(xml, "GraphicsTreatmentModeOverwrite", false);
            keycountAdd += CheckPropDictKey<uint>(xml, "MinimumLineWidthBase", 1);
            keycountAdd += CheckPropDictKey<bool>(xml, "MinimumLineWidthBaseOverwrite", false);
            keycountAdd += CheckPropDictKey<uint>(xml, "MinimumLineWidthValue", 0);
            keycountAdd += CheckPropDictKey<bool>(xml, "MinimumLineWidthValueOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "TrimCreasePaperSizeLengthOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "TrimCreasePaperSizeNameOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "TrimCreasePaperSizeTypeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "TrimCreasePaperSizeWidthOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "UsePdlCmykRenderingIntent", true);
            keycountAdd += CheckPropDictKey<bool>(xml, "UsePdlCmykRenderingIntentOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "UsePdlRgbRenderingIntent", true);
            keycountAdd += CheckPropDictKey<bool>(xml, "UsePdlRgbRenderingIntentOverwrite", false);
            // String defaults are stored as they are; an empty default gives a val element with
            // empty text, not a missing element.
            keycountAdd += CheckPropDictKey<string>(xml, "LcdsRscSetName", "SYSTEM_DEFAULT");
            keycountAdd += CheckPropDictKey<string>(xml, "LcdsJdlName", "");
            keycountAdd += CheckPropDictKey<string>(xml, "LcdsJdeName", "");
            keycountAdd += CheckPropDictKey<bool>(xml, "UseLcdsNumOfCopies", true);
            keycountAdd += CheckPropDictKey<uint>(xml, "LcdsEbcdicCode", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "LcdsDefaultA4", 0);
            keycountAdd += CheckPropDictKey<bool>(xml, "CmykKPreservation", true);
            keycountAdd += CheckPropDictKey<bool>(xml, "CmykKReset", true);
            keycountAdd += CheckPropDictKey<uint>(xml, "CmykK100Reset", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "TomboMarkPrintSide", 0);
            keycountAdd += CheckPropDictKey<uint>(xml, "TomboMarkPositionMode", 0);
            keycountAdd += CheckPropDictKey<int>(xml, "TomboMarkOffsetX", 0);
            keycountAdd += CheckPropDictKey<int>(xml, "TomboMarkOffsetY", 0);
            keycountAdd += CheckPropDictKey<bool>(xml, "LcdsRscSetTypeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "LcdsRscSetNameOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "LcdsJdlNameOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "LcdsJdeNameOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "UseLcdsNumOfCopiesOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "LcdsEbcdicCodeOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "LcdsDefaultA4Overwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CmykKPreservationOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CmykKResetOverwrite", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "CmykK100ResetOverwrite", false);
            keycountAdd += CheckPropDictKey<uint>(xml, "FinishBoxType", 0);
            keycountAdd += CheckPropDictKey<bool>(xml, "IndividualGraphicsScreen", false);
            keycountAdd += CheckPropDictKey<uint>(xml, "GraphicsScreen", 5);
            keycountAdd += CheckPropDictKey<uint>(xml, "Magnification", 1000);
            keycountAdd += CheckPropDictKey<bool>(xml, "ColorOutlineEmphasis", false);
            keycountAdd += CheckPropDictKey<bool>(xml, "RepeatExceptionPage", false);
            keycountAdd += CheckPropDictKey<string>(xml, "Folder", "");
            keycountAdd += CheckPropDictKey<uint>(xml, "SpTonerOverlayObjectFront", 63);
            keycountAdd += CheckPropDictKey<uint>(xml, "SpTonerOverlayObjectBack", 63);
            keycountAdd += CheckPropDictKey<uint>(xml, "SpTonerOverlayDensityFront", 100);
            // Each added pair goes to the end of xml, so missing keys appear in the order of these
            // calls.
            keycountAdd += CheckPropDictKey<uint>(xml, "SpTonerOverlayDensityBack", 100);
            //  子要素pairのプロパティにアクセス
            string keyCount = xml.Attribute("count").Value;
            // Adds the number of inserted pairs to the existing count: count="150" with 4 missing
            // keys becomes "154", and with none missing the same value is written back. A missing
            // count attribute throws NullReferenceException, and non-numeric text makes int.Parse
            // throw FormatException.
            xml.Attribute("count").Value = (int.Parse(keyCount) + keycountAdd).ToString();
        }

        /// <summary>
        /// xmlにキーのValueに設定されている文字列が存在するか確認して存在しない場合はキーと値のペアを追加する
        /// </summary>
        /// <param name="xml">確認するxmlの値</param>
        /// <param name="key">キーに設定する値</param>
        /// <param name="value">キーに対応するValueに設定する値</param>
        /// <returns>追加したペアの数（追加:1 既存:0）</returns>
        private int CheckPropDictKey<T>(XElement xml, string key, T value)
        {
            //  XMLよりキー値検索条件式の作成
            string conditions = string.Format("pair[key='{0}']", key);
            //  指定要素の検索
            XElement Key = xml.XPathSelectElement(conditions);

            // The XPath looks only at direct pair children of xml whose key child has exactly this
            // text. A matching pair nested deeper is not found, so a top-level pair is still
            // added.
            if (Key == null)
            {
                //  Valueにキーと値のペアを作成する
                XElement XMLKeyPair = new XElement("pair",
                      new XElement("key", key),
                      new XElement("val",
                          new XAttribute("type", typeof(T).FullName),
                          value.ToString()));
                //  xmlに新規ペアを追加する
                xml.Add(XMLKeyPair);
                // The new pair holds the key and value.ToString() inside a typed val element, so
                // bool defaults are written as True or False. Returning 1 lets SupplyKeys add the
                // result straight to its running total.
                return 1;
            }
            // The key is already present, so the XML is left as it is, whatever its existing value
            // or type attribute.
            return 0;
        }

        /// <summary>
        /// ジョブプロパティ情報の初期化
        /// </summary>
        /// <param name="props">、プロパティ辞書</param>
        /// <param name="completed">処理結果（true:成功 false:失敗）を伝えるコールバック</param>
        public void Initialize(PropDict props, Action<bool> completed)
        {
            // Logs success for the template name, matching the case where Load calls this from its
            // success branch.
            TalviTec.PPSP.Foundation.Logger.Info("GetTemplateOptions succeeded: " + _templateName);

            // Clears job-specific entries in the service dictionary (names, page count, original
            // and ripped paper sizes). These blanks matter only when props becomes _originalDict
            // below.
            props.Set<string>("Name", "");
            props.Set<string>("Owner", "");
            props.Set<int>("NumOfPages", 0);
            props.Set<int>("OrgPaperSizeType", 0);
            props.Set<int>("OrgPaperSizeWidth", 0);
            props.Set<int>("OrgPaperSizeLength", 0);
            props.Set<int>("RippedDataPaperSizeType", 0);
            props.Set<int>("RippedDataPaperSizeWidth", 0);
            props.Set<int>("RippedDataPaperSizeLength", 0);
            props.Set<bool>("CanPrintRest", false);

            // MIX_CATALOG_PRINT対応：デフォルトの追加
            props.Set<int>("DataType", 1);
            props.Set<string>("UserName", "");
            props.Set<string>("Account", "");
            props.Set<string>("FileName", "");

            // Both timestamps are set to the current time during initialization.
            props.Set<DateTime>("ReaderStartTime", DateTime.Now);
            props.Set<DateTime>("OutputEndTime", DateTime.Now);
            props.Set<long>("DataSize", 0);

            props.Set<string>("PsAppName", "");
            props.Set<string>("LogicalPrinterName", "");
            props.Set<string>("AppliedTemplateName", "");
            props.Set<int>("ProtocolType", 0);

            mLogger.LogWrite("LoadDefaultPOSetting call");
            XElement xml = null;
            //DPFから設定値を取得する。
            if (ProductSystemManager.GetInstance().PrintDataProp.GetPrinterConfig() != null)
            {
                // GetPrinterConfig is called a second time here to take the value that the check
                // above found non-null.
                xml = ProductSystemManager.GetInstance().PrintDataProp.GetPrinterConfig();
            }
            else
            {
                // The fallback is the default setting XML for the product folder. It can itself
                // return null, which selects props below.
                xml = ExternalFileAccessor.LoadDefaultPOSetting(ProductSystemManager.GetInstance().ProductInfo.ProductFolderName);
            }

            // When any XML is found it replaces the service dictionary entirely, and props,
            // including the blanks set above, is discarded.
            if ( xml != null )
            {
                /*投函ツールの機能プロパティ辞書に存在しないプロパティは追加する */
                SupplyKeys( xml );
                // Deserialization runs after SupplyKeys, so each default key is present in
                // _originalDict even when the XML lacked it.
                _originalDict = PropDict.Deserialize(xml);
                mLogger.LogWrite("[PrintOptionData is Deserialize Data Set.]");
            }
            else
            {
                // With no XML, the service response and its cleared fields become the base
                // dictionary.
                _originalDict = props;
                mLogger.LogWrite("[PrintOptionData is Default Data Set.]");
            }

            mLogger.LogWrite("originalcopydict copyed");

            // An existing _modifiedDict is kept, so edits made before a repeated Initialize
            // remain; only the first call creates an empty one.
            if (_modifiedDict == null)
            {
                _modifiedDict = new PropDict();
            }
            // modifycopydict starts from _modifiedDict, and CreateMergeDict later replaces it with
            // its own template dictionary.
            modifycopydict = _modifiedDict;
            mLogger.LogWrite("modifycopydict set");

            // This dictionary stays empty unless the branch below fills it, and an empty
            // dictionary makes SpecifyComboListItems return at once.
            var itemsSourceDict = new PropDict();

            // Item lists are built here only for a standalone service that is not in local data
            // mode. In every other case the device collections keep whatever they already hold.
            if (ServiceLocator.Standalone && !IsLocalDataMode) // スタンドアロンサービスの場合
            {
                //今回,PSに用紙トレイの情報がないため作成
                var paperTrayDict = new Dictionary<string, uint>();
                //トレイ情報をDictionaryに作成
                paperTrayDict.Add("テスト", (1));
                paperTrayDict.Add("テスト2", (2));
                //PropDictに設定
                itemsSourceDict.Set("PaperTray", paperTrayDict);

                // Each list maps a display name to a numeric value. Paper size entries become
                // PaperSizeName/PaperSizeValue pairs in SpecifyComboListItems, with values from 0
                // for the first entry to 20 for the last.
                var paperSizeDict = new Dictionary<string, uint>();
                paperSizeDict.Add("自動", 0);
                paperSizeDict.Add("テスト", 1);
                paperSizeDict.Add("テスト2", 2);
                paperSizeDict.Add("テスト3", 3);
                paperSizeDict.Add("*カスタムサイズ", 20);
                //PropDictに設定
                itemsSourceDict.Set("PaperSize", paperSizeDict);

                // Insert, first-page and cover trays use the same name-to-value form. Each key
                // here must match a dict.Contains check in SpecifyComboListItems, or its list is
                // skipped without any error.
                var InsertPaperTrayDict = new Dictionary<string, uint>();
                InsertPaperTrayDict.Add("テスト", (1));
                InsertPaperTrayDict.Add("テスト2", (2));
                itemsSourceDict.Set("InsertPaperTray", InsertPaperTrayDict);

                var FirstPagePaperTrayDict = new Dictionary<string, uint>();
                FirstPagePaperTrayDict.Add("テスト", (1));
                FirstPagePaperTrayDict.Add("テスト2", (2));
                itemsSourceDict.Set("FirstPagePaperTray", FirstPagePaperTrayDict);

                var CoverPageJobTrayDict = new Dictionary<string, uint>();
                CoverPageJobTrayDict.Add("テスト", (1));
                CoverPageJobTrayDict.Add("テスト2", (2));
                itemsSourceDict.Set("CoverPagePaperTray", CoverPageJobTrayDict);

                // Output tray values start at 0 and are cast to COMM_OUTPUTTYPE when the
                // destinations are rebuilt; the names are not used for destinations.
                var OutputTrayDict = new Dictionary<string, uint>();
                OutputTrayDict.Add("テスト-", 0);
                OutputTrayDict.Add("テスト", 1);
                OutputTrayDict.Add("テスト2", 2);
                OutputTrayDict.Add("テスト4", 3);
                itemsSourceDict.Set("OutputTray", OutputTrayDict);
            }

            // itemsSourceDict may be empty here, and the whole chain still runs.
            InitializeJobProperty(completed, itemsSourceDict);
        }

        /// <summary>
        /// ジョブプロパティ情報の初期化
        /// </summary>
        /// <param name="itemsSourceDict">コンボボックスアイテム辞書</param>
        /// <param name="completed">処理結果（true:成功 false:失敗）を伝えるコールバック</param>
        public void InitializeJobProperty(Action<bool> completed, PropDict itemsSourceDict = null)
        {
            // 機能仕様基本：必ず「用紙サイズリスト」より読み込んで「必ず」処理を行う仕様なので、先読み処理にいれる
            InitializePaperSizeCollection(res2 =>
            {
                // Each step starts from the previous step's callback: combo lists are filled only
                // after the paper size collection is ready, and conversion from the service format
                // only after the combo lists. The flags res2, res3 and res4 are not checked, so a
                // false from any step does not stop the chain.
                SpecifyComboListItems(itemsSourceDict, res3 =>
                {
                    ConvertPropertyFromServiceGetter(res4 =>
                    {
                        // Restores AuthJobUserIdType from the loaded dictionary when it is
                        // present; otherwise the property keeps its current value.
                        if (_originalDict.Contains("AuthJobUserIdType"))
                        {
                            AuthJobUserIdType = _originalDict.Get<string>("AuthJobUserIdType");
                        }

                        // Each of the four tray lists loses its last entry when it is not empty,
                        // so three auto trays become two; PaperDestinations is not trimmed. All
                        // reads go through DeviceInfo.Items[0], so at least one device item must
                        // exist. SpecifyComboListItems reports from inside its dispatched action,
                        // so this trimming sees the lists after they were refilled.
                        if (DeviceInfo.Items[0].AutoTrays.Count !=0 )
                        {
                            DeviceInfo.Items[0].AutoTrays.RemoveAt(DeviceInfo.Items[0].AutoTrays.Count - 1);
                        }
                        if (DeviceInfo.Items[0].FirstPageTray.Count != 0)
                        {
                            DeviceInfo.Items[0].FirstPageTray.RemoveAt(DeviceInfo.Items[0].FirstPageTray.Count - 1);
                        }
                        if (DeviceInfo.Items[0].InsertTrays.Count != 0)
                        {
                            DeviceInfo.Items[0].InsertTrays.RemoveAt(DeviceInfo.Items[0].InsertTrays.Count - 1);
                        }
                        if (DeviceInfo.Items[0].CoverPageJobTray.Count != 0)
                        {
                            DeviceInfo.Items[0].CoverPageJobTray.RemoveAt(DeviceInfo.Items[0].CoverPageJobTray.Count - 1);
                        }

                        // Success is reported whatever the earlier steps reported.
                        completed(true);
                    });
                });
            });
        }

        /// <summary>
        /// IPSから取得した各PropDicountからコンボリストのアイテムを作成して、JobPropサービスコレクションに対して設定する。
        /// </summary>
        /// <param name="dict">PropDic</param>
        /// <param name="completed">処理結果を伝えるコールバック</param>
        private void SpecifyComboListItems(PropDict dict, Action<bool> completed)
        {
            // Null or empty input needs no UI work, so success is reported at once without
            // touching the device collections.
            if (dict == null || dict.Length == 0)
            {
				completed(true);
                return;
            }

            try
            {
                // CurrentDispatcher belongs to the calling thread, so the action runs only when
                // that thread's dispatcher processes its queue, and callers receive completed
                // later.
                var dispatch = Dispatcher.CurrentDispatcher;
                // The try/catch covers only scheduling. An exception thrown inside the queued
                // action happens later on the dispatcher and is not caught here, and completed is
                // then never called.
                dispatch.BeginInvoke((Action)(() =>
                {
                    // Each key that is present clears its target collection before refilling it,
                    // so the list follows the dictionary's enumeration order. Keys that are absent
                    // leave their collection untouched.
                    if (dict.Contains("PaperTray"))
                    {
                        var paperTrayCol = DeviceInfo.Items[0].AutoTrays;
                        paperTrayCol.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("PaperTray"))
                        {
                            paperTrayCol.Add(new CustomizedPaperSouceItemModel(item.Key, (uint)item.Value));
                        }
                    }

                    if (dict.Contains("PaperSize"))
                    {
                        // Paper sizes go into PaperSizeInfo.Current's collection, not into
                        // DeviceInfo.Items[0] like the tray lists.
                        var paperSizeCol = PaperSizeInfo.Current.EnabledPaperSizesExWithNotSpecifiedCustom;
                        paperSizeCol.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("PaperSize"))
                        {
                            // Each paper size item is built from a small PropDict holding the
                            // entry's name and value, so an entry with value 20 gives
                            // PaperSizeValue 20.
                            var pairDict = new PropDict();
                            pairDict.Add("PaperSizeName", item.Key);
                            pairDict.Add("PaperSizeValue", item.Value);

                            paperSizeCol.Add(new PaperSizeItemModel(pairDict));
                        }
                    }

                    if (dict.Contains("InsertPaperTray"))
                    {
                        var insertTrayCol = DeviceInfo.Items[0].InsertTrays;
                        insertTrayCol.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("InsertPaperTray"))
                        {
                            insertTrayCol.Add(new CustomizedPaperSouceItemModel(item.Key, (uint)item.Value));
                        }
                    }

                    if (dict.Contains("FirstPagePaperTray"))
                    {
                        var firstPageTrayCol = DeviceInfo.Items[0].FirstPageTray;
                        firstPageTrayCol.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("FirstPagePaperTray"))
                        {
                            firstPageTrayCol.Add(new CustomizedPaperSouceItemModel(item.Key, (uint)item.Value));
                        }
                    }

                    if (dict.Contains("CoverPagePaperTray"))
                    {
                        var coverPageTrayCol = DeviceInfo.Items[0].CoverPageJobTray;
                        coverPageTrayCol.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("CoverPagePaperTray"))
                        {
                            coverPageTrayCol.Add(new CustomizedPaperSouceItemModel(item.Key, (uint)item.Value));
                        }
                    }

                    if (dict.Contains("OutputTray"))
                    {
                        var paperDestinationCol = DeviceInfo.Items[0].PaperDestinations;
                        paperDestinationCol.Clear();
                        foreach (var item in dict.Get<Dictionary<string, uint>>("OutputTray"))
                        {
                            // Destination items are built from the value cast to COMM_OUTPUTTYPE
                            // and a second argument of 0; the dictionary key is not used.
                            paperDestinationCol.Add(new PaperDestinationItemModel((CommonInfoEnum.COMM_OUTPUTTYPE)item.Value, 0));
                        }
                    }
                    // Success is reported inside the dispatched action, after every list present
                    // has been rebuilt.
                    completed(true);
                }));
            }
            catch (Exception e)
            {
                // Logs only the exception message, not its stack trace.
                Logger.Error(e.Message);
				// Note: このエラーが発生した場合は処理を中止しない。 
                completed(true);
            }
            
        }

        /// <summary>
        /// 「NUP/小冊子/カレンダー設定変更」画面用処理
        /// NUP/小冊子/カレンダー設定をサーバー側に渡す組み直しを行うメソッド
        /// </summary>
        protected override void SetNupProperties(Action<bool> completed)
        {
            // NupLayout is taken before the other assignments so it can be written back after
            // FinishSheetDirection is set.
            TalviTec.PPSP.Services.CommonInfoEnum.COMM_N_UP_LAYOUT nuplayout = NupLayout;

            //BookBind		:
            //REV2014でリリース予定のウィザードに対応済みの前提とする
            //過去機ウィザードなどが対応していないサポート外端末はまた個別対応とする
            BookBind = "4";				//undefined
            //BindOrientation：
            BindOrientation = "0";              //undefined
            //BindTemplate	：
            BindTemplate = "0";                 //undefined
            //Duplex			：
            Duplex = 0;
            //EvenRotate		：
            EvenRotate = false;                 //undefined
            // N-Up用のベース面付けファイル名
            _modifiedDict.Set("LayoutBaseFile", "NUp-1side.json");
            // N-Up面かじ指示（テンプレート互換用に設定する）
            _modifiedDict.Set("ImpositionAutoDuplex", true);

            // 面付けする出力紙の方向：0：長辺綴じ（FinishSheetDirection） 1：短辺綴じ
            uint type = System.UInt32.Parse(FinishSheetDirectionUI);
            // FinishSheetDirectionUI must parse to 0 or 1. UInt32.Parse throws on non-numeric or
            // negative text, and values above 1 are rejected. The bind and duplex values, and the
            // LayoutBaseFile and ImpositionAutoDuplex entries set above, stay changed when this
            // returns false.
            if (type > 1)
            {
                Logger.Error("FinishSheetDirectionUI is out of range.");
                completed(false);
                return;
            }
            // The checked value 0 or 1 is cast straight to the enum, which picks one of the two
            // layout tables below.
            FinishSheetDirection = (CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION)(type);

            // Fix - 2014/4/22 コンボに設定した値が元の値に書き戻されてしまう問題
            NupLayout = nuplayout;

            //
            // 以下、ジョブプロパティサービスの履歴を参考に設定
            // Merged .paramファイルからの流用
            //
            // ・小冊子モード：なし
            ImpositionAutoDuplex = false;
            // ・仕上げ用紙の規格値
            FinishFixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER).ToString();
            // ・仕上がりサイズ
            FinishedSizeName = "";
            // A selected paper size item is required. Without one the result is false, although
            // the finish settings above are already set.
            if (SelectedPaperSizeItem == null)
            {
                Logger.Error("SelectedPaperSizeItem is null");
                completed(false);
                return;
            }

            // Sheet width and height are resolved in this order: the selected item, then the
            // original job size when the selection is undefined, then the changed print size
            // override.
            uint tmpWWidth = 0;
            uint tmpWHeight = 0;
            // An undefined selection falls back to the original job paper size. A custom original
            // uses its own width and length, a standard one is looked up in EnabledPaperSizes, and
            // an unknown type is treated as custom.
            if (SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_UNDEFINED)
            {
                if (OrgPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER)
                {
                    // カスタムサイズ
                    FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER).ToString();

                    tmpWWidth = (uint)OrgPaperSizeWidth;
                    tmpWHeight = (uint)OrgPaperSizeLength;
                }
                else
                {
                    bool ismatch = false;
                    // The loop does not stop at the first match, so when several enabled sizes
                    // share the type, the last one wins.
                    foreach (PaperSizeItemModel size in PaperSizeInfo.Current.EnabledPaperSizes)
                    {
                        if ((int)size.PaperSizeValue == OrgPaperSizeType)
                        {
                            FixedForm = ((int)size.PaperSizeValue).ToString();

                            tmpWWidth = size.nPaperSizeWidth;
                            tmpWHeight = size.nPaperSizeHeight;
                            ismatch = true;
                        }
                    }
                    if (!ismatch)
                    {
                        FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER).ToString();

                        tmpWWidth = (uint)OrgPaperSizeWidth;
                        tmpWHeight = (uint)OrgPaperSizeLength;
                    }
                }
                SheetSizeName = "";
            }
            else
            {
                tmpWWidth = SelectedPaperSizeItem.nPaperSizeWidth;
                tmpWHeight = SelectedPaperSizeItem.nPaperSizeHeight;
                // A custom-type selection uses the changed print size when the item carries the
                // generic custom name. Otherwise it keeps the item's own dimensions and passes its
                // name on as SheetSizeName.
                if (SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER)
                {
                    FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER).ToString();

                    if (SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER))
                    {
                        SheetSizeName = "";
                        tmpWWidth = (uint)ChgPrintPaperSizeWidth;
                        tmpWHeight = (uint)ChgPrintPaperSizeLength;
                    }
                    else
                    {
                        SheetSizeName = SelectedPaperSizeItem.PaperSizeName;
                    }
                }
                else
                {
                    FixedForm = ((int)SelectedPaperSizeItem.PaperSizeValue).ToString();
                    SheetSizeName = "";
                }
            }
            //用紙サイズが初期値 or サイズ名称が"カスタム"の場合実物理サイズを採用する
            if (ChgPrintPaperSizeName == ((int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER).ToString() || ChgPrintPaperSizeName == "")
            {
                // The changed print size overrides everything above only when its name is empty or
                // the custom code and its type is custom too.
                if (ChgPrintPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER)
                {
                    tmpWWidth = (uint)ChgPrintPaperSizeWidth;
                    tmpWHeight = (uint)ChgPrintPaperSizeLength;
                }
            }

            // SheetSize keeps the resolved orientation; only the local copies are swapped next.
            SheetSizeHeight = tmpWHeight;
            SheetSizeWidth = tmpWWidth;

            // 以降の計算は短辺を幅、長辺を高さとして扱う
            if (tmpWWidth > tmpWHeight)
            {
                // After the swap tmpWWidth is the short side, so 2970 by 2100 becomes width 2100
                // and height 2970.
                uint tmpSwap = tmpWWidth;
                tmpWWidth = tmpWHeight;
                tmpWHeight = tmpSwap;
            }

            // ・指定用紙の自動判断（Tateyoko）
            // 仕上げ用紙の方向:0:長辺綴じ、1:短辺綴じ
            switch (FinishSheetDirection)
            {
                // Portrait finishing, 2-up: the sheet is landscape, with the height set to the
                // short side and the width to half the long side, so 2100 by 2970 gives height
                // 2100 and width 1485.
                case PPSP.Services.CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_PORTRAIT:
                    //面付け面先出し有無で数値が逆になる
                    switch (NupTypeUI)
                    {
                        // NupTypeUI is matched as a string. A value other than 2, 4, 8, 16 or 32
                        // matches no case, so layout repeats, sheet direction and finished size
                        // keep their previous values.
                        case "2":
                            LayoutRepeatX = 2;
                            LayoutRepeatY = 1;
                            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;// 1の2で1 片面予約対応用紙サイズ
                            FinishedSizeHeight = tmpWWidth;
                            FinishedSizeWidth = tmpWHeight / 2;
                            break;
                        // 4-up halves both sides: 2100 by 2970 gives width 1050 and height 1485,
                        // with 2 by 2 repeats.
                        case "4":    //先出し有効
                            LayoutRepeatX = 2;
                            LayoutRepeatY = 2;
                            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT;// 4in1
                            FinishedSizeHeight = tmpWHeight / 2;
                            FinishedSizeWidth = tmpWWidth / 2;
                            break;
                        // Unsigned division truncates: with sides 2100 and 2970, 8-up gives height
                        // 1050 (2100 / 2) and width 742 (2970 / 4).
                        case "8":
                            LayoutRepeatX = 4;
                            LayoutRepeatY = 2;
                            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;// no
                            FinishedSizeHeight = tmpWWidth / 2;
                            FinishedSizeWidth = tmpWHeight / 4;
                            break;
                        case "16":
                            LayoutRepeatX = 4;
                            LayoutRepeatY = 4;
                            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT;// no
                            FinishedSizeHeight = tmpWHeight / 4;
                            FinishedSizeWidth = tmpWWidth / 4;
                            break;
                        // 32-up with 2100 by 2970 gives height 525 and width 371, because 2970 / 8
                        // truncates 371.25.
                        case "32":
                            LayoutRepeatX = 8;
                            LayoutRepeatY = 4;
                            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;// no
                            FinishedSizeHeight = tmpWWidth / 4;
                            FinishedSizeWidth = tmpWHeight / 8;
                            break;
                    }

                    break;
                // Landscape finishing gives the same finished sizes as portrait for each N. It
                // swaps LayoutRepeatX and LayoutRepeatY for 2, 8 and 32 and flips the sheet
                // direction for every N.
                case PPSP.Services.CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_LANDSCAPE:
                    switch (NupTypeUI)
                    {
                        case "2":
                            LayoutRepeatX = 1;
                            LayoutRepeatY = 2;
                            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT;// 1の2で1 片面予約対応用紙サイズ
                            FinishedSizeHeight = tmpWWidth;
                            FinishedSizeWidth = tmpWHeight / 2;
                            break;
                        case "4": // 先出し有効
                            LayoutRepeatX = 2;
                            LayoutRepeatY = 2;
                            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;// 4in1
                            FinishedSizeHeight = tmpWHeight / 2;
                            FinishedSizeWidth = tmpWWidth / 2;
                            break;
                        case "8":
                            LayoutRepeatX = 2;
                            LayoutRepeatY = 4;
                            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT;// no
                            FinishedSizeHeight = tmpWWidth / 2;
                            FinishedSizeWidth = tmpWHeight / 4;
                            break;
                        case "16":
                            LayoutRepeatX = 4;
                            LayoutRepeatY = 4;
                            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;// no
                            FinishedSizeHeight = tmpWHeight / 4;
                            FinishedSizeWidth = tmpWWidth / 4;
                            break;
                        case "32":
                            LayoutRepeatX = 4;
                            LayoutRepeatY = 8;
                            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_PORTRAIT;// no
                            FinishedSizeHeight = tmpWWidth / 4;
                            FinishedSizeWidth = tmpWHeight / 8;
                            break;
                    }

                    break;
            }

            // ・リサイズ実行判定
            // 「自動縮小実行する－true）しない-false」
            _modifiedDict.Set("Fitting", FittingUI);
            // Fitting was written straight into _modifiedDict just above, so it goes along with
            // the other edits when success is reported.
            completed(true);
        }

        /// <summary>
        /// 「小冊子設定変更」画面用処理
        /// 小冊子をサーバー側に渡す組み直しを行うメソッド
        /// </summary>
        protected override void SetBookletProperties(Action<bool> completed)
        {
            //小冊子モード
            TalviTec.PPSP.Services.CommonInfoEnum.COMM_FASICLE_MODE bmode = FascicleMode;
            // Fascicle mode and count are taken here and written back below, after the bind and
            // layout assignments.
            int boper = NumberOfFascicle;

            TalviTec.PPSP.Services.ServiceLocator.Job.GetImpositionDefaultJobProps((result, dict) =>
            {
            });

            //基本系
            BookBind = "1";				//undefined
            // BindOrientation takes the screen's binding choice, and the same value picks the left
            // or right binding layout file below.
            BindOrientation = BindingUI;//undefined（過去機ウィザードと同じ機能・同じ見た目のドライバUIを持つ）
            BindTemplate = "0";         //undefined
            Duplex = 0;
            EvenRotate = false;         //undefined

            // 小冊子用のベース面付けファイル名
            if (BindingUI == "0")
            {
                // BindingUI "0" selects the left-binding base layout; any other value, including
                // an empty string, selects right binding.
                _modifiedDict.Set("LayoutBaseFile", "SaddleStiching2x1(LeftBinding).json");
            }
            else
            {
                _modifiedDict.Set("LayoutBaseFile", "SaddleStiching2x1(RightBinding).json");
            }

            // Only the ImpositionAutoDuplex dictionary entry is set here; unlike SetNupProperties,
            // this method never assigns the ImpositionAutoDuplex property.
            _modifiedDict.Set("ImpositionAutoDuplex", true);
            FascicleMode = bmode;
            NumberOfFascicle = boper;

            // Fix - 2014/4/22 コンボに設定した値が元の値に書き戻されてしまう問題
            BackMargin = MarginUI;

            //
            // 以下、ジョブプロパティサービスのログを参考に設定
            // Merged .paramファイルからの流用
            //
            // ・仕上げ用紙の規格値
            FinishFixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER).ToString();
            // ・仕上がりサイズ
            FinishedSizeName = "";
            // The paper size is resolved as in SetNupProperties, except that width and height are
            // not swapped to put the short side first.
            if (SelectedPaperSizeItem == null)
            {
                Logger.Error("SelectedPaperSizeItem is null");
                completed(false);
                return;
            }

            uint tmpWWidth = 0;
            uint tmpWHeight = 0;
            if (SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_UNDEFINED)
            {
                if (OrgPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER)
                {
                    //カスタムサイズ
                    FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER).ToString();

                    tmpWWidth = (uint)OrgPaperSizeWidth;
                    tmpWHeight = (uint)OrgPaperSizeLength;
                }
                else
                {
                    bool ismatch = false;
                    foreach (PaperSizeItemModel size in PaperSizeInfo.Current.EnabledPaperSizes)
                    {
                        if ((int)size.PaperSizeValue == OrgPaperSizeType)
                        {
                            FixedForm = ((int)size.PaperSizeValue).ToString();

                            tmpWWidth = size.nPaperSizeWidth;
                            tmpWHeight = size.nPaperSizeHeight;
                            ismatch = true;
                        }
                    }
                    if (!ismatch)
                    {
                        FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER).ToString();

                        tmpWWidth = (uint)OrgPaperSizeWidth;
                        tmpWHeight = (uint)OrgPaperSizeLength;
                    }
                }
                SheetSizeName = "";
            }
            else
            {
                tmpWWidth = SelectedPaperSizeItem.nPaperSizeWidth;
                tmpWHeight = SelectedPaperSizeItem.nPaperSizeHeight;
                if (SelectedPaperSizeItem.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER)
                {
                    FixedForm = ((int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER).ToString();

                    if (SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER))
                    {
                        SheetSizeName = "";
                        tmpWWidth = (uint)ChgPrintPaperSizeWidth;
                        tmpWHeight = (uint)ChgPrintPaperSizeLength;
                    }
                    else
                    {
                        SheetSizeName = SelectedPaperSizeItem.PaperSizeName;
                    }
                }
                else
                {
                    FixedForm = ((int)SelectedPaperSizeItem.PaperSizeValue).ToString();
                    SheetSizeName = "";
                }
            }
            //用紙サイズが初期値 or サイズ名称が"カスタム"の場合実物理サイズを採用する
            if (ChgPrintPaperSizeName == ((int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER).ToString() || ChgPrintPaperSizeName == "")
            {
                if (ChgPrintPaperSizeType == (int)CommonInfoEnum.COMM_MEDIA_SIZE.MEDIA_SIZE_OTHER)
                {
                    tmpWWidth = (uint)ChgPrintPaperSizeWidth;
                    tmpWHeight = (uint)ChgPrintPaperSizeLength;
                }
            }

            // SheetSize is stored as resolved. The booklet sheet is always landscape and finishing
            // always portrait, whatever the screen's finish direction.
            SheetSizeHeight = tmpWHeight;
            SheetSizeWidth = tmpWWidth;

            // ・指定用紙の自動判断（Tateyoko）
            SheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_SHEET_DIRECTION.COMM_SHEET_DIRECTION_LANDSCAPE;

            // 仕上げ用紙の方向:0:長辺綴じ、1:短辺綴じ
            FinishSheetDirection = TalviTec.PPSP.Services.CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.COMM_FINISH_SHEET_DIRECTION_PORTRAIT;

            // ・仕上がりサイズ
            if (tmpWHeight > tmpWWidth)
            {
                // 縦でアプリから出た場合
                // 長辺とじで開く場合
                FinishedSizeHeight = tmpWWidth;
                // Portrait source: the height is the short side and the width is half the long
                // side, so 2100 by 2970 gives height 2100 and width 1485.
                FinishedSizeWidth = tmpWHeight / 2;
                RotationAngle = TalviTec.PPSP.Services.CommonInfoEnum.COMM_ROTATE.COMM_ROTATE_NONE;
            }
            else
            {
                // 横でアプリから出た場合
                FinishedSizeHeight = tmpWHeight;
                // Landscape or square source keeps the height and halves the width, so 2970 by
                // 2100 gives height 2100 and width 1485.
                FinishedSizeWidth = tmpWWidth / 2;
            }

            // 仕上げ用紙の方向:0:長辺綴じ、1:短辺綴じ
            uint type = System.UInt32.Parse(FinishSheetDirectionUI);
            // FinishSheetDirectionUI is checked only after the sizes are assigned, so a rejected
            // value leaves the finished sizes and sheet settings in place while reporting false.
            if (type > 1)
            {
                Logger.Error("FinishSheetDirectionUI is out of range.");
                completed(false);
                return;
            }
            // The direction choice sets the final rotation, overriding the angle set in the
            // portrait branch: 1 gives 90 degrees and 0 gives none.
            if (type == 1)
            {
                // 短辺とじの場合は回転を90にするので、一応
                RotationAngle = TalviTec.PPSP.Services.CommonInfoEnum.COMM_ROTATE.COMM_ROTATE_90;
            }
            else
            {
                RotationAngle = TalviTec.PPSP.Services.CommonInfoEnum.COMM_ROTATE.COMM_ROTATE_NONE;
            }

            // ・リサイズ実行判定
            // 「自動縮小実行する－true）しない-false」
            _modifiedDict.Set("Fitting", FittingUI);
            // As in SetNupProperties, Fitting was copied from FittingUI into _modifiedDict just
            // before success is reported.
            completed(true);
        }

        /// <summary>
        /// ジョブプロパティのマージデータを返却する
        /// </summary>
        public XElement CreateMergeDict()
        {
            // Returns null instead of XML when validation fails, so callers must check for null.
            if (!ValidateProperty())
            {
                Logger.Info("Validation failed.");
                return null;
            }

            // The callback stores the built dictionary in modifycopydict. A null result throws
            // DropUtilityException with code 3004 from inside the callback.
            CreateTemplateProperty((props, array) =>
            {
                if (props == null)
                {
                    throw new DropUtilityException(3004, "CreateTemplateProperty failed.");
                }
                modifycopydict = props;

            });

            // Uses whatever modifycopydict holds when CreateTemplateProperty returns: the
            // callback's dictionary if it has already run, otherwise the one assigned in
            // Initialize.
            modifycopydict.Set("AuthJobUserIdType", AuthJobUserIdType);

            // Serializes the dictionary with AuthJobUserIdType included, matching what Apply
            // writes before its merge.
            return modifycopydict.Serialize();
        }

    }

}
