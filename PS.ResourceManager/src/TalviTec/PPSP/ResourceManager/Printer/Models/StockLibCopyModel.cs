/*
 * Copies a stock resource on the printer from a source resource set and name to a destination set
 * and name, and reports the outcome through a callback. Apply logs the request and validates the
 * destination name with ValidateNameCheck. It then calls
 * ServiceLocator.Printer.StkCfResourceListCopy, and the returned bResult and nDetail values decide
 * between completing with true and showing a message chosen by nDetail. For nDetail -16 a warning
 * asks the user, and a Yes answer logs again and repeats the copy with the last flag set to true;
 * that retry has its own nDetail switch. Load does no work and reports success at once.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Common.Models;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// Keeps only the identifier given to the constructor; resource names come from inherited
    /// ResourceCopyModel properties, and the resource set names are read each time a copy request
    /// is issued.
    /// </summary>
    public class StockLibCopyModel : ResourceCopyModel
    {
        /// <summary>
        /// Set once by the constructor and passed unchanged as the first argument of both
        /// StkCfResourceListCopy calls in Apply.
        /// </summary>
        private UInt32 _iotid;

        public StockLibCopyModel( UInt32 iotid )
        {
            _iotid = iotid;
        }

        /// <summary>
        /// Nothing is loaded: the callback is invoked synchronously with true before Load returns.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply( Action<bool> completed )
        {
            // The names are copied into locals once, so both copy requests and every message
            // argument use the same strings, even inside callbacks that run later.
            String strOrg = SrcRscName;                 // コピー元リソース名
            String strRes = DstRscName;                 // コピー先リソース名

            // Only the destination name goes into the log entry; the same entry type is logged
            // again before an overwrite retry.
            ConsoleLogGenerator.Current.AddLog( ConsoleLogType.StockResourceListCopy, new String[] { strRes } );

            // リソース名妥当性エラーチェック
            ValidateNameCheck( strRes, result1 =>
            {
                // The copy is attempted only after the destination name passes validation.
                if ( result1 )
                {
                    // The final false is the first attempt; the same call is repeated with true
                    // only in the -16 branch below, after the user agrees to overwrite.
                    ServiceLocator.Printer.StkCfResourceListCopy( _iotid, SrcRscSetName, strOrg, DstRscSetName, strRes, false, result_copy =>
                        {
                            // Both values are read from the result, but nDetail is consulted only
                            // when bResult is false.
                            Boolean bRet = result_copy.Get<Boolean>("bResult");
                            Int32   nRet = result_copy.Get<Int32>("nDetail");
                            if ( bRet == true )
                            {
                                completed( true );
                            }
                            else
                            {
                                // In every branch of this switch, completed(bRet) passes false,
                                // because bRet is false here, and each error dialog calls
                                // completed only when its result is Yes.
                                switch ( nRet )
                                {
                                    // Source-name errors pass strOrg as the message argument; the
                                    // -7 and -13 cases and the default pass strRes instead.
                                    case -31:                           // コピー元が他の資源を参照中
                                        AsyncMessage.ShowErrorMessage(
                                            ( sender, e ) =>
                                            {
                                                if ( e.result == AsyncMessageResult.Yes ) { completed( bRet ); }
                                            },
                                            "jobRes_ResourceList_Refer_Copy_Error",
                                            new Object[]{ strOrg } );
                                        break;
                                    // Same handling as the other error cases, with its own message
                                    // key and the source name as the argument.
                                    case -29:
                                        AsyncMessage.ShowErrorMessage(
                                            ( sender, e ) =>
                                            {
                                                if ( e.result == AsyncMessageResult.Yes ) { completed( bRet ); }
                                            },
                                            "jobRes_ResourceList_Using_Copy_Error",
                                            new Object[]{ strOrg } );
                                        break;
                                    // Reports the failure against the source name, then completes
                                    // with false on Yes.
                                    case -36:                           // ディスク容量不足
                                        AsyncMessage.ShowErrorMessage(
                                            ( sender, e ) =>
                                            {
                                                if ( e.result == AsyncMessageResult.Yes ) { completed( bRet ); }
                                            },
                                            "jobRes_ResourceList_DiskFull_Copy_Error",
                                            new Object[]{ strOrg } );
                                        break;
                                    case -6:                            // コピー元不正
                                        AsyncMessage.ShowErrorMessage(
                                            ( sender, e ) =>
                                            {
                                                if ( e.result == AsyncMessageResult.Yes ) { completed( bRet ); }
                                            },
                                            "jobRes_ResourceList_SrcName_Copy_Error", new Object[] { strOrg } );
                                        break;
                                    // The destination name is the message argument here because
                                    // this case concerns the copy target.
                                    case -7:                            // コピー先不正
                                        AsyncMessage.ShowErrorMessage(
                                            ( sender, e ) =>
                                            {
                                                if ( e.result == AsyncMessageResult.Yes ) { completed( bRet ); }
                                            },
                                            "jobRes_ResourceList_DistName_Copy_Error", new Object[] { strRes } );
                                        break;
                                    // Also names the destination, since the limit applies where
                                    // the copy would be created.
                                    case -13:                           // 最大リソース数
                                        AsyncMessage.ShowErrorMessage(
                                            ( sender, e ) =>
                                            {
                                                if ( e.result == AsyncMessageResult.Yes ) { completed( bRet ); }
                                            },
                                            "jobRes_ResourceList_MaxEntry_Copy_Error", new Object[] { strRes } );
                                        break;
                                    case -16:                           // 同名資源登録済
                                        // A warning rather than an error: Yes triggers a second,
                                        // overwriting copy request, and any other answer completes
                                        // with false straight away.
                                        AsyncMessage.ShowWarningMessage(
                                           ( sender, e ) =>
                                           {
                                               AsyncMessageResult result_message = e.result;
                                               if ( result_message == AsyncMessageResult.Yes )          // 上書実施
                                               {
                                                   // Logged a second time so the overwriting attempt
                                                   // has its own log entry alongside the first.
                                                   ConsoleLogGenerator.Current.AddLog( ConsoleLogType.StockResourceListCopy, new String[] { strRes } );

                                                   // Same identifier, sets and names as the first
                                                   // request; only the last argument changes to true.
                                                   ServiceLocator.Printer.StkCfResourceListCopy( _iotid, SrcRscSetName, strOrg, DstRscSetName, strRes, true, result2_copy =>
                                                       {
                                                           // These assignments reuse the captured locals from
                                                           // the first callback, so the outer bRet and nRet now
                                                           // hold the retry's results.
                                                           bRet = result2_copy.Get<Boolean>( "bResult" );
                                                           nRet = result2_copy.Get<Int32>( "nDetail" );
                                                           if ( bRet == true )
                                                           {
                                                               completed( true );
                                                           }
                                                           else
                                                           {
                                                               // The retry has its own set of handled codes,
                                                               // separate from the first attempt's switch; a code
                                                               // handled only in the outer switch falls into this
                                                               // switch's default.
                                                               switch ( nRet )
                                                               {
                                                                   // bRet is explicitly set to false before completing,
                                                                   // so the caller receives false even though the
                                                                   // variable was just reassigned from the retry
                                                                   // result.
                                                                   case -19:                        // リソースが切替対象外（編集中orロック中）
                                                                       AsyncMessage.ShowErrorMessage(
                                                                         ( sender_force, e_force ) =>
                                                                         {
                                                                             AsyncMessageResult result_message_l = e_force.result;
                                                                             if ( result_message_l == AsyncMessageResult.Yes ) { bRet = false; completed( bRet ); }
                                                                         },
                                                                         "stockRes_ResourceList_Modify_NG_Edit_Error", new Object[] { strRes } );
                                                                       break;
                                                                   // The message argument is the destination name, the
                                                                   // resource the overwrite targets.
                                                                   case -42:                        // リソースが切替対象外（ロック中）
                                                                       AsyncMessage.ShowErrorMessage(
                                                                         ( sender_force, e_force ) =>
                                                                         {
                                                                             if ( result_message == AsyncMessageResult.Yes ) { bRet = false; completed( bRet ); }
                                                                         },
                                                                         "stockRes_ResourceList_Locked_Edit_Error", new Object[] { strRes } );
                                                                       break;
                                                                   // Reuses the same message key and source-name
                                                                   // argument as the outer -17 case.
                                                                   case -17:
                                                                       AsyncMessage.ShowErrorMessage(
                                                                         ( sender_force, e_force ) =>
                                                                         {
                                                                             if ( result_message == AsyncMessageResult.Yes ) { completed( bRet ); }
                                                                         },
                                                                         "jobRes_ResourceList_NotExist_Copy_Error", new Object[] { strOrg } );
                                                                       break;
                                                                   // Any code not listed here, including -16 again,
                                                                   // ends with the generic copy error naming the
                                                                   // source, unlike the outer default, which names the
                                                                   // destination.
                                                                   default:                         // コピー失敗
                                                                       AsyncMessage.ShowErrorMessage(
                                                                         ( sender_force, e_force ) =>
                                                                         {
                                                                             AsyncMessageResult result_message_l = e_force.result;
                                                                             if ( result_message_l == AsyncMessageResult.Yes ) { bRet = false; completed( bRet ); }
                                                                         },
                                                                         "jobRes_ResourceList_Copy_Error", new Object[] { strOrg } );
                                                                       break;
                                                               }
                                                           }
                                                       } );

                                               }
                                               else                                                     // 上書実施せず
                                               {
                                                   // bRet is still false from the first attempt, so
                                                   // declining the overwrite reports failure.
                                                   completed(bRet);
                                               }
                                           }, "stockRes_ResourceList_Already", new Object[]{ strRes } );
                                        break;
                                    // Same message key and argument as the -17 case in the retry
                                    // switch.
                                    case -17:
                                        AsyncMessage.ShowErrorMessage(
                                            ( sender, e ) =>
                                            {
                                                if ( e.result == AsyncMessageResult.Yes ) { completed( bRet ); }
                                            },
                                            "jobRes_ResourceList_NotExist_Copy_Error", new Object[] { strOrg } );
                                        break;
                                    // The -14 and -15 cases share the default branch: a generic
                                    // copy error naming the destination, then completion with
                                    // false on Yes.
                                    case -14:                           // 最大ファイル数
                                    case -15:                           // 最大ファイル長
                                    default:
                                        AsyncMessage.ShowErrorMessage(
                                          ( sender, e ) =>
                                          {
                                              if ( e.result == AsyncMessageResult.Yes ) { completed( bRet ); }
                                          },
                                          "jobRes_ResourceList_Copy_Error",
                                          new Object[] { strRes } );
                                        break;
                                }
                            }
                        } );
                }
            } );
        }
    }
}
