/*
 * Reloads the inspection editor for a new page in three variants. ChangPageInfo chooses its reset
 * and curve handling from SourceType, ChangPageInfoForLocal handles local sources and
 * ChangPageInfoForServer handles server sources. Each variant first resets the view to its
 * defaults. Each then runs one nested chain: GetJobProps, then ResourceProxy.GetJobPropatyInfo,
 * then GetDlpInfoData, then CreateMiniFinisherImageAsync, and in some paths
 * ResourceProxy.GetTrcFile. Every step starts inside the callback of the one before it, so the
 * steps run strictly in sequence. Shared state carries the result between steps: ProgressStatus is
 * tested for cancellation and set to stage values, and AddProgressStep counts the steps. The curve
 * names in _trcInfoStruct decide whether curve files are fetched. Most paths end by passing OK,
 * FINALIZE_NO_NEED or IEParamLevel to the caller's completed callback.
 */
#region namespace

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Views;
using VELDEVAN.Services;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using WpfPanel = VELDEVAN.Framework.Panels.WpfPanel;

#endregion namespace

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// Drives the inspection editor when the user moves to another page. The screen is reset, then
    /// the job, page and colour data are reloaded through a chain of asynchronous callbacks.
    /// </summary>
    public partial class InspectionEditorModel : PropsDialogModel
    {

        /// <summary>
        /// Each path through the callback chain is meant to end in a call to completed.
        /// Cancellation is tested after every asynchronous step, so a cancel that arrives mid-load
        /// stops the remaining steps.
        /// </summary>
        public void ChangPageInfo( int pageNum, Action<EndInspectionEquipmentParam> completed )
        {
            // 表示率の更新
            GetZoomFitPercentage();

            // DPI毎の表示倍率調整比アルゴリズム Ver2
            switch( this.ZoomPercentageView )
            {
                // Zoom values in this first group are raised by exactly 1, so 133 becomes 134 and
                // 800 becomes 801.
                case 133:
                // Only exact whole-number matches are adjusted. A nearby value such as 142 or 151
                // matches no case, reaches the default and stays as it is.
                case 141:
                case 150:
                case 165:
                case 185:
                case 209:
                case 213:
                case 238:
                case 259:
                case 281:
                case 300:
                case 329:
                case 363:
                case 378:
                case 385:
                case 399:
                case 437:
                case 450:
                case 491:
                case 500:
                case 535:
                case 544:
                case 568:
                case 581:
                case 600:
                case 623:
                case 659:
                case 672:
                case 681:
                case 731:
                case 747:
                case 752:
                case 763:
                // 793 becomes 794, and 794 is not listed in either group. 799 is not listed
                // either, so it passes through this switch unchanged.
                case 793:
                // The switch runs once and the adjusted value is not checked again. A value that
                // lands on another listed number after adding 1 or 2 is left as it is.
                case 800: this.ZoomPercentageView += 1; break;
                // Zoom values in this second group are raised by 2, so 137 becomes 139 and 798
                // becomes 800.
                case 137:
                // 276 becomes 278. Because the switch is evaluated only once, that 278 is not
                // raised again to 280, even though 278 appears in this same group.
                case 276:
                case 278:
                case 572:
                case 650:
                case 658:
                case 667:
                case 682:
                case 798: this.ZoomPercentageView += 2; break;
                // Any zoom value not listed is kept unchanged.
                default: break;
            }

            //7.7で行っていたサーバからデータを取得する前にWindowをClearしなくてはいけない処理を、ここで行う。
            if ( ( SourceType != IESourceType.Server ) || ( SourceType == IESourceType.Server && _isFirstLoadPage == false ) ) {
                // 判定フラグの初期化
                JobInfoSetFlg = false;
                // The reset block runs for every non-server source. For a server source it runs
                // only when _isFirstLoadPage is false. All four set-flags are cleared together so
                // that no flag from the previous page survives into the reload.
                TrcInfoSetFlg = false;
                PointDictSetFlg = false;
                BitmapSetFlg = false;

                // The defaults are applied before any data is fetched, so the view shows empty
                // values and not the previous page while the load is in progress.
                SetDefaultTrcProperty();                // ADJ-2201
                // The point data and job info defaults are applied before any request below is
                // sent, so every callback in the chain starts from these reset values.
                SetDefaultPointDict();                  // ADJ-2202
                SetDefaultJobInfoDict();                // ADJ-2203
                // ADJ-2209 ここから
                RefreshPageView();
                // RefreshPageView runs before the ruled view data is reset. On a first server load
                // this whole block is skipped, and these views keep what they showed before.
                SetDefaultRuledViewData();
                // The profile view is forced visible here. The local and server variants call
                // ClickProfileView instead.
                ProfileViewVisibility = Visibility.Visible;   // 7.7上限の互換
                // The highlighter and shortcut views are emptied last. The local and server
                // variants make the same two calls outside any condition.
                SetDefaultHighlighter();
                SetDefaultShortcutView();
                // ADJ-2209 ここまで
            }
            // AddProgressStep runs before the status test below, so the step count moves forward
            // even when the status is replaced.
            AddProgressStep();
            // A status of 2 is replaced by 15 before loading starts. Any other value is kept.
            ProgressStatus = ProgressStatus == 2 ? 15 : ProgressStatus;
            // The progress message is set only once for the whole chain. None of the later
            // callbacks in this method change it.
            ProgressMessage = GetLoacalizedMessage("iccp_progress_getdlpinfo");
            // GetJobProps starts the chain. Every later request is sent from inside a callback of
            // an earlier one, so a step that fails or is cancelled stops all the steps after it.
            GetJobProps(
                delegate ( ServiceResult result, PropDict props )
                {
                    // AddProgressStep runs before the cancel test, so this step is counted even
                    // when the load ends right here.
                    AddProgressStep();
                    // A status of 2 seen after a step ends the whole load with IEParamLevel, and
                    // none of the later steps run. The same test is repeated in each callback
                    // below.
                    if ( ProgressStatus == 2 ) {
                        // IEParamLevel is read when this line runs, so the value reported on
                        // cancel is whatever that member holds at that moment.
                        completed( IEParamLevel );
                        return;
                    }
                    // Any result other than OK skips every later step and ends the load with
                    // status 1 and IEParamLevel.
                    if ( result == ServiceResult.OK ) {
                        // The job id is logged so that each page move can be matched to its job in
                        // the log.
                        Logger.Info( "GetJobProps succeeded: id={0}", JobId );
                        // 上位画面で取得した情報を取得
                        InspectionSettingMode = props.Get<uint>( "InspectionSettingMode" );
                        // These five settings are read with no Contains test first, unlike
                        // SpTonerOverlayModeFront and MemoryCheck below, which are read only when
                        // their keys are present.
                        InspectionSettingTemplate = props.Get<string>( "InspectionSettingTemplate" );
                        CmykAdjustmentSpotColor = props.Get<bool>( "CmykAdjustmentSpotColor" );
                        PrinterMode = props.Get<string>( "PrinterMode" );
                        ImageEnhance = props.Get<bool>( "ImageEnhance" );

                        // スポットカラー以外のトナーモードの取得
                        if ( props.Contains( "SpTonerOverlayModeFront" ) ) {
                            // When the key is absent, SpTonerOverlayModeFront keeps the value it
                            // had before this page move.
                            SpTonerOverlayModeFront = props.Get<uint>( "SpTonerOverlayModeFront" );
                        }

                        // The three overwrite flags are read only for scan jobs. For other job
                        // types, their earlier values stay in place.
                        if ( JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_SCAN_JOB ) {
                            IsImageUserAdjustOverwrite  = props.Get<bool>( "ImageUserAdjustOverwrite" );
                            IsTextUserAdjustOverwrite   = props.Get<bool>( "TextUserAdjustOverwrite" );
                            IsBrightnessOverwrite       = props.Get<bool>( "BrightnessOverwrite" );
                        }

                        // When the reply has no MemoryCheck key, memoryCheck keeps the value it
                        // had before this page move.
                        if ( props != null && props.Contains( "MemoryCheck" ) ) {
                            memoryCheck = props.Get<bool>( "MemoryCheck" );
                        }

                        // The status is set to STEPS_COUNT after the job properties are read and
                        // before the page information request is sent.
                        ProgressStatus = STEPS_COUNT;
                        // _jobInfoDict is passed as the request. The reply is read through
                        // jobPropatyInfo in the callback below, not by reading _jobInfoDict back.
                        ResourceProxy.GetJobPropatyInfo( _jobInfoDict,
                            delegate ( ResourceResult getJobPropatyInfoResult, PropDict jobPropatyInfo )
                            {
                                AddProgressStep();
                                // The cancel test is repeated here because the status may have
                                // changed while the page information request was in flight.
                                if ( ProgressStatus == 2 ) {
                                    completed( IEParamLevel );
                                    return;
                                }
                                // Success loads the page counters and goes on to reapply the
                                // curves. ResPageReflected goes straight to rebuilding the images.
                                // Any other result ends the load with IEParamLevel.
                                if ( getJobPropatyInfoResult == ResourceResult.OK ) {
                                    // The page count, range mode, record flag and record are read
                                    // with no Contains test. They are read only on the OK result,
                                    // so the ResPageReflected branch leaves them as they were.
                                    PageCount = jobPropatyInfo.Get<int>( PAGECOUNT_KEY );
                                    PageRangeMode = jobPropatyInfo.Get<int>( PAGERANGEMODE_KEY );
                                    RecordSpecified = jobPropatyInfo.Get<bool>( RECORDSPECIFIEDE_KEY );
                                    Record = jobPropatyInfo.Get<int>( RECORD_KEY );

                                    // ADJ-1102 プロファイル機能(トナーカウンタ)
                                    if ( VELDEVAN.Framework.Printer.DeviceInfo.Items[0].SpTonerSupported ) {
                                        // Only the first entry of DeviceInfo.Items is checked. The
                                        // toner checked status is set only when that device
                                        // reports SP toner support. Otherwise it is left
                                        // unchanged.
                                        SetCMYKSTTonerCheckedStatus();
                                    }

                                    // Colour concentration items are set before GetUserTrcTempName
                                    // reads the temp curve names from the same page information
                                    // reply.
                                    SetColorConcentrationItemData();             //MFD-6150対応
                                                                                 //↓ADJ-2209対応
                                    GetUserTrcTempName(jobPropatyInfo);          //ADJ-2209対応

                                    // The DLP info is fetched for the requested pageNum. A false
                                    // result is logged as a CMYK correction failure.
                                    GetDlpInfoData( pageNum,
                                        delegate ( bool retDlpInfo )
                                        {
                                            // Only a true result goes on to the cancel test and
                                            // the image build. A false result ends the chain in
                                            // the else branch below.
                                            if ( retDlpInfo ) {
                                                if ( ProgressStatus == 2 ) {
                                                    completed( IEParamLevel );
                                                    return;
                                                }
                                                // ミニフィニッシャ画像とサムネイルの作成
                                                ProgressStatus = 9;
                                                // The callback has the signature of a
                                                // RunWorkerCompleted handler. The chain resumes only
                                                // when the image build reports completion, and
                                                // pageNum, the requested page, is passed through.
                                                CreateMiniFinisherImageAsync( pageNum,
                                                    delegate ( object sender, RunWorkerCompletedEventArgs e )
                                                    {
                                                        // No cancel test follows this step. A cancel that
                                                        // arrives during the image build is not seen in this
                                                        // callback, and the curve handling still runs.
                                                        AddProgressStep();
                                                        // MiniFinisherAsyncResult is set by the image build.
                                                        // The event args from the worker are not examined.
                                                        if ( MiniFinisherAsyncResult ) {
                                                            // ユーザ調整トーンのすべてのポイントが0の時
                                                            if ( TextSpValue == _PROPERTY_USERADJUST_DEF &&
                                                                 ImageSpValue == _PROPERTY_USERADJUST_DEF &&
                                                                 SpTonerAmountValue == _PROPERTY_USERADJUST_DEF &&
                                                                 ColorText != BLACK ) {
                                                                // The question appears only when the text, image and
                                                                // SP toner amount values all equal
                                                                // _PROPERTY_USERADJUST_DEF and the text colour is
                                                                // not BLACK. If any one of them differs, the curve
                                                                // handling below runs with no question.
                                                                MessageBoxResult messageBoxResult = AsyncMessage.ShowMessageWarning( null, "riv_number_of_copies_entered_in_dialog_question" );
                                                                //"はい" が押下された場合
                                                                if ( MessageBoxResult.Yes == messageBoxResult ) {
                                                                    // Unlike the local variant, no isAfterChangePage
                                                                    // argument is passed. This callback does not call
                                                                    // completed on the Yes path.
                                                                    ChangeNumberOfCopiesTrcData();
                                                                } else {
                                                                    // Declining sets status 1 and the cancel flag, then
                                                                    // reports FINALIZE_NO_NEED so that the caller skips
                                                                    // finalizing.
                                                                    ProgressStatus = 1;
                                                                    IsCancelExecuteFlg = true;
                                                                    completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                                                }
                                                                // After the copies question, none of the curve
                                                                // handling below runs.
                                                                return;
                                                            }
                                                            // ユーザ補正画像を反映

                                                            if ( string.IsNullOrEmpty( ConvertSbyteToString( _trcInfoStruct.imgUacRscName ) ) && string.IsNullOrEmpty( ConvertSbyteToString( _trcInfoStruct.textUacRscName ) ) ) {
                                                                // When both curve names convert to empty strings, no
                                                                // file request is sent. The TRC properties are
                                                                // applied directly and the load reports OK.
                                                                SetTrcProperty();
                                                                completed( EndInspectionEquipmentParam.OK );
                                                            } else {
                                                                // A new dictionary is built for each request, so no
                                                                // key from an earlier page's request is carried into
                                                                // this one.
                                                                PropDict param = new PropDict();
                                                                param.Set<uint>( JOBID_KEY, JobId );
                                                                // The page number sent is the PageNo property, not
                                                                // the pageNum argument.
                                                                param.Set<int>( PAGENO_KEY, PageNo );
                                                                // The client's unique ID is appended to
                                                                // BASEDIR_PATH, so each client gets its own base
                                                                // directory.
                                                                param.Set<string>( BASEDIR_KEY, BASEDIR_PATH + VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID.ToString() );
                                                                // The same byte arrays tested for emptiness above
                                                                // are converted again and sent as the photo and text
                                                                // curve names. One name may be empty while the other
                                                                // is set.
                                                                param.Set<string>( USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString( _trcInfoStruct.imgUacRscName ) );
                                                                param.Set<string>( USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString( _trcInfoStruct.textUacRscName ) );
                                                                // Convert.ToBoolean maps any non-zero value to true
                                                                // and zero to false.
                                                                param.Set<bool>( ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean( _trcInfoStruct.imgUacApply ) );
                                                                // The apply flags are sent in the order photo,
                                                                // photo-and-text, then text, each converted from its
                                                                // numeric field.
                                                                param.Set<bool>( ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean( _trcInfoStruct.colorImgSettingToText ) );
                                                                param.Set<bool>( ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean( _trcInfoStruct.textUacApply ) );
                                                                // A server source sends the server base directory
                                                                // and the ServerType flag. Any other source sends
                                                                // only the local temp folder name.
                                                                if ( SourceType == IESourceType.Server ) {
                                                                    // SERVICE_IE_PATH goes under the server base
                                                                    // directory key. The per-client base directory set
                                                                    // above is still sent alongside it.
                                                                    param.Set<string>( SERVERPC_BASEDIR_KEY, SERVICE_IE_PATH );
                                                                    param.Set<bool>( "ServerType", true );
                                                                } else {
                                                                    // For a non-server source only the temp folder name
                                                                    // is added. No ServerType key is set, so the request
                                                                    // carries no server flag.
                                                                    param.Set<string>( "TempFolderName", LOCAL_IE_PATH );
                                                                }
                                                                // The reply is handled as one of three outcomes: OK,
                                                                // RscExist, or any other result, and each outcome
                                                                // calls completed in its own way.
                                                                ResourceProxy.GetTrcFile( param,
                                                                    delegate ( ResourceResult getTrcFileResult, PropDict TrcFileInfo )
                                                                    {
                                                                        // On success, the temp names are refreshed from the
                                                                        // returned file info, which replaces the names read
                                                                        // from the page information earlier.
                                                                        if ( getTrcFileResult == ResourceResult.OK ) {
                                                                            // The names are refreshed before completed reports
                                                                            // OK. ProgressStatus is not changed on this path,
                                                                            // whereas the server variant sets PROGRESS_CANCELED
                                                                            // first.
                                                                            GetUserTrcTempName( TrcFileInfo );
                                                                            completed( EndInspectionEquipmentParam.OK );

                                                                        } else if ( getTrcFileResult == ResourceResult.RscExist ) {
                                                                            // RscExist is logged as an error, and then the user
                                                                            // is asked whether to continue without the curve
                                                                            // that GetNotExistCurveName reports.
                                                                            Logger.Error( "ChangPageInfo ResourceProxy.GetTrcFile: Error" );

                                                                            // UAC不存在時ローディング画面を非表示にする
                                                                            string notFoundCurveName = GetNotExistCurveName( TrcFileInfo );
                                                                            // AutoClose is turned on only for this close and
                                                                            // then turned off again, so later closes of the
                                                                            // dialog keep their usual behaviour. The dialog is
                                                                            // closed first so it does not cover the question.
                                                                            if ( ieProgressFactory != null ) {
                                                                                ieProgressFactory.AutoClose = true;
                                                                                ieProgressFactory.DialogView.Close();
                                                                                ieProgressFactory.AutoClose = false;
                                                                            }
                                                                            // completed is called only from inside this
                                                                            // question's callback, once the user has answered.
                                                                            // Until then the chain waits, with the progress
                                                                            // dialog already closed.
                                                                            AsyncMessage.ShowMessageQuestion( delegate ( object msg_sender, AsyncMessageNotifyEventArgs msg_e )
                                                                            {
                                                                                // Yes drops the missing curve. The adjustment info
                                                                                // is recorded, the TRC properties and point data
                                                                                // return to their defaults, and the result is saved
                                                                                // before the image data is fetched again.
                                                                                if ( msg_e.result == AsyncMessageResult.Yes ) {
                                                                                    // The flag is set before AddOrgAdjustInfo runs, so
                                                                                    // the adjustment info is recorded with the flag
                                                                                    // already on.
                                                                                    _isPageAdjustmentChecked = true;
                                                                                    // 原稿なしに補正が不存在の場合の補正情報
                                                                                    AddOrgAdjustInfo();
                                                                                    // pdfとwindow識別情報をデフォルトに戻す
                                                                                    SetDefaultTrcProperty();
                                                                                    // The TRC and point defaults are set before
                                                                                    // SaveTrcInfoWithMinifinisher is called, so the save
                                                                                    // works from the reset values and not from the
                                                                                    // missing curve's settings.
                                                                                    SetDefaultPointDict();

                                                                                    // 補正情報を設定後ミニフィニッシャの情報を取得
                                                                                    SaveTrcInfoWithMinifinisher( pageNum, delegate( bool ret ) {
                                                                                        // Two failures are logged apart from each other: a
                                                                                        // failed save, and a failed image fetch after a good
                                                                                        // save. Both set the cancel flag and report
                                                                                        // FINALIZE_NO_NEED.
                                                                                        if ( ret ) {
                                                                                            // The image data is fetched again only after the
                                                                                            // save has succeeded. The boolean it returns decides
                                                                                            // between OK and a cancelled finish.
                                                                                            if ( PageMoveGetMiniFinisherData() ) {
                                                                                                completed( EndInspectionEquipmentParam.OK );
                                                                                            } else {
                                                                                                Logger.Error( "GetMiniFinisherData failed: ID={0}", JobId.ToString() );
                                                                                                IsCancelExecuteFlg = true;
                                                                                                completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                                                                            }
                                                                                        } else {
                                                                                            // The log records pageNum, the argument of this
                                                                                            // method, next to the job id.
                                                                                            Logger.Error( "Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", JobId, pageNum );
                                                                                            IsCancelExecuteFlg = true;
                                                                                            completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                                                                        }
                                                                                    } );
                                                                                } else {
                                                                                    // Declining the question cancels the load. The
                                                                                    // status is left as it is.
                                                                                    IsCancelExecuteFlg = true;
                                                                                    completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                                                                }
                                                                            }, "riv_user_adjust_not_found_question", notFoundCurveName );
                                                                        } else {
                                                                            // Any result other than OK or RscExist ends with
                                                                            // FINALIZE_NO_NEED. On this path the cancel flag and
                                                                            // the status are left unchanged.
                                                                            Logger.Error( "ResourceProxy.GetTrcFile: Error" );
                                                                            completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                                                        }
                                                                    } );
                                                            }
                                                        } else {
                                                            // ミニフィニッシャの作成失敗時、操作不可とする
                                                            Logger.Error( "CreateMiniFinisherImage failed: ID={0}", JobId.ToString() );
                                                            // SetIeStatus works out the status from its current
                                                            // value, so the value is passed in instead of being
                                                            // overwritten with a fixed number.
                                                            ProgressStatus = SetIeStatus( ProgressStatus );
                                                            // A failed image build here does not set the cancel
                                                            // flag. Only the status is replaced, by the value
                                                            // that SetIeStatus returns.
                                                            completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                                        }
                                                    } );
                                            } else {
                                                Logger.Error( "GetCmykCorrection failed: ID={0}", JobId.ToString() );
                                                ProgressStatus = 1;
                                                // After a failed DLP fetch, the cancel flag is set
                                                // only when the device link file was not found.
                                                // Otherwise the load still ends with
                                                // FINALIZE_NO_NEED, but without the flag.
                                                if ( IsDeviceLinkFileNotFound ) {
                                                    IsCancelExecuteFlg = true;
                                                }
                                                completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                            }
                                        } );
                                } else if ( getJobPropatyInfoResult == ResourceResult.ResPageReflected ) {
                                    // This branch fetches the DLP info and rebuilds the images as
                                    // the OK branch does. It reads no page counters, sets no toner
                                    // or concentration data and requests no curve files.
                                    GetDlpInfoData( pageNum,
                                    delegate ( bool retDlpInfo )
                                    {
                                        if ( retDlpInfo ) {
                                            if ( ProgressStatus == 2 ) {
                                                completed( IEParamLevel );
                                                return;
                                            }
                                            // ミニフィニッシャ画像とサムネイルの作成
                                            ProgressStatus = 9;
                                            CreateMiniFinisherImageAsync( pageNum,
                                                delegate ( object sender, RunWorkerCompletedEventArgs e )
                                                {
                                                    // As in the OK branch, no cancel test follows the
                                                    // image build step.
                                                    AddProgressStep();
                                                    if ( MiniFinisherAsyncResult ) {
                                                        // ADJ-908 ミニフィニッシャの操作無効を正にする。
                                                        PageMoveProgressStatus = MINI_FINISHER_BLOCK_RELEASED;
                                                        // Within this method only this path sets
                                                        // PageMoveProgressStatus. The OK branch above
                                                        // reports success without releasing the block.
                                                        completed( EndInspectionEquipmentParam.OK );
                                                    } else {
                                                        // ミニフィニッシャの作成失敗時、操作不可とする
                                                        Logger.Error( "CreateMiniFinisherImage failed: ID={0}", JobId.ToString() );
                                                        ProgressStatus = SetIeStatus( ProgressStatus );
                                                        completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                                    }
                                                } );
                                        } else {
                                            // Unlike the OK branch, this failure does not look at
                                            // IsDeviceLinkFileNotFound, and it sets no cancel
                                            // flag.
                                            Logger.Error( "GetCmykCorrection failed: ID={0}", JobId.ToString() );
                                            ProgressStatus = 1;
                                            completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                            // _loadCompleted(false) is called after completed, so
                                            // both callbacks run on this failure.
                                            _loadCompleted( false );
                                        }
                                    });
                                } else {
                                    // Any reply other than OK or ResPageReflected is treated as a
                                    // failure, with status 1 and IEParamLevel.
                                    Logger.Error( "GetJobPropatyInfo failed: id={0}", JobId );
                                    ProgressStatus = 1;
                                    completed( IEParamLevel );
                                }
                            } );
                    } else {
                        // A failed GetJobProps ends the load before any resource request is sent.
                        Logger.Error( "GetJobProps failed: id={0}", JobId );
                        ProgressStatus = 1;
                        completed( IEParamLevel );
                    }
                } );
        }

        /// <summary>
        /// This is the local-source variant. It always resets the view first, with no first-load
        /// check, and it uses the named status constants.
        /// </summary>
        public void ChangPageInfoForLocal( int pageNum, Action<EndInspectionEquipmentParam> completed )
        {
            // ユーザー補正 変更ボタンを非活性化
            IsCommandVisible = Visibility.Hidden;
            // The user adjustment change buttons stay hidden for the whole page move.
            IsTrcCommandVisible = Visibility.Hidden;

            // The zoom fit is refreshed, but unlike ChangPageInfo no DPI table adjustment of
            // ZoomPercentageView follows.
            GetZoomFitPercentage();   // ADJ-2209 ローカル

            // ADJ-2209 ここから
            // 7.7上限の互換
            RefreshPageView();
            // ClickProfileView is called here, where ChangPageInfo sets ProfileViewVisibility
            // directly.
            SetDefaultRuledViewData();
            ClickProfileView();
            // ADJ-2209 ここまで

            // ADJ-2203 デフォルトのJob属性情報を設定
            SetDefaultJobInfoDict();

            // ADJ-2209 ここから
            // ADJ-2106 詳細調整 表示内容を空にする
            SetDefaultHighlighter();

            // ADJ-2139 ショートカット 表示内容を空にする
            SetDefaultShortcutView();

            // PAGE_MOVING_COMPLETED is replaced by STEPS_COUNT. Any other status, including a
            // cancel, is kept, and it will be caught by the first cancel test.
            ProgressStatus = ProgressStatus == PAGE_MOVING_COMPLETED ? STEPS_COUNT : ProgressStatus;
            // The progress message is set once here, and no later step of this method changes it.
            ProgressMessage = GetLoacalizedMessage( "iccp_progress_getdlpinfo" );
            // The nesting matches ChangPageInfo: job properties, then page information, then DLP
            // info, then the image build. Each step is started from the callback of the one before
            // it.
            GetJobProps( delegate ( ServiceResult result, PropDict props ) {
                AddProgressStep();
                // The cancel test uses the named PROGRESS_CANCELED constant and is repeated after
                // each asynchronous step, except after the image build.
                if ( ProgressStatus == PROGRESS_CANCELED ) {
                    completed( IEParamLevel );
                    return;
                }
                // Any result other than OK skips the whole chain and reports IEParamLevel with
                // status 1.
                if ( result == ServiceResult.OK ) {
                    Logger.Info( "GetJobProps succeeded: id={0}", JobId );

                    // The five job settings are read with no Contains test, in the same way as in
                    // ChangPageInfo.
                    InspectionSettingMode       = props.Get<uint>( "InspectionSettingMode" );
                    InspectionSettingTemplate   = props.Get<string>( "InspectionSettingTemplate" );
                    CmykAdjustmentSpotColor     = props.Get<bool>( "CmykAdjustmentSpotColor" );
                    PrinterMode                 = props.Get<string>( "PrinterMode" );
                    ImageEnhance                = props.Get<bool>( "ImageEnhance" );

                    // スポットカラー以外のトナーモードの取得
                    if ( props.Contains( "SpTonerOverlayModeFront" ) ) {
                        SpTonerOverlayModeFront = props.Get<uint>( "SpTonerOverlayModeFront" );
                    }

                    // The three overwrite flags are read only for scan jobs. For other job types
                    // they keep their earlier values.
                    if ( JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_SCAN_JOB ) {
                        IsImageUserAdjustOverwrite   = props.Get<bool>( "ImageUserAdjustOverwrite" );
                        IsTextUserAdjustOverwrite    = props.Get<bool>( "TextUserAdjustOverwrite");
                        IsBrightnessOverwrite        = props.Get<bool>( "BrightnessOverwrite" );
                    }
                    // In this variant the status is reset to STEPS_COUNT before MemoryCheck is
                    // read.
                    ProgressStatus = STEPS_COUNT;

                    // When the reply has no MemoryCheck key, memoryCheck keeps its earlier value.
                    if ( props != null && props.Contains( "MemoryCheck" ) ) {
                        memoryCheck = props.Get<bool>( "MemoryCheck" );
                    }

                    // The page information request is sent only after the job properties are read,
                    // from inside their callback.
                    ResourceProxy.GetJobPropatyInfo( _jobInfoDict,
                        delegate( ResourceResult getJobPropatyInfoResult, PropDict jobPropatyInfo )
                        {
                            AddProgressStep();
                            if ( ProgressStatus == PROGRESS_CANCELED ) {
                                completed( IEParamLevel );
                                return;
                            }
                            // The reply is handled as one of three outcomes: OK loads the counters
                            // and temp names, ResPageReflected goes straight to the DLP fetch, and
                            // anything else ends the load.
                            if ( getJobPropatyInfoResult == ResourceResult.OK ) {
                                PageCount       = jobPropatyInfo.Get<int>( PAGECOUNT_KEY );
                                PageRangeMode   = jobPropatyInfo.Get<int>( PAGERANGEMODE_KEY );
                                RecordSpecified = jobPropatyInfo.Get<bool>( RECORDSPECIFIEDE_KEY );
                                Record          = jobPropatyInfo.Get<int>( RECORD_KEY );

                                // ADJ-1102 プロファイル機能(トナーカウンタ)
                                if ( VELDEVAN.Framework.Printer.DeviceInfo.Items[0].SpTonerSupported ) {
                                    // Only the first device entry is checked before the toner
                                    // checked status is set.
                                    SetCMYKSTTonerCheckedStatus();
                                }

                                // ADJ-2209 ここから
                                SetColorConcentrationItemData();             // ローカル
                                // The temp names are taken from the page information, and
                                // PageMoveGetTrcTempName refreshes them again after the images are
                                // rebuilt.
                                GetUserTrcTempName( jobPropatyInfo );          // ローカル
                                // ADJ-2209 ここまで

                                // ADJ-500 対象ページのDLPINFO情報を更新する
                                GetDlpInfoData( pageNum,
                                    delegate ( bool retDlpInfo )
                                    {
                                        // A false DLP result skips the image build and ends the
                                        // load in the else branch below.
                                        if ( retDlpInfo ) {
                                            if ( ProgressStatus == PROGRESS_CANCELED ) {
                                                completed( IEParamLevel );
                                                return;
                                            }
                                            // CREATE_MINI_FINISHER marks the image build stage for
                                            // the progress display.
                                            ProgressStatus = CREATE_MINI_FINISHER;
                                            // The image build is started for pageNum, the
                                            // requested page, and the chain resumes only in its
                                            // completion callback.
                                            CreateMiniFinisherImageAsync( pageNum,
                                                delegate( object sender, RunWorkerCompletedEventArgs e )
                                                {
                                                    // No cancel test follows this step, so a cancel
                                                    // during the image build does not stop the steps
                                                    // below.
                                                    AddProgressStep();
                                                    if ( MiniFinisherAsyncResult ) {
                                                        // ユーザ調整トーンのすべてのポイントが0の時
                                                        if ( TextSpValue == _PROPERTY_USERADJUST_DEF &&
                                                             ImageSpValue == _PROPERTY_USERADJUST_DEF &&
                                                             SpTonerAmountValue == _PROPERTY_USERADJUST_DEF &&
                                                             ColorText != BLACK ) {
                                                            // The copies question uses the same four conditions
                                                            // as ChangPageInfo. ShowMessageWarning returns the
                                                            // choice that the branch below acts on.
                                                            MessageBoxResult messageBoxResult = AsyncMessage.ShowMessageWarning( null, "riv_number_of_copies_entered_in_dialog_question" );
                                                            //"はい" が押下された場合
                                                            if ( MessageBoxResult.Yes == messageBoxResult ) {
                                                                // isAfterChangePage tells
                                                                // ChangeNumberOfCopiesTrcData that it was reached
                                                                // from a page move. As in the server path, completed
                                                                // is not called here.
                                                                ChangeNumberOfCopiesTrcData( isAfterChangePage: true );       //ADJ-2209対応
                                                            } else {
                                                                // Declining sets PROGRESS_CANCELED here, where
                                                                // ChangPageInfo sets status 1, and then reports
                                                                // FINALIZE_NO_NEED.
                                                                ProgressStatus = PROGRESS_CANCELED;
                                                                IsCancelExecuteFlg = true;
                                                                completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                                            }
                                                            // This return skips PageMoveGetTrcTempName and the
                                                            // block release, whichever answer was given.
                                                            return;
                                                        }
                                                        // Local sources do not fetch curve files. The temp
                                                        // names are refreshed directly, and then the mini
                                                        // finisher block is released.
                                                        PageMoveGetTrcTempName();       //ADJ-2611対応
                                                        // ADJ-908 ミニフィニッシャの操作無効を正にする。
                                                        PageMoveProgressStatus = MINI_FINISHER_BLOCK_RELEASED;
                                                        // OK is reported only after the temp names are
                                                        // refreshed and the block is released.
                                                        completed( EndInspectionEquipmentParam.OK );
                                                    } else {
                                                        // ミニフィニッシャの作成失敗時、操作不可とする
                                                        Logger.Error( "CreateMiniFinisherImage failed: ID={0}", JobId.ToString() );
                                                        // On a failed build the status is replaced by what
                                                        // SetIeStatus returns, and FINALIZE_NO_NEED is
                                                        // reported with no cancel flag.
                                                        ProgressStatus = SetIeStatus( ProgressStatus );
                                                        completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                                    }
                                                } );
                                        } else {
                                            // A failed DLP fetch here sets no cancel flag. The
                                            // device link check that ChangPageInfo makes is
                                            // absent.
                                            Logger.Error( "GetCmykCorrection failed: id={0}", JobId );
                                            ProgressStatus = 1;
                                            // In this variant a failed DLP fetch ends with
                                            // IEParamLevel, and _loadCompleted is not called.
                                            completed( IEParamLevel );
                                        }
                                    } );
                            } else if ( getJobPropatyInfoResult == ResourceResult.ResPageReflected ) {
                                // This branch rebuilds the images without reading the page
                                // counters or refreshing the temp names.
                                GetDlpInfoData( pageNum,
                                    delegate ( bool retDlpInfo )
                                    {
                                        if ( retDlpInfo ) {
                                            if ( ProgressStatus == PROGRESS_CANCELED ) {
                                                completed( IEParamLevel );
                                                return;
                                            }
                                            // The status is set to the image build stage before
                                            // the worker starts, in the same way as in the OK
                                            // branch.
                                            ProgressStatus = CREATE_MINI_FINISHER;
                                            CreateMiniFinisherImageAsync( pageNum,
                                                delegate( object sender, RunWorkerCompletedEventArgs e )
                                                {
                                                    AddProgressStep();
                                                    // Success here releases the block and reports OK,
                                                    // with no copies question and no temp name refresh.
                                                    if ( MiniFinisherAsyncResult ) {
                                                        // ADJ-908 ミニフィニッシャの操作無効を正にする。
                                                        PageMoveProgressStatus = MINI_FINISHER_BLOCK_RELEASED;
                                                        completed( EndInspectionEquipmentParam.OK );
                                                    } else {
                                                        // ミニフィニッシャの作成失敗時、操作不可とする
                                                        Logger.Error( "CreateMiniFinisherImage failed: ID={0}", JobId.ToString() );
                                                        // The failure handling matches the OK branch:
                                                        // SetIeStatus sets the status and FINALIZE_NO_NEED
                                                        // is reported.
                                                        ProgressStatus = SetIeStatus( ProgressStatus );
                                                        completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                                    }
                                                } );
                                        } else {
                                            // Status 1 is set before completed, and then
                                            // _loadCompleted(false) follows it.
                                            Logger.Error( "GetCmykCorrection failed: ID={0}", JobId.ToString() );
                                            ProgressStatus = 1;
                                            completed( IEParamLevel );
                                            // _loadCompleted(false) is called only in the
                                            // ResPageReflected branch.
                                            _loadCompleted( false );
                                        }
                                    } );
                            }else {
                                // Any reply other than OK or ResPageReflected sets status 1 and
                                // reports IEParamLevel.
                                Logger.Error( "GetJobPropatyInfo failed: id={0}", JobId );
                                ProgressStatus = 1;
                                completed( IEParamLevel );
                            }
                        } );
                } else {
                    // A failed GetJobProps ends the load before the page information request is
                    // sent.
                    Logger.Error( "GetJobProps failed: id={0}", JobId );
                    ProgressStatus = 1;
                    completed( IEParamLevel );
                }
            } );
        }
        // ADJ-500
        public void ChangPageInfoForServer( int pageNum, Action<EndInspectionEquipmentParam> completed )
        {
            // ユーザー補正 変更ボタンを非活性化
            IsCommandVisible = Visibility.Hidden;
            // This is the server-source variant. The point data is reset here, but the TRC
            // properties are not reset before loading.
            IsTrcCommandVisible = Visibility.Hidden;

            // The zoom fit is refreshed, and as in the local variant no DPI table adjustment
            // follows.
            GetZoomFitPercentage(); // ADJ-2209 リモート

            // ADJ-2209 ここから
            RefreshPageView();
            // ClickProfileView follows the ruled view reset, in the same order as in the local
            // variant.
            SetDefaultRuledViewData();
            ClickProfileView();
            // ADJ-2209 ここまで
            SetDefaultJobInfoDict();    // ADJ-2203
            // The point dictionary is cleared before loading, so no points from the previous page
            // are shown.
            SetDefaultPointDict();      // ADJ-2202
            // ADJ-2209 ここから
            // ADJ-2106 詳細調整 表示内容を空にする
            SetDefaultHighlighter();
            //ADJ-2139 ショートカット 表示内容を空にする
            SetDefaultShortcutView();
            // ADJ-2209 ここまで
            ProgressStatus = ProgressStatus == PAGE_MOVING_COMPLETED ? STEPS_COUNT : ProgressStatus;
            // PAGE_MOVING_COMPLETED becomes STEPS_COUNT. Any other value, PROGRESS_CANCELED
            // included, is kept, so the first callback can end the load at once.
            ProgressMessage = GetLoacalizedMessage( "iccp_progress_getdlpinfo" );
            // The chain runs job properties, then page information, then DLP info, then the image
            // build, and may then fetch curve files, each started from the callback before it.
            GetJobProps( delegate( ServiceResult result, PropDict props ) {
                AddProgressStep();
                // The cancel test follows each asynchronous step except the image build.
                if( ProgressStatus == PROGRESS_CANCELED ) {
                    completed( IEParamLevel );
                    return;
                }
                // Any result other than OK skips the rest of the chain and reports IEParamLevel
                // with status 1.
                if ( result == ServiceResult.OK ) {
                    Logger.Info( "GetJobProps succeeded: id={0}", JobId );
                    // The five job settings are read with no Contains test, as in the other two
                    // variants.
                    InspectionSettingMode       = props.Get<uint>( "InspectionSettingMode" );
                    InspectionSettingTemplate   = props.Get<string>( "InspectionSettingTemplate" );
                    CmykAdjustmentSpotColor     = props.Get<bool>( "CmykAdjustmentSpotColor" );
                    PrinterMode                 = props.Get<string>( "PrinterMode" );
                    ImageEnhance                = props.Get<bool>( "ImageEnhance" );

                    // スポットカラー以外のトナーモードの取得
                    if ( props.Contains( "SpTonerOverlayModeFront" ) ) {
                        SpTonerOverlayModeFront = props.Get<uint>( "SpTonerOverlayModeFront" );
                    }

                    // The overwrite flags are read only for scan jobs and are otherwise left as
                    // they were.
                    if ( JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_SCAN_JOB ) {
                        IsImageUserAdjustOverwrite   = props.Get<bool>( "ImageUserAdjustOverwrite" );
                        IsTextUserAdjustOverwrite    = props.Get<bool>( "TextUserAdjustOverwrite" );
                        IsBrightnessOverwrite        = props.Get<bool>( "BrightnessOverwrite" );
                    }

                    // The status is set to STEPS_COUNT before the page information request, the
                    // same as in the local variant.
                    ProgressStatus = STEPS_COUNT;
                    
                    // A missing MemoryCheck key leaves memoryCheck at its earlier value.
                    if ( props != null && props.Contains( "MemoryCheck" ) ) {
                        memoryCheck = props.Get<bool>( "MemoryCheck" );
                    }
                    
                    // The page information request starts from inside the job properties callback,
                    // after those values are stored.
                    ResourceProxy.GetJobPropatyInfo( _jobInfoDict,
                        delegate( ResourceResult getJobPropatyInfoResult, PropDict jobPropatyInfo ) {
                            AddProgressStep();
                            if ( ProgressStatus == PROGRESS_CANCELED ) {
                                completed( IEParamLevel );
                                return;
                            }
                            // The reply is handled as one of three outcomes: OK, ResPageReflected,
                            // and anything else.
                            if( getJobPropatyInfoResult == ResourceResult.OK ) {
                                PageCount       = jobPropatyInfo.Get<int>( PAGECOUNT_KEY );
                                PageRangeMode   = jobPropatyInfo.Get<int>( PAGERANGEMODE_KEY );
                                RecordSpecified = jobPropatyInfo.Get<bool>( RECORDSPECIFIEDE_KEY );
                                Record          = jobPropatyInfo.Get<int>( RECORD_KEY );

                                // ADJ-1102 プロファイル機能(トナーカウンタ)
                                if ( VELDEVAN.Framework.Printer.DeviceInfo.Items[0].SpTonerSupported ) {
                                    // The toner checked status depends only on the first device
                                    // entry reporting SP toner support.
                                    SetCMYKSTTonerCheckedStatus();
                                }

                                // ADJ-2209 ここから
                                SetColorConcentrationItemData();             // リモート
                                // The temp names read here are replaced later only when GetTrcFile
                                // succeeds. Otherwise they stay as read from this reply.
                                GetUserTrcTempName( jobPropatyInfo );          // リモート 
                                // ADJ-2209 ここまで

                                // 退避したDLPINFO情報を書き戻す
                                GetDlpInfoData( pageNum,
                                    delegate ( bool retDlpInfo )
                                    {
                                        // A false DLP result ends the load in the else branch,
                                        // without the image build.
                                        if ( retDlpInfo ) {
                                            if ( ProgressStatus == PROGRESS_CANCELED ) {
                                                completed( IEParamLevel );
                                                return;
                                            }
                                            // ミニフィニッシャ夜画像とサムネイルの作成
                                            ProgressStatus = CREATE_MINI_FINISHER;
                                            // The image build is started for pageNum, and the
                                            // chain resumes in its completion callback.
                                            CreateMiniFinisherImageAsync( pageNum,
                                                delegate( object sender, RunWorkerCompletedEventArgs e )
                                                {
                                                    // No cancel test follows the image build, so the
                                                    // curve handling below runs even if a cancel arrived
                                                    // meanwhile.
                                                    AddProgressStep();
                                                    if( MiniFinisherAsyncResult ) {
                                                        // ユーザ補正画像を反映する
                                                        if ( string.IsNullOrEmpty( ConvertSbyteToString( _trcInfoStruct.imgUacRscName ) ) && string.IsNullOrEmpty( ConvertSbyteToString( _trcInfoStruct.textUacRscName ) ) ) {
                                                            SetTrcProperty();
                                                            completed( EndInspectionEquipmentParam.OK );
                                                        } else {
                                                            // 退避したユーザ補正画像を反映する
                                                            PropDict param = new PropDict();
                                                            // As in ChangPageInfo, the request carries PageNo
                                                            // and not the pageNum argument, together with the
                                                            // per-client base directory.
                                                            param.Set<uint>( JOBID_KEY, JobId );
                                                            param.Set<int>( PAGENO_KEY, PageNo );
                                                            param.Set<string>( BASEDIR_KEY, BASEDIR_PATH + VELDEVAN.Framework.SystemConfiguration.Current.ClientUniqueID.ToString() );
                                                            param.Set<string>( USERADJUSTMENTPHOTOCURVENAME_KEY, ConvertSbyteToString( _trcInfoStruct.imgUacRscName ) );
                                                            param.Set<string>( USERADJUSTMENTTEXTCURVENAME_KEY, ConvertSbyteToString( _trcInfoStruct.textUacRscName ) );
                                                            param.Set<bool>( ISUSERADJUSTMENTPHOTOCHECKED_KEY, Convert.ToBoolean( _trcInfoStruct.imgUacApply ) );
                                                            param.Set<bool>( ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, Convert.ToBoolean( _trcInfoStruct.colorImgSettingToText ) );
                                                            param.Set<bool>( ISUSERADJUSTMENTTEXTCHECKED_KEY, Convert.ToBoolean( _trcInfoStruct.textUacApply ) );
                                                            // The server keys are always sent in this variant,
                                                            // without a test of SourceType.
                                                            param.Set<string>( SERVERPC_BASEDIR_KEY, SERVICE_IE_PATH );
                                                            param.Set<bool>( "ServerType", true );
                                                            // The reply is handled only as OK or not OK.
                                                            // RscExist leads to no question in this variant and
                                                            // is handled by the failure branch.
                                                            ResourceProxy.GetTrcFile( param,
                                                                delegate ( ResourceResult getTrcFileResult, PropDict TrcFileInfo ) {
                                                                    if ( getTrcFileResult == ResourceResult.OK ) {
                                                                        // ユーザー補正の変更
                                                                        ProgressStatus = PROGRESS_CANCELED;
                                                                        // ProgressStatus is set to PROGRESS_CANCELED before
                                                                        // completed reports OK, so a caller that reads
                                                                        // ProgressStatus after success sees that value.
                                                                        GetUserTrcTempName( TrcFileInfo );
                                                                        completed( EndInspectionEquipmentParam.OK );
                                                                    } else {
                                                                        // The result code is included in the log message so
                                                                        // the reason for the failure is recorded.
                                                                        Logger.Error( "ResourceProxy.GetTrcFile failed: id={0} result={1}", JobId, getTrcFileResult );
                                                                        ProgressStatus = PROGRESS_CANCELED;
                                                                        // A failed curve file fetch reports IEParamLevel,
                                                                        // not FINALIZE_NO_NEED, and sets no cancel flag.
                                                                        completed( IEParamLevel );
                                                                    }
                                                                } );
                                                        }
                                                    } else {
                                                        // ミニフィニッシャの作成失敗時、操作不可とする
                                                        Logger.Error( "CreateMiniFinisherImage failed: id={0}", JobId );
                                                        // In this variant a failed image build ends with
                                                        // IEParamLevel and not FINALIZE_NO_NEED.
                                                        ProgressStatus = SetIeStatus( ProgressStatus );
                                                        completed( IEParamLevel );
                                                    }
                                                } );
                                        } else {
                                            Logger.Error( "GetCmykCorrection failed: id={0}", JobId );
                                            // A failed DLP fetch in the Success branch sets the
                                            // cancel status. In the ResPageReflected branch below,
                                            // it sets 1 and also calls _loadCompleted.
                                            ProgressStatus = PROGRESS_CANCELED;
                                            // This failure reports IEParamLevel and does not call
                                            // _loadCompleted.
                                            completed( IEParamLevel );
                                        }
                                    } );
                            } else if ( getJobPropatyInfoResult == ResourceResult.ResPageReflected ) {
                                // 退避したDLPINFO情報を書き戻す
                                GetDlpInfoData( pageNum,
                                    delegate ( bool retDlpInfo )
                                    {
                                        // A false DLP result ends in the else branch with
                                        // FINALIZE_NO_NEED and _loadCompleted(false).
                                        if ( retDlpInfo ) {
                                            if ( ProgressStatus == PROGRESS_CANCELED ) {
                                                completed( IEParamLevel );
                                                return;
                                            }
                                            // ミニフィニッシャ夜画像とサムネイルの作成
                                            ProgressStatus = CREATE_MINI_FINISHER;
                                            // The image build starts for pageNum after the status
                                            // is set to the build stage.
                                            CreateMiniFinisherImageAsync( pageNum,
                                                delegate( object sender, RunWorkerCompletedEventArgs e )
                                                {
                                                    AddProgressStep();
                                                    // Success in this branch releases the block and
                                                    // reports OK without looking at the curve names.
                                                    if ( MiniFinisherAsyncResult ) {
                                                        // ADJ-908 ミニフィニッシャの操作無効を正にする。
                                                        PageMoveProgressStatus = MINI_FINISHER_BLOCK_RELEASED;
                                                        completed( EndInspectionEquipmentParam.OK );
                                                    } else {
                                                        // ミニフィニッシャの作成失敗時、操作不可とする
                                                        Logger.Error( "CreateMiniFinisherImage failed: id={0}", JobId );
                                                        // A failed build reports IEParamLevel, as in the OK
                                                        // branch of this variant.
                                                        ProgressStatus = SetIeStatus( ProgressStatus );
                                                        completed( IEParamLevel );
                                                    }
                                                } );
                                        } else {
                                            // This failure reports FINALIZE_NO_NEED, while the
                                            // same failure in the OK branch reports IEParamLevel.
                                            Logger.Error( "GetCmykCorrection failed: ID={0}", JobId.ToString() );
                                            ProgressStatus = 1;
                                            completed( EndInspectionEquipmentParam.FINALIZE_NO_NEED );
                                            // _loadCompleted(false) runs after completed has
                                            // already reported FINALIZE_NO_NEED.
                                            _loadCompleted( false );
                                        }
                                    } );
                            }else {
                                // An unexpected reply sets PROGRESS_CANCELED here, where the other
                                // two variants set status 1.
                                Logger.Error( "GetJobPropatyInfo failed: id={0}", JobId );
                                ProgressStatus = PROGRESS_CANCELED;
                                completed( IEParamLevel );
                            }
                        } );
                } else {
                    // A failed GetJobProps sets status 1 and reports IEParamLevel, the same as in
                    // the other two variants.
                    Logger.Error( "GetJobProps failed: id={0}", JobId );
                    ProgressStatus = 1;
                    completed( IEParamLevel );
                }
            } );
        }
    }
}
