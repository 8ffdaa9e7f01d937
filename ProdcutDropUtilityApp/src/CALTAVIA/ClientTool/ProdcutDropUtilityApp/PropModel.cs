/*
 * Job-property model for the drop utility: it loads a named job template from the queue service,
 * replaces its values with saved or default print-option XML when that XML is available, fills
 * device combo lists, and on apply hands merged properties to a PropFactory. Load's success path
 * runs Initialize. Initialize patches missing keys into that XML through SupplyKeys and then
 * chains the InitializeJobProperty callbacks. The base class's _originalDict holds loaded values
 * and _modifiedDict holds edits, which Apply merges; modifycopydict aliases the edit dictionary
 * until CreateMergeDict replaces it. The N-up and booklet overrides derive layout repeats, sheet
 * sizes and finished sizes from the selected paper size.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Threading;
using System.Xml.Linq;
using System.Xml.XPath;
using CALTAVIA.ClientTool.DropUtilityCommon;
using CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Framework;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// Apply dereferences _factory and _modifiedDict, which this class sets only in SetPropFactory
    /// and Initialize, so both of those should have run before Apply. SetNupProperties and
    /// SetBookletProperties override base hooks and write layout properties plus a few raw
    /// _modifiedDict entries.
    /// </summary>
    public class PropModel : JobPropsBaseModel
    {
        /// <summary>
        /// Receives _originalDict in Apply through SetFactoryProps, with null as the first
        /// argument. It stays null until SetPropFactory runs, and a later call replaces it.
        /// </summary>
        private PropFactory _factory;
        /// <summary>
        /// Singleton trace logger from CLogger.GetInstance, used for the LogWrite progress lines in
        /// Load and Initialize. Errors and info messages go through the static Logger instead.
        /// </summary>
        private CLogger mLogger;
        /// <summary>
        /// Initialize points this at the same PropDict as _modifiedDict, so writes through either
        /// name land in one object. CreateMergeDict later rebinds it to the dictionary returned by
        /// CreateTemplateProperty.
        /// </summary>
        private PropDict modifycopydict;
        /// <summary>
        /// The initializer value is always replaced by the constructor argument. The name is sent
        /// as Name to GetTemplateJobProps and appears in the load log and in the error message.
        /// </summary>
        private string _templateName = "default";
        /// <summary>
        ///コンストラクタ
        /// </summary>
        /// <param name="templateName"></param>
        public PropModel(string templateName)
        {
            // No null or empty check is made here. Whatever is passed becomes the Name entry of
            // the template request built in Load.
            this._templateName = templateName;
            // The base option kind is fixed to DropUtility at construction, before any Load or
            // Apply can run.
            base.OptionKind = PrintOptionKind.DropUtility;
            this.mLogger = CLogger.GetInstance();
        }
        /// <summary>
        /// 工場をセットする
        /// </summary>
        /// <param name="factory"></param>
        public void SetPropFactory(PropFactory factory)
        {
            // Only the reference is stored, with no null check. Passing null makes Apply throw
            // when it reaches SetFactoryProps.
            this._factory = factory;
        }
        /// <summary>
        /// Apply stops with false when no file is queued or validation fails. Only after the
        /// service-setter conversion succeeds are the modified values merged into _originalDict and
        /// handed to the factory.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Reads the shared ProductSystemManager singleton at call time. With a count of 0 the
            // user sees INFO_MSG_CanNotSend, and neither validation nor conversion runs.
            if (ProductSystemManager.GetInstance().SendFilesInfo.GetCount() < 1)
            {
                UtilityMethod.InfoMessage(PrinterDriverAPPRSC.INFO_MSG_CanNotSend);
                completed.Invoke(false);
                return;
            }
            // Validation runs before conversion, so invalid values never reach
            // ConvertPropertyForServiceSetter from this method.
            if (!base.ValidateProperty())
            {
                // The failure is only logged here. Unlike the empty-queue case, this method shows
                // no message of its own before reporting false.
                Logger.Error("ValidateProperty failed.");
                completed(false);
                return;
            }
            // Conversion reports through a callback, so every later step, including the merge and
            // the factory hand-off, happens inside it rather than in Apply's own body.
            base.ConvertPropertyForServiceSetter(delegate (bool converted)
            {
                // A failed conversion leaves both dictionaries untouched, since the merge below
                // never runs.
                if (!converted)
                {
                    completed.Invoke(false);
                    return;
                }
                // AuthJobUserIdType is written into _modifiedDict just before the merge so that it
                // is carried into _originalDict and on to the factory.
                this._modifiedDict.Set<string>("AuthJobUserIdType", base.AuthJobUserIdType);
                // Merge is called on _originalDict without reassignment, so the loaded values held
                // by this model change in place. A second Apply therefore starts from the merged
                // state.
                this._originalDict.Merge(this._modifiedDict);

                // SetPropFactory must have been called before Apply reaches this point, since
                // _factory is otherwise null here.
                this._factory.SetFactoryProps(null, this._originalDict);
                // True is reported only after the factory has received the properties. An
                // exception from SetFactoryProps skips this call.
                completed.Invoke(true);
            });

        }
        /// <summary>
        /// Asynchronous: the request goes to ServiceLocator.Queue, and completed is invoked only
        /// from within that service callback, either by Initialize's chain or by the error message
        /// handler.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            this.mLogger.LogWrite("{0} start", MethodBase.GetCurrentMethod().Name);
            // The request asks for the template by this model's name. CallPath false and
            // CallDefault true are passed as fixed flags, and RscSet and VpType are sent empty.
            PropDict propsInput = new PropDict();
            propsInput.Add<bool>("CallPath", false);
            propsInput.Add<bool>("CallDefault", true);
            propsInput.Add<string>("Name", this._templateName);
            propsInput.Add<string>("RscSet", "");
            propsInput.Add<string>("VpType", "");
            this.mLogger.LogWrite("GetTemplateJobProps call");

            // The completed callback runs exactly once on each path: through Initialize when the
            // call succeeds, or after the user closes the error message when it fails.
            ServiceLocator.Queue.GetTemplateJobProps(propsInput, delegate (ServiceResult res, PropDict props)
            {
                // Any result other than ServiceResult.Success takes the error path below, and the
                // props argument is then ignored.
                this.mLogger.LogWrite("services result = {0}", res);
                if (res == ServiceResult.Success)
                {
                    // The return keeps the error path from also running after a successful
                    // Initialize.
                    this.Initialize(props, completed);
                    return;
                }
                // The template name is included in the log line so the failing template can be
                // identified.
                VELDEVAN.Foundation.Logger.Error("GetTemplateOptions failed: " + _templateName);
                // The message key template_getOption_fail is paired with the template name as its
                // single format argument.
                AsyncMessage.ShowErrorMessage(delegate (object sender, AsyncMessageNotifyEventArgs e)
                {
                    completed.Invoke(false);

                }, "template_getOption_fail", new object[]
                    {
                        this._templateName
                    });
            });
        }
        /// <summary>
        ///  プロパティの初期化
        /// </summary>
        /// <param name="props">プロパティプロパティ</param>
        /// <param name="completed">デリゲート</param>
        public void Initialize(PropDict props, Action<bool> completed)
        {
            // props comes straight from the template service. The Set calls below edit it, and it
            // becomes _originalDict only in the fallback branch further down.
            Logger.Info("GetTemplateOptions succeeded: " + _templateName);
            // サービスのデフォルトプロパティと、製品が保持しているデフォルトプロパティに不整合ありそうなものだけ上書きする。
            props.Set<string>("Name", "");
            props.Set<string>("Owner", "");
            // Name, Owner and NumOfPages are cleared, so they start empty or zero whatever the
            // template held.
            props.Set<int>("NumOfPages", 0);

            // The original paper size type, width and length are zeroed together, keeping the
            // three values consistent with one another.
            props.Set<int>("OrgPaperSizeType", 0);
            props.Set<int>("OrgPaperSizeWidth", 0);
            props.Set<int>("OrgPaperSizeLength", 0);

            // The ripped-data size triple is zeroed in the same way as the original size.
            props.Set<int>("RippedDataPaperSizeType", 0);
            props.Set<int>("RippedDataPaperSizeWidth", 0);
            props.Set<int>("RippedDataPaperSizeLength", 0);

            // CanPrintRest is forced off regardless of the template value.
            props.Set<bool>("CanPrintRest", false);
            // Unlike the surrounding resets, DataType is forced to 1 rather than to 0 or empty.
            props.Set<int>("DataType", 1);                          // APPE

            // User, account and file name are cleared along with the application, printer and
            // applied-template names below.
            props.Set<string>("UserName", "");
            props.Set<string>("Account", "");
            props.Set<string>("FileName", "");
            // Both time stamps are set to the load time rather than left as template values.
            props.Set<DateTime>("ReaderStartTime", DateTime.Now);
            props.Set<DateTime>("OutputEndTime", DateTime.Now);
            props.Set<long>("DataSize", 0);
            props.Set<string>("PsAppName", "");
            props.Set<string>("LogicalPrinterName", "");
            props.Set<string>("AppliedTemplateName", "");
            props.Set<int>("ProtocolType", 0);                      // SmartDeviceMonitor
            props.Set<uint>("PaperTypeD", 0);
            // Stays empty unless the standalone branch below fills it. An empty dictionary makes
            // SpecifyComboListItems complete at once without touching any list.
            PropDict itemsSourceDict = new PropDict();

            mLogger.LogWrite("LoadDefaultPOSetting call");

            XElement printOptionFromProject = null;

            //【印刷オプション情報】のロード
            if (ProductSystemManager.GetInstance().PrintDataProp.GetPrinterConfig() != null)
            {
                printOptionFromProject = ProductSystemManager.GetInstance().PrintDataProp.GetPrinterConfig();
            }
            else
            {
                // The default file is looked up by the product folder name. A null result falls
                // through to the service-template branch below.
                printOptionFromProject = ExternalFileAccessor.LoadDefaultPOSetting(ProductSystemManager.GetInstance().ProductInfo.ProductFolderName);
            }

            if (printOptionFromProject != null)
            {
                // SupplyKeys must run before Deserialize; otherwise keys absent from older saved
                // settings would be missing from _originalDict.
                this.SupplyKeys(printOptionFromProject);

                // In this branch the service template props, including all the resets above, are
                // discarded, and _originalDict comes entirely from the patched XML.
                this._originalDict = PropDict.Deserialize(printOptionFromProject);

                mLogger.LogWrite("[PrintOptionData is Deserialize Data Set.]");
            }
            else
            {
                // Without a saved or default print option file, the service template props become
                // the original values, including the blanked fields set above.
                this._originalDict = props;

                mLogger.LogWrite("[PrintOptionData is Default Data Set.]");
            }

            mLogger.LogWrite("originalcopydict copyed");

            // An existing _modifiedDict is kept, so edits made before a reload survive.
            // modifycopydict then points at the same instance, not a copy.
            if (this._modifiedDict == null)
            {
                this._modifiedDict = new PropDict();
            }

            modifycopydict = this._modifiedDict;

            mLogger.LogWrite("modifycopydict set");

            //ここでPCでのｺﾝﾎﾞﾎﾞｯｸｽ参照変わる
            //itemsSourceDict:PCでのデバック用
            if (ServiceLocator.Standalone && !base.IsLocalDataMode)
            {

                // Each list maps a display name to a numeric value. The key used in
                // itemsSourceDict must match the key SpecifyComboListItems checks; here PaperTray
                // feeds the auto-tray list.
                Dictionary<string, uint> paperTray = new Dictionary<string, uint>();
                paperTray.Add("テスト", 1);
                paperTray.Add("テスト2", 2);
                // After the refill, InitializeJobProperty removes the last auto tray, so of these
                // two entries only the first remains.
                itemsSourceDict.Set<Dictionary<string, uint>>("PaperTray", paperTray);

                // PaperSize entries go to
                // PaperSizeInfo.Current.EnabledPaperSizesExWithNotSpecifiedCustom, and that list
                // is not trimmed afterwards, so all five entries remain.
                Dictionary<string, uint> paperSize = new Dictionary<string, uint>();
                paperSize.Add("自動", 0);
                paperSize.Add("テスト", 1);
                paperSize.Add("テスト2", 2);
                paperSize.Add("テスト3", 3);
                // The custom size entry takes the COMM_MEDIA_SIZE.SIZE_CUSTOM value, so the
                // custom-size branches in SetNupProperties and SetBookletProperties can also be
                // reached in standalone mode.
                paperSize.Add("*カスタムサイズ", (uint)COMM_MEDIA_SIZE.SIZE_CUSTOM);
                itemsSourceDict.Set<Dictionary<string, uint>>("PaperSize", paperSize);

                // InsertPaperTray fills InsertTrays. After InitializeJobProperty trims its last
                // entry, one of the two entries remains.
                Dictionary<string, uint> insertTray = new Dictionary<string, uint>();
                insertTray.Add("テスト", 1);
                insertTray.Add("テスト2", 2);
                itemsSourceDict.Set<Dictionary<string, uint>>("InsertPaperTray", insertTray);

                // FirstPagePaperTray fills FirstPageTray, which is trimmed the same way, leaving
                // one entry.
                Dictionary<string, uint> firstPagePaperTray = new Dictionary<string, uint>();
                firstPagePaperTray.Add("テスト", 1);
                firstPagePaperTray.Add("テスト2", 2);
                itemsSourceDict.Set<Dictionary<string, uint>>("FirstPagePaperTray", firstPagePaperTray);

                // CoverPagePaperTray fills CoverPageJobTray, which is also trimmed to one entry.
                Dictionary<string, uint> coverPagePaperTray = new Dictionary<string, uint>();
                coverPagePaperTray.Add("テスト", 1);
                coverPagePaperTray.Add("テスト2", 2);
                itemsSourceDict.Set<Dictionary<string, uint>>("CoverPagePaperTray", coverPagePaperTray);

                // OutputTray fills PaperDestinations, which InitializeJobProperty does not trim.
                // All four values, 0 to 3, are cast to COMM_OUTPUTTYPE and kept.
                Dictionary<string, uint> outputTray = new Dictionary<string, uint>();
                outputTray.Add("テスト-", 0);
                outputTray.Add("テスト", 1);
                outputTray.Add("テスト2", 2);
                outputTray.Add("テスト4", 3);
                itemsSourceDict.Set<Dictionary<string, uint>>("OutputTray", outputTray);
            }
            // The empty itemsSourceDict is still passed, and SpecifyComboListItems treats it like
            // null.
            InitializeJobProperty(completed, itemsSourceDict);
        }
        /// <summary>
        /// 現在のバージョンに定義されているプロパティのうち、
        /// 前回のバージョンから改良や新たに追加される項目のキーの情報が存在しない場合、
        /// そのキー要素のnull値を設定するresetDefaultのみが呼ばれる
        /// </summary>
        /// <param name="xml">【印刷オプション情報】リソースの要素</param>
        private void SupplyKeys(XElement xml)
        {
            // Counts the appended pairs. Each CheckPropDictKey call returns 1 or 0, and the total
            // is added to the count attribute at the end.
            int num = 0;

            // Each call checks one key and appends a pair with the given default only when the XML
            // lacks that key. Existing values in the file are never changed by these calls.
            num += this.CheckPropDictKey<bool>(xml, "MixSizePrint", false);
            num += this.CheckPropDictKey<string>(xml, "MixSizeFirstPageSize", "2");
            num += this.CheckPropDictKey<string>(xml, "MixSizeFirstPageOrientation", "1");
            num += this.CheckPropDictKey<string>(xml, "MixSizeMixedPageOrientation", "1");
            num += this.CheckPropDictKey<string>(xml, "MixSizeRotation", "0");
            num += this.CheckPropDictKey<bool>(xml, "RecoverySeparator", false);
            num += this.CheckPropDictKey<bool>(xml, "JobMarkOnRecoverySeparator", false);
            // JobMarkNumOfSheets defaults to 3. Like every default here, it applies only to files
            // that lack the key.
            num += this.CheckPropDictKey<int>(xml, "JobMarkNumOfSheets", 3);
            num += this.CheckPropDictKey<int>(xml, "CopyMarkNum", 0);
            num += this.CheckPropDictKey<int>(xml, "CopyMarkSwitch", 0);
            num += this.CheckPropDictKey<bool>(xml, "OffsetMarkByFilterControl", false);
            num += this.CheckPropDictKey<bool>(xml, "CmykBlackPointCompensation", false);
            num += this.CheckPropDictKey<bool>(xml, "RgbBlackPointCompensation", false);
            num += this.CheckPropDictKey<bool>(xml, "PreserveYellowPrimary", false);
            num += this.CheckPropDictKey<int>(xml, "ReplaceRgbBlackWithKArea", 0);
            num += this.CheckPropDictKey<int>(xml, "ReplaceRgbGrayWithKArea", 0);
            num += this.CheckPropDictKey<bool>(xml, "EdgeDensity", false);
            num += this.CheckPropDictKey<bool>(xml, "PdfXIntentOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CmykBlackPointCompensationOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "RgbBlackPointCompensationOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PreserveYellowPrimaryOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ReplaceRgbBlackWithKAreaOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ReplaceRgbGrayWithKAreaOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "EdgeDensityOverwrite", false);
            // Every Overwrite flag in this run defaults to false, so settings loaded from files
            // lacking these keys start with none of them set.
            num += this.CheckPropDictKey<bool>(xml, "MixSizePrintOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MixSizeFirstPageSizeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MixSizeFirstPageOrientationOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MixSizeMixedPageOrientationOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MixSizeRotationOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "RecoverySeparatorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "JobMarkOnRecoverySeparatorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "JobMarkOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "JobMarkNumOfSheetsOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CopyMarkOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CopyMarkNumOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CopyMarkSwitchOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "OffsetMarkOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "OffsetMarkByFilterControlOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PdfXIntent", false);
            // Several keys are typed string yet carry numeric text such as 1. Their type attribute
            // records System.String while the text itself is numeric.
            num += this.CheckPropDictKey<string>(xml, "AutoJobStartType", "1");
            num += this.CheckPropDictKey<DateTime>(xml, "AutoJobStartSpecifiedDayAndTime", new DateTime(1970, 1, 1));
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartSunday", false);
            // Among the weekday flags, only Monday defaults to true.
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartMonday", true);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartTuesday", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartWednesday", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartThursday", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartFriday", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartSaturday", false);
            num += this.CheckPropDictKey<int>(xml, "AutoJobStartElapsedDays", 0);
            num += this.CheckPropDictKey<int>(xml, "AutoJobStartElapsedHours", 1);
            num += this.CheckPropDictKey<int>(xml, "AutoJobStartElapsedMinutes", 0);
            num += this.CheckPropDictKey<bool>(xml, "Crease", false);
            // Five crease slots follow, each with a position, a direction and a pressure level.
            // The positions get distinct defaults, while every direction and pressure level
            // defaults to 0.
            num += this.CheckPropDictKey<uint>(xml, "CreaseMode", 1U);
            num += this.CheckPropDictKey<uint>(xml, "CreaseOutputDirection", 0U);
            num += this.CheckPropDictKey<uint>(xml, "CreaseNum", 1U);
            num += this.CheckPropDictKey<uint>(xml, "CreasePosition1", 6803U);
            num += this.CheckPropDictKey<uint>(xml, "CreaseDirection1", 0U);
            num += this.CheckPropDictKey<uint>(xml, "CreasePressureLevel1", 0U);
            num += this.CheckPropDictKey<uint>(xml, "CreasePosition2", 20976U);
            num += this.CheckPropDictKey<uint>(xml, "CreaseDirection2", 0U);
            num += this.CheckPropDictKey<uint>(xml, "CreasePressureLevel2", 0U);
            num += this.CheckPropDictKey<uint>(xml, "CreasePosition3", 35150U);
            num += this.CheckPropDictKey<uint>(xml, "CreaseDirection3", 0U);
            num += this.CheckPropDictKey<uint>(xml, "CreasePressureLevel3", 0U);
            num += this.CheckPropDictKey<uint>(xml, "CreasePosition4", 49323U);
            num += this.CheckPropDictKey<uint>(xml, "CreaseDirection4", 0U);
            num += this.CheckPropDictKey<uint>(xml, "CreasePressureLevel4", 0U);
            num += this.CheckPropDictKey<uint>(xml, "CreasePosition5", 63496U);
            num += this.CheckPropDictKey<uint>(xml, "CreaseDirection5", 0U);
            num += this.CheckPropDictKey<uint>(xml, "CreasePressureLevel5", 0U);
            // TopAndTailTrimSameCutSize defaults to true, and the rear and front cut sizes share
            // the same default value.
            num += this.CheckPropDictKey<bool>(xml, "TopAndTailTrim", false);
            num += this.CheckPropDictKey<uint>(xml, "TopAndTailTrimMode", 1U);
            num += this.CheckPropDictKey<uint>(xml, "TopAndTailTrimFinishSize", 160441U);
            num += this.CheckPropDictKey<bool>(xml, "TopAndTailTrimSameCutSize", true);
            num += this.CheckPropDictKey<uint>(xml, "TopAndTailTrimRearCutSize", 3402U);
            num += this.CheckPropDictKey<uint>(xml, "TopAndTailTrimFrontCutSize", 3402U);
            num += this.CheckPropDictKey<bool>(xml, "CmykColorCorrectionSystem", false);
            num += this.CheckPropDictKey<int>(xml, "GradationArea", 0);
            num += this.CheckPropDictKey<bool>(xml, "GradationCorrection", false);
            num += this.CheckPropDictKey<bool>(xml, "BarCodeCorrection", false);
            num += this.CheckPropDictKey<string>(xml, "FormJobMapping", "0");
            num += this.CheckPropDictKey<string>(xml, "ImpositionFormJobMapping", "0");
            num += this.CheckPropDictKey<bool>(xml, "FlipBackCover", false);

            // This run adds the Overwrite flags for the auto-job-start, mapping, correction,
            // crease and trim settings above, each defaulting to false.
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartSpecifiedDayAndTimeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartSundayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartMondayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartTuesdayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartWednesdayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartThursdayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartFridayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartSaturdayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartElapsedDaysOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartElapsedHoursOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AutoJobStartElapsedMinutesOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionFormJobMappingOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "FormJobMappingOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CmykColorCorrectionSystemOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "GradationCorrectionOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "GradationAreaOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "BarCodeCorrectionOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreaseOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreaseModeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreaseOutputDirectionOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreaseNumOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreasePosition1Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreaseDirection1Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreasePressureLevel1Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreasePosition2Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreaseDirection2Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreasePressureLevel2Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreasePosition3Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreaseDirection3Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreasePressureLevel3Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreasePosition4Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreaseDirection4Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreasePressureLevel4Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreasePosition5Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreaseDirection5Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CreasePressureLevel5Overwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TopAndTailTrimOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TopAndTailTrimModeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TopAndTailTrimFinishSizeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TopAndTailTrimSameCutSizeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TopAndTailTrimRearCutSizeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TopAndTailTrimFrontCutSizeOverwrite", false);

            // Most settings in this run sit next to their own Overwrite flag. The four
            // TrimCreasePaperSize entries add only flags.
            num += this.CheckPropDictKey<bool>(xml, "ConvertCmyk", false);
            num += this.CheckPropDictKey<bool>(xml, "ConvertCmykOverwrite", false);
            num += this.CheckPropDictKey<uint>(xml, "EdgeDensityLevel", 2U);
            num += this.CheckPropDictKey<bool>(xml, "EdgeDensityLevelOverwrite", false);
            num += this.CheckPropDictKey<uint>(xml, "GraphicsTreatmentBase", 0U);
            num += this.CheckPropDictKey<bool>(xml, "GraphicsTreatmentBaseOverwrite", false);
            num += this.CheckPropDictKey<uint>(xml, "GraphicsTreatmentMode", 0U);
            num += this.CheckPropDictKey<bool>(xml, "GraphicsTreatmentModeOverwrite", false);
            num += this.CheckPropDictKey<uint>(xml, "MinimumLineWidthBase", 1U);
            num += this.CheckPropDictKey<bool>(xml, "MinimumLineWidthBaseOverwrite", false);
            num += this.CheckPropDictKey<uint>(xml, "MinimumLineWidthValue", 120U);
            num += this.CheckPropDictKey<bool>(xml, "MinimumLineWidthValueOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TrimCreasePaperSizeLengthOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TrimCreasePaperSizeNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TrimCreasePaperSizeTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TrimCreasePaperSizeWidthOverwrite", false);
            // Both UsePdl rendering-intent settings default to true, unlike most boolean defaults
            // in this method.
            num += this.CheckPropDictKey<bool>(xml, "UsePdlCmykRenderingIntent", true);
            num += this.CheckPropDictKey<bool>(xml, "UsePdlCmykRenderingIntentOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "UsePdlRgbRenderingIntent", true);
            num += this.CheckPropDictKey<bool>(xml, "UsePdlRgbRenderingIntentOverwrite", false);

            // LcdsRscSetName defaults to SYSTEM_DEFAULT, while the JDL and JDE names default to
            // empty text.
            num += this.CheckPropDictKey<string>(xml, "LcdsRscSetName", "SYSTEM_DEFAULT");
            num += this.CheckPropDictKey<string>(xml, "LcdsJdlName", "");
            num += this.CheckPropDictKey<string>(xml, "LcdsJdeName", "");
            num += this.CheckPropDictKey<bool>(xml, "UseLcdsNumOfCopies", true);
            num += this.CheckPropDictKey<uint>(xml, "LcdsEbcdicCode", 0U);
            num += this.CheckPropDictKey<uint>(xml, "LcdsDefaultA4", 0U);

            // These uint keys are given int literals. The constants convert implicitly, and the
            // type attribute still records System.UInt32 because T is explicit.
            num += this.CheckPropDictKey<uint>(xml, "CmykKPreservation", 2);
            num += this.CheckPropDictKey<bool>(xml, "CmykKReset", true);
            num += this.CheckPropDictKey<uint>(xml, "CmykK100Reset", 0);

            // The tombo mark side and mode are uint, while the X and Y offsets are int and so can
            // hold negative values in saved files.
            num += this.CheckPropDictKey<uint>(xml, "TomboMarkPrintSide", 0);
            num += this.CheckPropDictKey<uint>(xml, "TomboMarkPositionMode", 1);
            num += this.CheckPropDictKey<int>(xml, "TomboMarkOffsetX", 0);
            num += this.CheckPropDictKey<int>(xml, "TomboMarkOffsetY", 0);

            // These LCDS Overwrite keys are checked again further down. The later calls find the
            // pairs added here and return 0.
            num += this.CheckPropDictKey<bool>(xml, "LcdsRscSetTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsRscSetNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsJdlNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsJdeNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "UseLcdsNumOfCopiesOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsEbcdicCodeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsDefaultA4Overwrite", false);

            num += this.CheckPropDictKey<bool>(xml, "CmykKPreservationOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CmykKResetOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CmykK100ResetOverwrite", false);

            num += this.CheckPropDictKey<uint>(xml, "FinishBoxType", 0U);
            num += this.CheckPropDictKey<bool>(xml, "IndividualGraphicsScreen", false);
            num += this.CheckPropDictKey<uint>(xml, "GraphicsScreen", 5U);
            num += this.CheckPropDictKey<uint>(xml, "CoverPagePrint", 0U);

            // ver 3.0
            num += this.CheckPropDictKey<bool>(xml, "ColorOutlineEmphasis", false);
            num += this.CheckPropDictKey<uint>(xml, "Magnification", 100);
            num += this.CheckPropDictKey<uint>(xml, "CpsiVersion", 0);
            num += this.CheckPropDictKey<uint>(xml, "AppeVersion", 1);
            num += this.CheckPropDictKey<string>(xml, "Folder", "");
            num += this.CheckPropDictKey<uint>(xml, "CustomCoverPageNum", 1);
            num += this.CheckPropDictKey<string>(xml, "CoverPageMediaName", "");
            num += this.CheckPropDictKey<uint>(xml, "SamplePrintMode", 0);
            // Both sample-print intervals and the sample sheet count default to 50.
            num += this.CheckPropDictKey<uint>(xml, "SamplePrintCopyInterval", 50);
            num += this.CheckPropDictKey<uint>(xml, "SamplePrintSheetInterval", 50);
            num += this.CheckPropDictKey<uint>(xml, "SamplePrintSheetNum", 50);
            num += this.CheckPropDictKey<uint>(xml, "SpTonerUseMode", 0);
            // ver 3.0.0.7
            num += this.CheckPropDictKey<bool>(xml, "SpTonerEmboss", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPatternFront", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionSpTonerPatternFront", false);
            num += this.CheckPropDictKey<string>(xml, "SpTonerPlateReplaceSpotNameFront", "");
            // This call repeats the key of the line above. By then that pair exists, so the call
            // returns 0 and adds nothing.
            num += this.CheckPropDictKey<string>(xml, "SpTonerPlateReplaceSpotNameFront", "");
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPatternBack", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionSpTonerPatternBack", false);
            num += this.CheckPropDictKey<string>(xml, "SpTonerPlateReplaceSpotNameBack", "");
            // ver 3.1
            num += this.CheckPropDictKey<string>(xml, "BookBind", "0");
            num += this.CheckPropDictKey<string>(xml, "BindOrientation", "0");
            num += this.CheckPropDictKey<string>(xml, "BindTemplate", "0");
            // Duplex is stored as int and EvenRotate as bool, the same values both layout
            // overrides set: Duplex 0 and EvenRotate false.
            num += this.CheckPropDictKey<int>(xml, "Duplex", 0);
            num += this.CheckPropDictKey<bool>(xml, "EvenRotate", false);
            // Both blank-space margins default to 3, and AutoInsertWhitePaper defaults to true.
            num += this.CheckPropDictKey<uint>(xml, "BlankSpaceUpAndDown", 3);
            num += this.CheckPropDictKey<uint>(xml, "BlankSpaceRightAndLeft", 3);
            num += this.CheckPropDictKey<bool>(xml, "AutoInsertWhitePaper", true);
            // From this line through the back-side SpToner density flag, every key is an Overwrite
            // flag defaulting to false.
            num += this.CheckPropDictKey<bool>(xml, "FolderOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CustomCoverPageNumOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageTrayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaTrayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaPaperSizeTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaPaperSizeNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaPaperSizeWidthOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaPaperSizeLengthOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaPaperTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaCustomPaperNumberOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaTabbedOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaCustomPaperTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaSequenceOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaPaperColorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaCustomPaperColorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaWeightOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaWeightValueOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaCoatingMaterialOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CoverPageMediaDrilledOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "overPageMediaGlossFineOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "overPageMediaPreprintedOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "overPageMediaFeedAssistOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "UserCommentOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "CpsiVersionOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AppeVersionOverwrite", false);
            // These four LCDS keys were already checked earlier in the method, so each of these
            // calls returns 0.
            num += this.CheckPropDictKey<bool>(xml, "LcdsRscSetTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsRscSetNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsJdlNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsJdeNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "OverwritePdlFeederClusterOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "FeederClusterOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "OverwritePdlNumOfCopiesOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PauseByOTextOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "DisplayITextOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsOpeInfoPageBehaviorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsAccSumPageBehaviorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "LcdsExceptionPageBehaviorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "AfpdsAttachmentNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TrayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTrayOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperSizeTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperSizeNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperSizeWidthOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperSizeLengthOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperColorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaCustomPaperColorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaCustomPaperTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaCustomPaperNumberOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaWeightOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaWeightValueOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPreprintedOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaDrilledOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTabbedOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaCoatingMaterialOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaSequenceOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaGlossFineOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaFeedAssistOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PageSizeControlOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PhysicalPageRangeModeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PhysicalPageRangeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "RecordDivOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "RecordSpecOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "RecordSpecNumberOverwrite", false);
            // This run repeats the media keys checked just above, in the same order, so each call
            // returns 0.
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperSizeTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperSizeNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperSizeWidthOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperSizeLengthOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperColorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaCustomPaperColorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPaperTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaCustomPaperTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaCustomPaperNumberOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaWeightOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaWeightValueOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaPreprintedOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaDrilledOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTabbedOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaCoatingMaterialOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaSequenceOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaGlossFineOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaFeedAssistOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PageSizeControlOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PhysicalPageRangeModeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PhysicalPageRangeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "RecordDivOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "RecordSpecOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "RecordSpecNumberOverwrite", false);
            // The paper type and media type flags for the main tray follow here. A parallel set
            // with the Bypass suffix appears further down.
            num += this.CheckPropDictKey<bool>(xml, "PaperTypeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PaperTypeCustomNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PaperTypeCustomNumberOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypePreprintedOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeDrilledOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeTabbedOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeGlossFineOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeCoatingMaterialOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeWeightOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeWeightValueOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PaperColorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PaperColorCustomNameOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeSequenceOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeFeedAssistOverwrite", false);
            // The feed-assist flags for front and back blank papers, separators and front and back
            // covers each get their own key.
            num += this.CheckPropDictKey<bool>(xml, "BlankPapersFrontMediaFeedAssistOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "BlankPapersBackMediaFeedAssistOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SeparatorsMediaFeedAssistOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "FrontCoverMediaFeedAssistOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "BackCoverMediaFeedAssistOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "FittingOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "Imposition1stMediaFeedAssistOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ImageScreen1200dpiOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "TextScreen1200dpiOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "GraphicsScreen1200dpiOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "OutlineEmphasisLevel1200dpiOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SamplePrintModeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SamplePrintCopyIntervalOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SamplePrintSheetIntervalOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SamplePrintSheetNumOverwrite", false);
            // The special-toner Overwrite flags cover both sides in mirrored runs: the Front keys
            // start here and the Back keys start from SpTonerOverlayBackOverwrite.
            num += this.CheckPropDictKey<bool>(xml, "UseSpTonerOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerUseModeOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerReverseOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerEmbossOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerGlossEmphasisOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerToSpotColorOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerSharpnessOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerEdgeDensityOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerGradationCorrectionOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerOverlayFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerOverlayModeFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPatternFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPatternNameFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPatternPositionFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPatternInvertFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionSpTonerPatternFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionSpTonerPatternNameFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionSpTonerPatternPositionFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionSpTonerPatternInvertFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceCyanFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceMagentaFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceYellowFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceBlackFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceSpotFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceSpotNameFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceSpaceFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceCyanFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceMagentaFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceYellowFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceBlackFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceRedFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceGreenFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceBlueFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceToleranceFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerSpecifyColorFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerDensityLevelFrontOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerOverlayBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerOverlayModeBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPatternBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPatternNameBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPatternPositionBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPatternInvertBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionSpTonerPatternBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionSpTonerPatternNameBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionSpTonerPatternPositionBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionSpTonerPatternInvertBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceCyanBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceMagentaBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceYellowBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceBlackBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceSpotBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceSpotNameBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceSpaceBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceCyanBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceMagentaBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceYellowBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceBlackBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceRedBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceGreenBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceBlueBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorReplaceToleranceBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerSpecifyColorBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerColorBackOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerDensityLevelBackOverwrite", false);
            // The UI-suffixed keys are not Overwrite flags. They carry values such as 255 for the
            // specify-colour settings and 2 for OutlineEmphasisUI.
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceFrontUI", false);
            num += this.CheckPropDictKey<uint>(xml, "SpTonerSpecifyColorFrontUI", 255U);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceBackUI", false);
            num += this.CheckPropDictKey<uint>(xml, "SpTonerSpecifyColorBackUI", 255U);
            num += this.CheckPropDictKey<int>(xml, "OutlineEmphasisUI", 2);
            num += this.CheckPropDictKey<bool>(xml, "ColorImageSettingToTextUI", false);
            num += this.CheckPropDictKey<bool>(xml, "IQImageSettingToTextUI", false);
            num += this.CheckPropDictKey<string>(xml, "GraphicsTreatmentUI", "0");
            // CoverPageTrayUI and CoverPageTray share the default 27, and CoverPageMediaType is an
            // int defaulting to 2.
            num += this.CheckPropDictKey<int>(xml, "CoverPageTrayUI", 27);
            num += this.CheckPropDictKey<int>(xml, "CoverPageMediaType", 2);
            num += this.CheckPropDictKey<int>(xml, "CoverPageTray", 27);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceFront", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerSpecifyColorFront", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerPlateReplaceBack", false);
            num += this.CheckPropDictKey<bool>(xml, "SpTonerSpecifyColorBack", false);
            // PagePrintOnCenter and CropPage default to true, and CropRegiMarkType is a uint
            // defaulting to 2.
            num += this.CheckPropDictKey<bool>(xml, "PagePrintOnCenter", true);
            num += this.CheckPropDictKey<uint>(xml, "CropRegiMarkType", 2);
            num += this.CheckPropDictKey<bool>(xml, "CropPage", true);
            // The Bypass-suffixed flags mirror the paper and media type flags above. All of them
            // default to false.
            num += this.CheckPropDictKey<bool>(xml, "AutoTraySettingToBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PaperTypeBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PaperTypeCustomNameBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PaperTypeCustomNumberBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypePreprintedBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeDrilledBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeTabbedBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeGlossFineBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeCoatingMaterialBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeWeightBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeWeightValueBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PaperColorBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "PaperColorCustomNameBypassOverwrite", false);
            num += this.CheckPropDictKey<bool>(xml, "MediaTypeSequenceBypassOverwrite", false);
            // BackMargin is an int key. SetBookletProperties assigns the BackMargin property from
            // MarginUI.
            num += this.CheckPropDictKey<int>(xml, "BackMargin", 0);
            num += this.CheckPropDictKey<bool>(xml, "RepeatExceptionPage", false);
            // Both form-transparency modes default to false.
            num += this.CheckPropDictKey<bool>(xml, "FormTransparentMode", false);
            num += this.CheckPropDictKey<bool>(xml, "ImpositionFormTransparentMode", false);
            // The count attribute is kept equal to the number of pair elements: every key
            // SupplyKeys appends adds 1 to num, so a file saved with count 120 that lacked 5 of
            // these keys ends with count 125. int.Parse throws if the attribute holds no integer,
            // and a missing count attribute throws before that.
            string savedCount = xml.Attribute("count").Value;
            xml.Attribute("count").Value = (int.Parse(savedCount) + num).ToString();
        }
        /// <summary>
        /// 【印刷オプション情報】の指定したpairエレメントが存在しなかった場合、そのpairエレメントを追加します
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="xml">【印刷オプション情報】リソースの要素</param>
        /// <param name="key">追加要素</param>
        /// <returns></returns>
        private int CheckPropDictKey<T>(XElement xml, string key, T value)
        {
            // Keys are matched by the text of the key child element. A key listed twice above is
            // appended only the first time, because the second lookup finds the element just
            // added, so duplicates add nothing to the count.
            string format = string.Format("pair[key='{0}']", key);
            // The path is relative to xml, so only pair elements directly under it are searched. A
            // pair deeper in the tree counts as missing.
            if (xml.XPathSelectElement(format) == null)
            {
                // The pair is written as key plus val, and the val carries the CLR full type name
                // of T, for example System.UInt32 for the uint defaults. The default is stored
                // through ToString, so a DateTime default is written in the current culture's
                // format.
                XElement xelement = new XElement("pair", new object[]
                {
                    new XElement("key", key),
                    new XElement("val", new object[]
                    {
                        new XAttribute("type", typeof(T).FullName),
                        value.ToString()
                    })
                });
                // Appending mutates the caller's element in place. When it came from
                // PrintDataProp.GetPrinterConfig, the held configuration itself gains the new
                // pairs.
                xml.Add(xelement);
                // Returns 1 only when a pair was added and 0 when the key already existed.
                // SupplyKeys relies on this to keep the count attribute right.
                return 1;
            }
            // An existing pair is left exactly as saved, whatever its type attribute or value.
            return 0;
        }
        /// <summary>
        /// The steps run strictly in sequence through callbacks: paper sizes, then combo lists,
        /// then the getter conversion, then tray trimming. Each later step assumes the earlier
        /// lists are already filled. The sizesLoaded, combosFilled and converted results are not
        /// checked.
        /// </summary>
        public void InitializeJobProperty(Action<bool> completed, PropDict itemsSourceDict = null)
        {
            // itemsSourceDict is captured by these nested lambdas, so the dictionary built in
            // Initialize is read only when the combo step runs.
            base.InitializePaperSizeCollection(delegate (bool sizesLoaded)
            {
                // With the default null argument, or with the empty dictionary from a
                // non-standalone Initialize, this step completes immediately.
                this.SpecifyComboListItems(itemsSourceDict, delegate (bool combosFilled)
                {
                    // Converts the loaded service values into the model's properties before the
                    // tray lists are trimmed.
                    this.ConvertPropertyFromServiceGetter(delegate (bool converted)
                    {
                        if (this._originalDict.Contains("AuthJobUserIdType"))
                        {
                            // Without the key, AuthJobUserIdType keeps its current value, which
                            // Apply later writes back into _modifiedDict.
                            this.AuthJobUserIdType = this._originalDict.Get<string>("AuthJobUserIdType");
                        }

                        //トレイ情報が存在しなかった場合　リストの最後を削除
                        if (DeviceInfo.Items[0].AutoTrays.Count != 0)
                        {
                            // DeviceInfo.Items[0] must exist here. With the two-entry PaperTray
                            // list from standalone mode, RemoveAt(1) leaves one auto tray. A
                            // one-entry list becomes empty, and an empty list is skipped by the
                            // Count check.
                            DeviceInfo.Items[0].AutoTrays.RemoveAt((DeviceInfo.Items[0].AutoTrays.Count - 1));
                        }
                        if (DeviceInfo.Items[0].FirstPageTray.Count != 0)
                        {
                            // FirstPageTray, InsertTrays and CoverPageJobTray lose their last
                            // entry in the same way. PaperDestinations and the paper size list are
                            // left whole.
                            DeviceInfo.Items[0].FirstPageTray.RemoveAt((DeviceInfo.Items[0].FirstPageTray.Count - 1));
                        }
                        if (DeviceInfo.Items[0].InsertTrays.Count != 0)
                        {
                            DeviceInfo.Items[0].InsertTrays.RemoveAt((DeviceInfo.Items[0].InsertTrays.Count - 1));
                        }
                        if (DeviceInfo.Items[0].CoverPageJobTray.Count != 0)
                        {
                            DeviceInfo.Items[0].CoverPageJobTray.RemoveAt((DeviceInfo.Items[0].CoverPageJobTray.Count - 1));
                        }

                        // completed is invoked once, from the innermost callback, so the caller of
                        // Initialize or Load learns of success only after all four steps.
                        completed.Invoke(true);
                    });
                });
            });
        }
        /// <summary>
        /// A null or empty dict completes straight away. Otherwise the list refill is queued on the
        /// current thread's dispatcher, so completed runs later, after the refill. Each present key
        /// clears the matching device list and rebuilds it in the dictionary's own order.
        /// </summary>
        private void SpecifyComboListItems(PropDict dict, Action<bool> completed)
        {
            if (dict == null || dict.Length == 0)
            {
                completed.Invoke(true);
                return;
            }
            // The try covers only the queuing call. The action body runs later on the dispatcher,
            // outside this block.
            try
            {
                // SmartSDK44対応：この処理が終わるまでIOプロパティはデフォルトのままなので
                // 終わったら取りに行くよう修正。（SetOptionは中でやってます）
                Action action = delegate ()
                {
                    // Each block runs only if its key is present, so a partial dictionary replaces
                    // only the matching lists.
                    if (dict.Contains("PaperTray"))
                    {
                        // The PaperTray key feeds the device's AutoTrays list; the key name
                        // differs from the list name.
                        AutoTrayListModel autoTrays = DeviceInfo.Items[0].AutoTrays;
                        autoTrays.Clear();
                        foreach (KeyValuePair<string, uint> keyValuePair in dict.Get<Dictionary<string, uint>>("PaperTray"))
                        {
                            // Each tray entry becomes a CustomizedPaperSouceItemModel built from
                            // the display name and the numeric value.
                            autoTrays.Add(new CustomizedPaperSouceItemModel(keyValuePair.Key, keyValuePair.Value));
                        }
                    }
                    if (dict.Contains("PaperSize"))
                    {
                        // PaperSize feeds a list on the shared PaperSizeInfo.Current, not on
                        // DeviceInfo, so the change shows wherever that list is read.
                        PaperSizeListModel enabledPaperSizesExWithNotSpecifiedCustom = PaperSizeInfo.Current.EnabledPaperSizesExWithNotSpecifiedCustom;
                        enabledPaperSizesExWithNotSpecifiedCustom.Clear();
                        foreach (KeyValuePair<string, uint> keyValuePair in dict.Get<Dictionary<string, uint>>("PaperSize"))
                        {
                            // Each size is wrapped in a small PropDict with PaperSizeName and
                            // PaperSizeValue, which is the form PaperSizeItemModel is constructed
                            // from.
                            PropDict propDict = new PropDict();
                            propDict.Add<string>("PaperSizeName", keyValuePair.Key);
                            propDict.Add<uint>("PaperSizeValue", keyValuePair.Value);
                            enabledPaperSizesExWithNotSpecifiedCustom.Add(new PaperSizeItemModel(propDict));
                        }
                    }
                    if (dict.Contains("InsertPaperTray"))
                    {
                        // The InsertPaperTray key feeds InsertTrays, again under a different name.
                        InsertTrayListModel insertTrays = DeviceInfo.Items[0].InsertTrays;
                        insertTrays.Clear();
                        foreach (KeyValuePair<string, uint> keyValuePair in dict.Get<Dictionary<string, uint>>("InsertPaperTray"))
                        {
                            insertTrays.Add(new CustomizedPaperSouceItemModel(keyValuePair.Key, keyValuePair.Value));
                        }
                    }
                    if (dict.Contains("FirstPagePaperTray"))
                    {
                        FirstPageTrayListModel firstPageTray = DeviceInfo.Items[0].FirstPageTray;
                        firstPageTray.Clear();
                        foreach (KeyValuePair<string, uint> keyValuePair in dict.Get<Dictionary<string, uint>>("FirstPagePaperTray"))
                        {
                            firstPageTray.Add(new CustomizedPaperSouceItemModel(keyValuePair.Key, keyValuePair.Value));
                        }
                    }
                    if (dict.Contains("CoverPagePaperTray"))
                    {
                        CoverPageJobTrayListModel coverPageJobTray = DeviceInfo.Items[0].CoverPageJobTray;
                        coverPageJobTray.Clear();
                        foreach (KeyValuePair<string, uint> keyValuePair in dict.Get<Dictionary<string, uint>>("CoverPagePaperTray"))
                        {
                            coverPageJobTray.Add(new CustomizedPaperSouceItemModel(keyValuePair.Key, keyValuePair.Value));
                        }
                    }
                    if (dict.Contains("OutputTray"))
                    {
                        // The OutputTray key feeds PaperDestinations, the only list here built
                        // from a different item model.
                        PaperDestinationListModel paperDestinations = DeviceInfo.Items[0].PaperDestinations;
                        paperDestinations.Clear();
                        foreach (KeyValuePair<string, uint> keyValuePair in dict.Get<Dictionary<string, uint>>("OutputTray"))
                        {
                            // The OutputTray values are cast directly to COMM_OUTPUTTYPE, and
                            // every destination is marked available.
                            paperDestinations.Add(new PaperDestinationItemModel((COMM_OUTPUTTYPE)keyValuePair.Value, UPD_DSTSTS.Ready));
                        }
                    }
                    // completed is invoked inside the queued action, after every present list is
                    // rebuilt. If the action throws before this point, completed is not called.
                    completed.Invoke(true);
                };
                // Dispatcher.CurrentDispatcher is the calling thread's dispatcher, so the action
                // runs only when that thread processes its dispatcher queue. The empty array
                // passes no arguments.
                Dispatcher.CurrentDispatcher.BeginInvoke(action, new object[0]);
            }
            catch (Exception ex)
            {
                // A failure to queue is logged and still reported as true, so
                // InitializeJobProperty continues with the lists unchanged.
                Logger.Error(ex.Message);
                completed.Invoke(true);
            }
        }
        /// <summary>
        /// Custom Serviceでのレイアウトの基本情報、給紙トレイやページ重複処理の項目を設定する（N-Up用）
        /// </summary>
        /// <param name="completed"></param>
        protected override void SetNupProperties(Action<bool> completed)
        {
            // The NupLayout value is saved here and assigned back after FinishSheetDirection is
            // set, in case setting the direction changes it.
            var nupLayout = NupLayout;
            // Bookletプロパティクリア
            BookBind = "4"; // BindType.None; // int型なので"0"でいいのかもだが、BindTypeから注意が必要
            // BookBind, BindOrientation and BindTemplate are reset, so booklet values from an
            // earlier SetBookletProperties do not remain in an N-up apply.
            BindOrientation = "0";
            BindTemplate = "0";

            // レイアウトプロパティ
            Duplex = 0;
            // Duplex 0 and EvenRotate false are the same values SetBookletProperties sets, so both
            // layouts start from the same base.
            EvenRotate = false;

            // LayoutBaseFile="NUp-1side.json"が指定された場合は両面が指定されていても
            // プリンタドライバ側で片面に補正されるので、MixSizePrintを使用しません
            _modifiedDict.Set<string>("LayoutBaseFile", "NUp-1side.json");

            // Written directly into _modifiedDict, beside LayoutBaseFile, rather than through a
            // property.
            _modifiedDict.Set<bool>("ImpositionAutoDuplex", true);
            // uint.Parse throws on a non-numeric value. Only 0 and 1 are accepted; anything larger
            // fails the apply through completed(false).
            uint current = uint.Parse(FinishSheetDirectionUI);
            // For example, 1 passes, while 2 logs an error and returns false before any size is
            // computed. The booklet and layout resets above have already been applied at that
            // point.
            if (current > 1)
            {
                Logger.Error("FinishSheetDirectionUI is out of range.");
                completed.Invoke(false);
                return;
            }
            // The cast depends on 0 and 1 being COMM_FINISH_SHEET_DIRECTION values. The branches
            // below test only PORTRAIT and LANDSCAPE.
            FinishSheetDirection = (COMM_FINISH_SHEET_DIRECTION)current;
            NupLayout = nupLayout;

            // The dictionary entry ImpositionAutoDuplex stays true while the property is set to
            // false. Both writes are kept as they are.
            ImpositionAutoDuplex = false;

            // 出力物サイズが給紙トレイに挿入し得るサイズに満たない場合にORG_PAPER指定になってしまうのがイヤ
            FinishFixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
            // FinishedSizeName is cleared, and the finished dimensions come from the switch below.
            FinishedSizeName = "";
            uint fw, fl;
            #region 印刷後用紙サイズ
            // A null selection fails the apply, but the layout and booklet properties above are
            // already written and stay written.
            if (this.SelectedPaperSizeItem == null)
            {
                Logger.Error("SelectedPaperSizeItem is null");
                completed.Invoke(false);
                return;
            }

            // Every path below assigns both fw and fl, so these zeros are always overwritten.
            fw = 0; fl = 0;
            // When the selected size means the original paper, the original type is looked up
            // among the enabled sizes. With no match, the original width and length are used as a
            // custom size.
            if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_INDEFINITE)
            {
                // An original of custom type skips the lookup and uses its own width and length.
                if (OrgPaperSizeType == (int)COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                    fw = (uint)OrgPaperSizeWidth; fl = (uint)OrgPaperSizeLength;
                }
                else
                {
                    var isMatched = false;
                    foreach (var size in PaperSizeInfo.Current.EnabledPaperSizes)
                    {
                        // The loop does not stop at the first match, so if several enabled sizes
                        // share the type, the last one wins.
                        if ((int)size.PaperSizeValue == OrgPaperSizeType)
                        {
                            // 変換されてくるサイズさんの数値を採用する
                            FixedForm = ((int)size.PaperSizeValue).ToString();
                            // A match takes the width and height stored on the enabled size entry
                            // rather than the original's own dimensions.
                            fw = size.nPaperSizeWidth;
                            fl = size.nPaperSizeHeight;
                            isMatched = true;
                        }
                    }
                    if (!isMatched)
                    {
                        FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                        // No enabled size has the original's type, so the original is sent as a
                        // custom size with its own width and length.
                        fw = (uint)OrgPaperSizeWidth; fl = (uint)OrgPaperSizeLength;
                    }
                }
                SheetSizeName = ""; // 印刷後用紙サイズの縦横を印刷イメージ用に調整するUP2C仕様の都合、NUpの場合のみここに何か入れておきたいからヌッとした指定
            }
            else // それ以外は「サイズ指定」で確定
            {
                // A specified size starts from the selected item's own width and height, which the
                // custom-name check below may replace.
                fw = this.SelectedPaperSizeItem.nPaperSizeWidth; fl = SelectedPaperSizeItem.nPaperSizeHeight;

                if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                    // Only the item whose name equals the display string of SIZE_CUSTOM takes the
                    // changed print width and length. Other items valued SIZE_CUSTOM keep their
                    // dimensions and pass their name as SheetSizeName.
                    if (this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.SIZE_CUSTOM))
                    {
                        SheetSizeName = "";
                        fw = (uint)ChgPrintPaperSizeWidth; fl = (uint)ChgPrintPaperSizeLength;
                    }
                    else // 取引名じゃないなら* Paperなんだから「サイズ指定」にしてはだめだよね・・・。
                    {
                        SheetSizeName = this.SelectedPaperSizeItem.PaperSizeName;
                    }
                }
                else
                {
                    // A standard size passes its numeric value as FixedForm and no sheet name.
                    FixedForm = ((int)SelectedPaperSizeItem.PaperSizeValue).ToString();
                    SheetSizeName = "";
                }
            }
            // A changed print size of custom type, whose name is empty or the custom value,
            // overrides any width and length chosen above.
            if (ChgPrintPaperSizeName == ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString() || ChgPrintPaperSizeName == "")//【2013/12/20】"" 
            {
                // For example, an empty ChgPrintPaperSizeName with a non-custom
                // ChgPrintPaperSizeType leaves fw and fl as chosen above.
                if (ChgPrintPaperSizeType == ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM))
                {
                    fw = (uint)ChgPrintPaperSizeWidth; fl = (uint)ChgPrintPaperSizeLength;
                }

            }
            // SheetSize keeps the orientation chosen above, because the swap below changes only
            // the local fw and fl.
            SheetSizeHeight = fl; SheetSizeWidth = fw;
            #endregion

            #region 面付サイズ補正
            // The width and length are swapped so fw is the short side. For example, 2970 x 2100
            // becomes fw 2100 and fl 2970.
            if (fw > fl)
            {
                var tw = fw; fw = fl; fl = tw;
            }
            #endregion
            // MergeType が無くなったので NupType で判定する
            if (this.FinishSheetDirection == COMM_FINISH_SHEET_DIRECTION.PORTRAIT)
            {
                // フィニッシュシートサイズは用紙の長さ指定
                switch (NupTypeUI)
                {
                    // Portrait with 2 gives 2 by 1 on a landscape sheet; from fw 2100 and fl 2970
                    // the finished height is 2100 and the width 1485. A NupTypeUI value not listed
                    // in either switch leaves the repeat counts, sheet direction and finished
                    // sizes unchanged.
                    case "2":
                        // x
                        LayoutRepeatX = 2; LayoutRepeatY = 1;
                        //  COMM_SHEET_DIRECTION, PORTRAIT = 0, LANDSCAPE = 1,
                        SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
                        FinishedSizeHeight = fw; FinishedSizeWidth = fl / 2;
                        break;
                    // A 2 by 2 grid halves each side: 1050 wide and 1485 high for fw 2100 and fl
                    // 2970. Integer division drops remainders, so fl 2971 also gives 1485.
                    case "4":
                        // xy
                        LayoutRepeatX = 2; LayoutRepeatY = 2;
                        // PORTRAIT = 0, LANDSCAPE = 1
                        SheetDirection = COMM_SHEET_DIRECTION.PORTRAIT;
                        FinishedSizeHeight = fl / 2; FinishedSizeWidth = fw / 2;
                        break;
                    // LayoutRepeatX times LayoutRepeatY equals the N-up count in every case. For 8
                    // the finished size is fw / 2 high and fl / 4 wide, for example 1050 by 742
                    // from 2100 and 2970.
                    case "8":
                        // yyx
                        LayoutRepeatX = 4; LayoutRepeatY = 2;
                        SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
                        FinishedSizeHeight = fw / 2; FinishedSizeWidth = fl / 4;
                        break;
                    // For 16 the sheet is portrait again and each side is divided by 4, giving 525
                    // by 742 from 2100 and 2970.
                    case "16":
                        // yxyx
                        LayoutRepeatX = 4; LayoutRepeatY = 4;
                        //COMM_SHEET_DIRECTION,PORTRAIT = 0, LANDSCAPE = 1
                        SheetDirection = COMM_SHEET_DIRECTION.PORTRAIT;
                        FinishedSizeHeight = fl / 4; FinishedSizeWidth = fw / 4;
                        break;
                    // For 32 the finished height is fw / 4 and the width fl / 8, for example 525
                    // and 371 from 2100 and 2970.
                    case "32":
                        // yyxyyx
                        LayoutRepeatX = 8; LayoutRepeatY = 4;
                        SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
                        FinishedSizeHeight = fw / 4; FinishedSizeWidth = fl / 8;
                        break;
                }
            }
            else if (this.FinishSheetDirection == COMM_FINISH_SHEET_DIRECTION.LANDSCAPE)
            {
                // フィニッシュシートサイズは用紙の幅指定
                switch (NupTypeUI)
                {
                    // Against the portrait branch, the repeat counts here are transposed (1 by 2
                    // instead of 2 by 1), the sheet direction alternates the opposite way, and the
                    // finished-size formulas stay the same.
                    case "2":
                        // x
                        LayoutRepeatX = 1; LayoutRepeatY = 2;
                        //COMM_SHEET_DIRECTION, PORTRAIT = 0, LANDSCAPE = 1,
                        SheetDirection = COMM_SHEET_DIRECTION.PORTRAIT;
                        FinishedSizeHeight = fw; FinishedSizeWidth = fl / 2;
                        break;
                    case "4":
                        // xy
                        LayoutRepeatX = 2; LayoutRepeatY = 2;
                        SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
                        FinishedSizeHeight = fl / 2; FinishedSizeWidth = fw / 2;
                        break;
                    case "8":
                        // xyx
                        LayoutRepeatX = 2; LayoutRepeatY = 4;
                        SheetDirection = COMM_SHEET_DIRECTION.PORTRAIT;
                        FinishedSizeHeight = fw / 2; FinishedSizeWidth = fl / 4;
                        break;
                    case "16":
                        // xyxy
                        LayoutRepeatX = 4; LayoutRepeatY = 4;
                        SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE;
                        FinishedSizeHeight = fl / 4; FinishedSizeWidth = fw / 4;
                        break;
                    // The 32-up case uses 4 by 8 and the same fw / 4 by fl / 8 finished size as
                    // the portrait branch.
                    case "32":
                        // xyxyyx               
                        LayoutRepeatX = 4; LayoutRepeatY = 8;
                        SheetDirection = COMM_SHEET_DIRECTION.PORTRAIT;
                        FinishedSizeHeight = fw / 4; FinishedSizeWidth = fl / 8;
                        break;
                }
            }
            // Fitting is copied straight from FittingUI into _modifiedDict, as in
            // SetBookletProperties.
            _modifiedDict.Set<bool>("Fitting", this.FittingUI);
            // True is reported even if NupTypeUI matched no case.
            completed.Invoke(true);
        }
        /// <summary>
        /// Custom Serviceでのレイアウトの基本情報、ブックレットのプロパティの項目を設定する（BOOK用）
        /// </summary>
        /// <param name="completed"></param>
        protected override void SetBookletProperties(Action<bool> completed)
        {
            // NUp→Boolket の順で指定されていた場合、NUp で設定した値が影響を受けないように値を保存して、最後に値を元に戻す処理を
            //同階層で実行したほうが良いのか。。。
            var fascicleMode = this.FascicleMode;
            // Both fascicle values are read before any property below is set, and they are written
            // back unchanged afterwards.
            var numberOfFascicle = this.NumberOfFascicle;
            // The result of this call is ignored because its callback is empty.
            ServiceLocator.Job.GetImpositionDefaultJobProps((result, dict) => { });
            // Bookletプロパティ
            this.BookBind = "1";   // BindType.Center;   // int型なので"1"でいいが、BindTypeから注意が必要
            // BindOrientation takes BindingUI as it is, the same string that chooses the layout
            // file below.
            this.BindOrientation = this.BindingUI;
            this.BindTemplate = "0";

            // レイアウトプロパティ
            this.Duplex = 0;     // LayoutType.Full;   // int型なので"0"でいいが、LayoutTypeから注意が必要
            this.EvenRotate = false;

            // Only 0 selects the left-binding layout file. Every other BindingUI value, including
            // an empty one, selects the right-binding file.
            if (this.BindingUI == "0")
            {
                // 左の場合
                _modifiedDict.Set<string>("LayoutBaseFile", "SaddleStiching2x1(LeftBinding).json");
            }
            else
            {
                // 右の場合
                _modifiedDict.Set<string>("LayoutBaseFile", "SaddleStiching2x1(RightBinding).json");
            }

            // 給紙トレイ設定

            // NUp時にサイズをセットしちゃっているが逆NUp（全部）とか相殺系とか指定したりできる、レイアウトによっては印刷サイズが変わるらしいので
            // BOOKの時はNUp1面サイズとして指定できないような気がする（未確認）
            _modifiedDict.Set<bool>("ImpositionAutoDuplex", true);

            // NUp→Booketの順で指定されていたら壊れるかも
            this.FascicleMode = fascicleMode;
            this.NumberOfFascicle = numberOfFascicle;
            // BackMargin comes from MarginUI, matching the BackMargin key that SupplyKeys adds
            // with default 0.
            this.BackMargin = this.MarginUI;
            // 出力物サイズが給紙トレイに挿入し得るサイズに満たない場合にORG_PAPER指定になってしまうのがイヤ
            this.FinishFixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
            // FinishFixedForm and FinishedSizeName are set exactly as in SetNupProperties.
            this.FinishedSizeName = "";
            #region 印刷後用紙サイズ
            // A null selection fails here, after the binding, layout file, fascicle and margin
            // properties have already been written.
            if (this.SelectedPaperSizeItem == null)
            {
                Logger.Error("SelectedPaperSizeItem is null");
                completed.Invoke(false);
                return;
            }
            uint width = 0;
            uint height = 0;
            // The size selection below follows the same rules as SetNupProperties, with width and
            // height in place of fw and fl and with no swap afterwards.
            if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.COMM_MEDIA_INDEFINITE)
            {
                // 原稿サイズが対応内の場合は変換されてくるサイズを採用する
                if (OrgPaperSizeType == (int)COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                    width = (uint)OrgPaperSizeWidth; height = (uint)OrgPaperSizeLength;
                }
                else
                {
                    var isMatched = false;
                    foreach (var size in PaperSizeInfo.Current.EnabledPaperSizes)
                    {
                        if ((int)size.PaperSizeValue == OrgPaperSizeType)
                        {
                            // 変換されてかたのサイズさんの数値を採用する
                            FixedForm = ((int)size.PaperSizeValue).ToString();
                            width = size.nPaperSizeWidth;
                            height = size.nPaperSizeHeight;
                            isMatched = true;
                        }
                    }
                    if (!isMatched)
                    {
                        FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                        width = (uint)OrgPaperSizeWidth; height = (uint)OrgPaperSizeLength;
                    }
                }
                SheetSizeName = ""; // 印刷後用紙サイズの縦横を印刷イメージ用に調整するUP2C仕様の都合、NUpの場合のみここに何か入れておきたいからヌッとした指定
            }
            else // それ以外は「サイズ指定」で確定
            {
                width = this.SelectedPaperSizeItem.nPaperSizeWidth; height = SelectedPaperSizeItem.nPaperSizeHeight;
                if (this.SelectedPaperSizeItem.PaperSizeValue == COMM_MEDIA_SIZE.SIZE_CUSTOM)
                {
                    FixedForm = ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString();
                    // MEMO: 取引名のとき、SheetSizeNameをから指定すれば、サイズを直接指定する代わりに取引名を利用できるようだ。驚き
                    if (this.SelectedPaperSizeItem.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.SIZE_CUSTOM))
                    {
                        SheetSizeName = "";
                        width = (uint)ChgPrintPaperSizeWidth; height = (uint)ChgPrintPaperSizeLength;
                    }
                    else // 取引名じゃないなら* Paperなんだから「サイズ指定」にしてはダメです。
                    {
                        SheetSizeName = this.SelectedPaperSizeItem.PaperSizeName;
                    }
                }
                else
                {
                    FixedForm = ((int)SelectedPaperSizeItem.PaperSizeValue).ToString();
                    SheetSizeName = "";
                }
            }
            if (ChgPrintPaperSizeName == ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM).ToString() || ChgPrintPaperSizeName == "")//【2013/12/20】"" 
            {
                if (ChgPrintPaperSizeType == ((int)COMM_MEDIA_SIZE.SIZE_CUSTOM))
                {
                    // For example, a custom changed size of 3000 by 2000 replaces whatever width
                    // and height the selection gave.
                    width = (uint)ChgPrintPaperSizeWidth; height = (uint)ChgPrintPaperSizeLength;
                }

            }
            // SheetSize keeps width and height as chosen. The branch below puts the short side
            // into FinishedSizeHeight and half the long side into FinishedSizeWidth: width 2100
            // and height 2970 give 2100 and 1485, and width 2970 and height 2100 give the same
            // pair.
            SheetSizeHeight = height; SheetSizeWidth = width;
            #endregion
            #region MixSizePrintの値を元にプロパティを設定する
            // MixSizePrintOff では SheetDirection は無視される。
            this.SheetDirection = COMM_SHEET_DIRECTION.LANDSCAPE; // PORTRAIT = 0,LANDSCAPE = 1
            //縦ののフィニッシュシートサイズは用紙の幅
            this.FinishSheetDirection = COMM_FINISH_SHEET_DIRECTION.PORTRAIT; //LANDSCAPE = 1,PORTRAIT = 0

            // デフォルトの給紙トレイを用紙の向きを自動で判定して指定
            if (height > width)
            {
                // 用紙幅が縦 == これから面付する感じの向き。フィニッシュシートサイズは横幅。アプリから入ってくる用紙サイズの長辺が用紙幅として来るはず。
                this.FinishedSizeHeight = width; this.FinishedSizeWidth = height / 2;
                // Only the taller-than-wide branch sets an angle. The other branch leaves
                // RotationAngle as it was until the check below.
                this.RotationAngle = COMM_ROTATE.ROTATE_0;
            }
            else // height <= width
            {
                // 用紙長が横 == これから面付する感じの向き。フィニッシュシートサイズは横幅。アプリから入ってくる用紙サイズの長辺が用紙長として来るはず。
                this.FinishedSizeHeight = height; this.FinishedSizeWidth = width / 2;
                //COMM_ROTATE ROTATE_0 = 0, ROTATE_90 = 90, ROTATE_180 = 180, ROTATE_270 = 270
                //回転角度には0と90しかないような気がするけど、謎・・・
            }
            #endregion
            // The rotation set in the branch above is always replaced here: 1 gives 90 degrees and
            // 0 gives 0. Values above 1 fail the apply, and non-numeric text makes uint.Parse
            // throw.
            uint current = uint.Parse(FinishSheetDirectionUI);
            if (current > 1)
            {
                Logger.Error("FinishSheetDirectionUI is out of range.");
                completed.Invoke(false);
                return;
            }
            if (current == 1)
            {
                this.RotationAngle = COMM_ROTATE.ROTATE_90;
            }
            else
            {
                this.RotationAngle = COMM_ROTATE.ROTATE_0;
            }
            // Fitting is stored after the rotation check, so a rejected FinishSheetDirectionUI
            // leaves the previous Fitting value in _modifiedDict.
            _modifiedDict.Set<bool>("Fitting", this.FittingUI);

            // Unlike the N-up path, SheetDirection and FinishSheetDirection here are fixed to
            // LANDSCAPE and PORTRAIT rather than taken from FinishSheetDirectionUI.
            completed(true);
        }
        /// <summary>
        /// 変更儲 変更前後の値を吐き出す 参照で使用してるかは不明
        /// </summary>
        /// <returns></returns>
        public XElement CreateMergeDict()
        {
            // プロパティ適用前の値を元に、Serviceに渡す用のプロパティ値を作る。
            if (!this.ValidateProperty())
            {
                // Returns null instead of throwing, so callers must check the result before using
                // it.
                Logger.Info("Validation failed.");
                return null;
            }

            // コールバックで遅れてなさそうなんで同期的に。
            this.CreateTemplateProperty((PropDict props, PropArray proparray) =>
            {
                if (props == null)
                {
                    // This exception is thrown inside the callback, so it reaches the caller only
                    // if the callback runs synchronously.
                    throw new DropUtilityException(3004, "CreateTemplateProperty failed.");
                }
                // This replaces the reference held since Initialize, so later edits no longer
                // reach _modifiedDict.
                this.modifycopydict = props;
            });
            // If CreateTemplateProperty has not yet run its callback, this writes into the
            // _modifiedDict alias from Initialize. The callback result replaces modifycopydict
            // only once it runs.
            modifycopydict.Set<string>("AuthJobUserIdType", this.AuthJobUserIdType);
            // The ExceptionGaps keys are dropped from the serialized result, and the Contains
            // checks make their absence harmless. Once the callback has rebound modifycopydict,
            // these removals leave _modifiedDict untouched.
            if (modifycopydict.Contains("ExceptionGapsX"))
            {
                modifycopydict.Remove("ExceptionGapsX");
            }
            if (modifycopydict.Contains("ExceptionGapsY"))
            {
                modifycopydict.Remove("ExceptionGapsY");
            }
            // Serialize yields the XElement returned to the caller. Null comes back only from the
            // validation failure above.
            return modifycopydict.Serialize();
        }
    }
}
