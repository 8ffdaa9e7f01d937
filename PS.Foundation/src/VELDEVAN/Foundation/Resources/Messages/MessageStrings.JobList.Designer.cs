namespace VELDEVAN.Foundation.Resources.Messages {
    using System;
    
    
    /// <summary>
    ///    メッセージ リソースからローカライズされたストリングなどを参照する、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直してください。
    public partial class MessageStrings {
        
        /// <summary>
        ///    既存のファイル名と同じです。別のファイル名を指定してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string inspectionProp_sameName_notify {
            get {
                return ResourceManager.GetString("inspectionProp_sameName_notify", resourceCulture);
            }
        }
        
        /// <summary>
        ///    通信に失敗しました。再度送信してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string inspectionReportSave_communicationError {
            get {
                return ResourceManager.GetString("inspectionReportSave_communicationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定した受領登録に失敗しました。
        ///ジョブが見つからないか、チケットを送信できないため、受領できませんでした。
        ///削除されたジョブでないか確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string inspectionReportSave_failed {
            get {
                return ResourceManager.GetString("inspectionReportSave_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定した受領登録に失敗しました。
        ///該当するジョブが見つかりませんでした。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string inspectionReportSave_notFound {
            get {
                return ResourceManager.GetString("inspectionReportSave_notFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定した受領登録に失敗しました。
        ///ジョブ数が過多になってるため、該当するジョブが見つかりません。
        ///残っているJOBが5500件を超えるとこの検索はできません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string inspectionReportSave_notFound_SixJobOver {
            get {
                return ResourceManager.GetString("inspectionReportSave_notFound_SixJobOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定した受領登録に失敗しました。
        ///ジョブが見つからないか、チケットを送信できないため、受領できませんでした。
        ///送信ジョブでないか確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string inspectionReportSave_othersFailed {
            get {
                return ResourceManager.GetString("inspectionReportSave_othersFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    受領登録処理を実行中です。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string inspectionReportSave_reportSaving {
            get {
                return ResourceManager.GetString("inspectionReportSave_reportSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///    IPアドレスが不正です。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ipAddress_error {
            get {
                return ResourceManager.GetString("ipAddress_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定したIPアドレスは他のマシンで使用されています。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ipAddressDuplication_warn {
            get {
                return ResourceManager.GetString("ipAddressDuplication_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定したIPアドレスは他のマシンの設定内容と同一です。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ipAddressDuplicationEdit_warn {
            get {
                return ResourceManager.GetString("ipAddressDuplicationEdit_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///    添付ファイルの取得に失敗しました。
        ///IPDSサーバからの添付ファイルの取得に失敗しました。IPDSの設定を確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string Ipds_attachment_error_alart {
            get {
                return ResourceManager.GetString("Ipds_attachment_error_alart", resourceCulture);
            }
        }
        
        /// <summary>
        ///    通信エラー: ジョブ情報を更新できませんでした。
        ///お手数ですが通信状態を確認して「最新の情報に更新」を行ってください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string Ipds_client_error {
            get {
                return ResourceManager.GetString("Ipds_client_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    エジェクト情報の取得に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string Ipds_ejectJob_error {
            get {
                return ResourceManager.GetString("Ipds_ejectJob_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォースツーアップに失敗しました。
        ///IPDSサーバからのフォースツーアップに失敗しました。IPDSの設定を確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string Ipds_force2up_error_alart {
            get {
                return ResourceManager.GetString("Ipds_force2up_error_alart", resourceCulture);
            }
        }
        
        /// <summary>
        ///    IPDSExceptionInfoの保存に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string IPDSExceptionInfo_save_failed {
            get {
                return ResourceManager.GetString("IPDSExceptionInfo_save_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    レポートジョブ情報の取得に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string IPDSJobInfo_get_error {
            get {
                return ResourceManager.GetString("IPDSJobInfo_get_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    JDFジョブの生成に失敗しました。（原因：{0}） に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jdfJobInfo_Failed {
            get {
                return ResourceManager.GetString("jdfJobInfo_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    JDFファイルの生成に失敗しました。
        ///JDF設定のオーナー欄・ボックス名欄・送付先欄・備考の文字数が制限を超えています。
        ///制限文字数以下に設定してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jdfSettings_length_alart {
            get {
                return ResourceManager.GetString("jdfSettings_length_alart", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブ情報の取得に失敗しました。
        ///ジョブが削除された可能性があります。再度リストを開きなおしてください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string job_information_load_failed {
            get {
                return ResourceManager.GetString("job_information_load_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定されたジョブプリファレンスは存在しません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string job_preference_notExist_error {
            get {
                return ResourceManager.GetString("job_preference_notExist_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    シートブレークセットの解除できませんでした。
        ///PPDが多重起動していないか確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string job_remove_sheetbreak_error {
            get {
                return ResourceManager.GetString("job_remove_sheetbreak_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    シートブレークセットできませんでした。
        ///PPDが多重起動していないか確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string job_set_sheetbreak_error {
            get {
                return ResourceManager.GetString("job_set_sheetbreak_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    バックアップ対象のジョブが選択されていません by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobBackup_noSelectedJobs {
            get {
                return ResourceManager.GetString("jobBackup_noSelectedJobs", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブを続行できませんでした。
        ///--ジョブが見つかりません。
        ///--ジョブはフラットファイルではないです。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobDirector_couldnot_continue_processing_error {
            get {
                return ResourceManager.GetString("jobDirector_couldnot_continue_processing_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブ見積りに失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobEstimation_start_error {
            get {
                return ResourceManager.GetString("jobEstimation_start_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブの見積り結果を取得するのに失敗しました。
        ///ジョブを選択した状態でジョブ情報更新を実行してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string JobEstimationResult_getFailed {
            get {
                return ResourceManager.GetString("JobEstimationResult_getFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    未振り分けフォルダの「{0} 」に保存されているジョブを削除します。
        ///選択したフォルダを削除しますか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobFilterBar_deleteFolderConfirm {
            get {
                return ResourceManager.GetString("jobFilterBar_deleteFolderConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブIDのリセットができませんでした。
        ///PPDが多重起動していないか確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobID_reset {
            get {
                return ResourceManager.GetString("jobID_reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///    cffファイルのジョブはジョブIDのリセットができません by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobID_reset_cff {
            get {
                return ResourceManager.GetString("jobID_reset_cff", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダの新規追加に失敗しました。
        ///「{0}」フォルダの存在を確認の上、フォルダの新規作成を行ってください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string joblist_add_folder_failed {
            get {
                return ResourceManager.GetString("joblist_add_folder_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    RIP処理が完了しているため、一時停止できません。
        ///RIP処理後の生産中断を行うには[ジョブ処理後の中断]機能をご利用ください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_already_ripped_error {
            get {
                return ResourceManager.GetString("jobList_already_ripped_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    バックアップに失敗しました。
        ///現在選択中のジョブを、他のユーザが開いている可能性があります。
        ///ジョブリストタブに切り替えて、ジョブが使用中か確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_backup_permission_error {
            get {
                return ResourceManager.GetString("jobList_backup_permission_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみ中止します。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_cancel_confirm {
            get {
                return ResourceManager.GetString("jobList_cancel_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブの中止に失敗しました。
        ///現在使用しているジョブは削除することはできません。
        ///ジョブリストタブに切り替えて、ジョブが使用中か確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_cancel_failed_error {
            get {
                return ResourceManager.GetString("jobList_cancel_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブを中止します。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_cancel_processing {
            get {
                return ResourceManager.GetString("jobList_cancel_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    プライオリティ変更に失敗しました。
        ///ジョブが使用中ではないか、ジョブリストを更新して確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_changePriority_failed_error {
            get {
                return ResourceManager.GetString("jobList_changePriority_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみコピーします。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_copy_confirm {
            get {
                return ResourceManager.GetString("jobList_copy_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブのコピーに失敗しました。
        ///現在選択中のジョブを、他のユーザが開いている可能性があります。
        ///ジョブリストタブに切り替えて、ジョブが使用中か確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_copy_failed_error {
            get {
                return ResourceManager.GetString("jobList_copy_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブをコピーします。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_copy_processing {
            get {
                return ResourceManager.GetString("jobList_copy_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    カバレッジ情報を生成します。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_coverage_processing {
            get {
                return ResourceManager.GetString("jobList_coverage_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    カバレッジ情報の計算開始に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_coverage_start_failed_error {
            get {
                return ResourceManager.GetString("jobList_coverage_start_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのRUNファイルを生成します。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_createRunFile_confirm {
            get {
                return ResourceManager.GetString("jobList_createRunFile_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    RUNファイル生成に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_createRunFile_failed_error {
            get {
                return ResourceManager.GetString("jobList_createRunFile_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみ削除します。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_confirm {
            get {
                return ResourceManager.GetString("jobList_delete_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブの削除に失敗しました。
        ///現在使用しているジョブは削除することはできません。
        ///ジョブリストタブに切り替えて、ジョブが使用中か確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_failed_error {
            get {
                return ResourceManager.GetString("jobList_delete_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダが予期せぬ理由により、作成失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_folder_error_detail_delete_not_allowed {
            get {
                return ResourceManager.GetString("jobList_delete_folder_error_detail_delete_not_allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダの削除に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_folder_error_detail_failed {
            get {
                return ResourceManager.GetString("jobList_delete_folder_error_detail_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダの削除に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_folder_error_detail_locked {
            get {
                return ResourceManager.GetString("jobList_delete_folder_error_detail_locked", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダを削除する権限がありません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_folder_error_detail_permission {
            get {
                return ResourceManager.GetString("jobList_delete_folder_error_detail_permission", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダ内のジョブで処理中のジョブがあるため、フォルダを削除できません by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_folder_error_detail_processing {
            get {
                return ResourceManager.GetString("jobList_delete_folder_error_detail_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダの削除に失敗しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_folder_failed {
            get {
                return ResourceManager.GetString("jobList_delete_folder_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    初期フォルダは削除できません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_folder_not_allowed_error {
            get {
                return ResourceManager.GetString("jobList_delete_folder_not_allowed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダを削除します。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_folder_processing {
            get {
                return ResourceManager.GetString("jobList_delete_folder_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    初期フォルダは削除できません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_not_allowed_error {
            get {
                return ResourceManager.GetString("jobList_delete_not_allowed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Pieceworkならびにレポートセットを含むジョブの構成ファイルは削除できません by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_not_allowed_error_other {
            get {
                return ResourceManager.GetString("jobList_delete_not_allowed_error_other", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブを削除します。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_processing {
            get {
                return ResourceManager.GetString("jobList_delete_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブを削除します。
        ///選択したジョブ内に、PDLジョブが含まれる場合はPDLファイルも削除されます。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_delete_rip_processing {
            get {
                return ResourceManager.GetString("jobList_delete_rip_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブに変換中のファイルが存在します。
        ///選択したジョブをキャンセルしますか？
        ///
        ///確認ダイアログを非表示にする場合は「実行後、このメッセージを表示しない」にチェックを付けてください by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_deleteLcdsConvertData_confirm {
            get {
                return ResourceManager.GetString("jobList_deleteLcdsConvertData_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    変換済みデータの削除に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_deletePageTrc_failed_error {
            get {
                return ResourceManager.GetString("jobList_deletePageTrc_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    変換済みデータ/RUNファイルの削除に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_deletePageTrcAndRun_failed_error {
            get {
                return ResourceManager.GetString("jobList_deletePageTrcAndRun_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのRUNファイルを削除します。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_deleteRunFile_confirm {
            get {
                return ResourceManager.GetString("jobList_deleteRunFile_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    RUN除去に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_deleteRunFile_failed_error {
            get {
                return ResourceManager.GetString("jobList_deleteRunFile_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    エクスポート先への保存中に、エラーが発生しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_exporting_error {
            get {
                return ResourceManager.GetString("jobList_exporting_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定されたフォルダ名は既に存在しています。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string joblist_folder_already_exist {
            get {
                return ResourceManager.GetString("joblist_folder_already_exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///    これ以上フォルダを作成できません。「{0}」フォルダに保存されているジョブを削除してから
        ///フォルダの新規作成を行ってください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string joblist_folder_count_exceed {
            get {
                return ResourceManager.GetString("joblist_folder_count_exceed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみ停止します。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_hold_confirm {
            get {
                return ResourceManager.GetString("jobList_hold_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブの停止に失敗しました。
        ///現在使用しているジョブは停止することはできません。
        ///ジョブリストタブに切り替えて、ジョブが使用中か確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_hold_failed_error {
            get {
                return ResourceManager.GetString("jobList_hold_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    進行中の処理を停止中です。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_hold_processing {
            get {
                return ResourceManager.GetString("jobList_hold_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブの画像数が、Rip or FlyImageCount : {0}以上です。ジョブ見積もりが上限値を超える可能性があります。
        ///ジョブを見積もりしますか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_imageWarning_confirm {
            get {
                return ResourceManager.GetString("jobList_imageWarning_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    現在の状態では「進行中のジョブの再開」はできません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_invalid_status_error {
            get {
                return ResourceManager.GetString("jobList_invalid_status_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみ見積を行います。
        ///実行後はDPツール等での設定変更はアプリケーション版に反映されません。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_JobEst_confirm {
            get {
                return ResourceManager.GetString("jobList_JobEst_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブの見積りに失敗しました。
        ///現在使用しているジョブは見積もりすることはできません。
        ///ジョブリストタブに切り替えて、ジョブが使用中か確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_JobEst_error {
            get {
                return ResourceManager.GetString("jobList_JobEst_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    LcdsConvertの中止に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_lcdscnv_abort_failed_error {
            get {
                return ResourceManager.GetString("jobList_lcdscnv_abort_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    LcdsConvertを中止しています。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_lcdscnv_abort_processing {
            get {
                return ResourceManager.GetString("jobList_lcdscnv_abort_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    LcdsConvertの削除に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_lcdscnv_delete_failed_error {
            get {
                return ResourceManager.GetString("jobList_lcdscnv_delete_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    LcdsConvertを中止しています。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_lcdscnv_delete_processing {
            get {
                return ResourceManager.GetString("jobList_lcdscnv_delete_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    LcdsConvertの開始に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_lcdscnv_start_failed_error {
            get {
                return ResourceManager.GetString("jobList_lcdscnv_start_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    LcdsConvert起動中です。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_lcdscnv_start_processing {
            get {
                return ResourceManager.GetString("jobList_lcdscnv_start_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    通信に失敗しました。
        ///ジョブリストが取得できませんでした。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_load_communication_error {
            get {
                return ResourceManager.GetString("jobList_load_communication_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブリストの取得に失敗しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_load_error {
            get {
                return ResourceManager.GetString("jobList_load_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブは、他のクライアントが使用中です。
        ///そのため、このジョブはロックされています。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_locked_error {
            get {
                return ResourceManager.GetString("jobList_locked_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブの中に、他のクライアントが使用中のジョブがあるため、
        ///一括でプロパティの変更ができません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_locked_error_multi {
            get {
                return ResourceManager.GetString("jobList_locked_error_multi", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのプライオリティを下げます。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_lowerPriority_confirm {
            get {
                return ResourceManager.GetString("jobList_lowerPriority_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダの移動に失敗しました。
        ///移動先フォルダ「{0}」の存在を確認の上、フォルダの移動を行ってください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_move_folder_failed {
            get {
                return ResourceManager.GetString("jobList_move_folder_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダを移動します。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string joblist_move_folder_processing {
            get {
                return ResourceManager.GetString("joblist_move_folder_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダの移動に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_moveFolder_locked_error {
            get {
                return ResourceManager.GetString("jobList_moveFolder_locked_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダを移動する権限がありません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_moveFolder_permission_error {
            get {
                return ResourceManager.GetString("jobList_moveFolder_permission_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    現在選択しているジョブはありません。
        ///対象となるジョブをジョブリストから選択して操作を続行してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_no_selected_job_error {
            get {
                return ResourceManager.GetString("jobList_no_selected_job_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブの中に、使用中のジョブがないため、
        ///一括でプロパティの変更ができません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_no_selected_recently_used_jobs_error {
            get {
                return ResourceManager.GetString("jobList_no_selected_recently_used_jobs_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    タイムアウトのため、ジョブリストが取得できませんでした。
        ///「最新の情報に更新」を行ってください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_operation_timout_error {
            get {
                return ResourceManager.GetString("jobList_operation_timout_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    プリフライト情報の保存に失敗しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_preflight_save_error {
            get {
                return ResourceManager.GetString("jobList_preflight_save_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみプリントを行います。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_print_processing {
            get {
                return ResourceManager.GetString("jobList_print_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    印刷後に生産中断に失敗しました。
        ///現在選択中のジョブを、他のユーザが開いている可能性があります。
        ///ジョブリストタブに切り替えて、ジョブが使用中か確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_printAndHold_failed_error {
            get {
                return ResourceManager.GetString("jobList_printAndHold_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    印刷後に生産中断を行います。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_printAndHold_processing {
            get {
                return ResourceManager.GetString("jobList_printAndHold_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    エラー停止ジョブ待ちになるジョブがありません。
        ///ジョブリストを更新して確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_printWaitJob_noJob_warning {
            get {
                return ResourceManager.GetString("jobList_printWaitJob_noJob_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///    使用中の機能を呼び出したため、印刷設定に保存できませんでした。
        ///他の機能を使用してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_printWaitJob_permission_error {
            get {
                return ResourceManager.GetString("jobList_printWaitJob_permission_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    保存処理を実行中です。
        ///あと {0} アイテムあります。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_processing_post {
            get {
                return ResourceManager.GetString("jobList_processing_post", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのプライオリティをPIEに変更します。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_promote_confirm {
            get {
                return ResourceManager.GetString("jobList_promote_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    プロモートに失敗しました。
        ///ジョブが使用中ではないか、ジョブリストを更新して確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_promote_failed_error {
            get {
                return ResourceManager.GetString("jobList_promote_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    プルーフプリントに失敗しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_proofPrint_failed_error {
            get {
                return ResourceManager.GetString("jobList_proofPrint_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    プルーフプリントを行います。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_proofPrint_processing {
            get {
                return ResourceManager.GetString("jobList_proofPrint_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのプライオリティを上げます。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_raisePriority_confirm {
            get {
                return ResourceManager.GetString("jobList_raisePriority_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみ停止解除を行います。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_release_confirm {
            get {
                return ResourceManager.GetString("jobList_release_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    リリース操作に失敗しました。
        ///現在使用しているジョブは停止することはできません。
        ///ジョブリストタブに切り替えて、ジョブが使用中か確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_release_failed_error {
            get {
                return ResourceManager.GetString("jobList_release_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    すでに同じ名前のフォルダが存在しています by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_rename_folder_error_detail_move_failed {
            get {
                return ResourceManager.GetString("jobList_rename_folder_error_detail_move_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダ名の変更に失敗しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string joblist_rename_folder_failed {
            get {
                return ResourceManager.GetString("joblist_rename_folder_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    初期フォルダはフォルダ名の変更ができません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_rename_folder_not_allowed_error {
            get {
                return ResourceManager.GetString("jobList_rename_folder_not_allowed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    フォルダ名を変更します。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string joblist_rename_folder_processing {
            get {
                return ResourceManager.GetString("joblist_rename_folder_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    タグの名前変更に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_rename_tag_error {
            get {
                return ResourceManager.GetString("jobList_rename_tag_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    タグの名前変更に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_rename_tag_error_detail_locked {
            get {
                return ResourceManager.GetString("jobList_rename_tag_error_detail_locked", resourceCulture);
            }
        }
        
        /// <summary>
        ///    タグの名前変更に失敗しました.権限がありません by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_rename_tag_error_detail_permission {
            get {
                return ResourceManager.GetString("jobList_rename_tag_error_detail_permission", resourceCulture);
            }
        }
        
        /// <summary>
        ///    タグの名前変更に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_rename_tag_error_detail_processing {
            get {
                return ResourceManager.GetString("jobList_rename_tag_error_detail_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    同じタグ名が既に使用されています by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_rename_tag_not_allowed_error {
            get {
                return ResourceManager.GetString("jobList_rename_tag_not_allowed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみページ並び変更を解除します。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_resetPageOrder_confirm {
            get {
                return ResourceManager.GetString("jobList_resetPageOrder_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ページ並び変更に失敗しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_resetPageOrder_failed {
            get {
                return ResourceManager.GetString("jobList_resetPageOrder_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみ再起動します。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_restart_confirm {
            get {
                return ResourceManager.GetString("jobList_restart_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///    「最初から再開」または「進行中のジョブの再開」に失敗しました。
        ///現在選択中のジョブを、他のユーザが開いている可能性があります。
        ///ジョブリストタブに切り替えて、ジョブが使用中か確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_restart_failed_error {
            get {
                return ResourceManager.GetString("jobList_restart_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ページ番号のみ指定は再開のみ対応しています。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_restart_pagerange_error {
            get {
                return ResourceManager.GetString("jobList_restart_pagerange_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみRIP処理を行います。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_rip_processing {
            get {
                return ResourceManager.GetString("jobList_rip_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのみファストプリントを行います。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_rushPrint_failed_error {
            get {
                return ResourceManager.GetString("jobList_rushPrint_failed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Tray1が選択できないジョブはファストプリントが行えません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_rushPrint_tray_error {
            get {
                return ResourceManager.GetString("jobList_rushPrint_tray_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    サムネール画像の生成に失敗しました。
        ///指定したジョブを実行できません。
        ///ジョブを再起動したものでないか、ジョブが破損していないか確認してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_thumbnail_processing_error {
            get {
                return ResourceManager.GetString("jobList_thumbnail_processing_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したジョブのタグを更新しました。
        ///よろしいですか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_updateTag_failed {
            get {
                return ResourceManager.GetString("jobList_updateTag_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    タグ編集に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobList_updateTag_processing {
            get {
                return ResourceManager.GetString("jobList_updateTag_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    生産中断機能でジョブ受信する際にエラーが発生しました。
        ///エラーが発生したブラウザ {0} を終了し、該当ブラウズを再起動して操作をやり直してください。
        ///頻発する場合は管理者に電源の制御や再起動) を依頼してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_browserError {
            get {
                return ResourceManager.GetString("jobLoad_browserError", resourceCulture);
            }
        }
        
        /// <summary>
        ///    生産中断機能でジョブ受信する際にエラーが発生しました。
        ///エラーが発生したブラウザ {0} を終了して操作をやり直してください。
        ///エラーの頻発する場合はブラウザを再インストールしてください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_job_opt_receiving_fail {
            get {
                return ResourceManager.GetString("jobLoad_job_opt_receiving_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///    起動中のアプリケーションがないため、JDFジョブが見つからないか、または一時的に起動できませんでした。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_load_error {
            get {
                return ResourceManager.GetString("jobLoad_load_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    有効なジョブファイル（fiery:SKJS:SubmitJob.WorkorderJob(.xg),engineReady.jdf）が含まれていませんでした。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_load_error_files {
            get {
                return ResourceManager.GetString("jobLoad_load_error_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブ読み込みに失敗しました。
        ///生産中断機能が使用中になっていました。 終了後、実行してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_loadStart_error {
            get {
                return ResourceManager.GetString("jobLoad_loadStart_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    受信対象のファイルが選択されていません by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_nofile_selected {
            get {
                return ResourceManager.GetString("jobLoad_nofile_selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///    受信対象のテンプレートが選択されていません by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_noTemplete_selected {
            get {
                return ResourceManager.GetString("jobLoad_noTemplete_selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///    生産中断機能で受信するJDFファイルの FileSpec が 他機能でも使用する ImageName（99999999.jpg） を含む可能性があります。
        ///該当ファイルが生産中断機能で取り込んだジョブファイルの場合は名称変更が発生します。
        ///受信を継続しますか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_or_jobSave_duplicated_warning {
            get {
                return ResourceManager.GetString("jobLoad_or_jobSave_duplicated_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///    一時作業領域へアップロードしています。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_progressing {
            get {
                return ResourceManager.GetString("jobLoad_progressing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブ手配の受信を行っています。
        ///抽出結果{0}個、{1}件目（{2}%完了）
        ///分析結果 対象:{3}件、スキップ:{4}件、@NOCREATE指定:{5}件、エラー:{6}件
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_progressing_post {
            get {
                return ResourceManager.GetString("jobLoad_progressing_post", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブ手配の受信を行っています。
        ///抽出結果{0}個、{1}件目（{2}%完了）
        ///分析結果 対象:{3}件、スキップ:{4}件、@NOCREATE指定:{5}件、エラー:{6}件
        ///残り時間 {7}
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_progressing_post_remainingTime {
            get {
                return ResourceManager.GetString("jobLoad_progressing_post_remainingTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///    内部エラーにより、ジョブ受信に失敗しました。（コード:{0}） に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_receiving_job_full_error {
            get {
                return ResourceManager.GetString("jobLoad_receiving_job_full_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    内部エラーにより、ジョブ受信に失敗しました。（コード:{0}） に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_receiving_spool_close_error {
            get {
                return ResourceManager.GetString("jobLoad_receiving_spool_close_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    内部エラーにより、ジョブ受信に失敗しました。（コード:{0}） に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_receiving_spool_full_error {
            get {
                return ResourceManager.GetString("jobLoad_receiving_spool_full_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    内部エラーにより、ジョブ受信に失敗しました。（コード:{0}） に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_receiving_spool_open_error {
            get {
                return ResourceManager.GetString("jobLoad_receiving_spool_open_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    内部エラーにより、ジョブ受信に失敗しました。（コード:{0}） に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_receiving_spool_write_error {
            get {
                return ResourceManager.GetString("jobLoad_receiving_spool_write_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブファイルのアップロードに失敗しました。
        ///しばらくたってから再度お試しください。
        ///処理の終了時にApplication機能が起動している場合は停止してからお試しください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_upload_error {
            get {
                return ResourceManager.GetString("jobLoad_upload_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    一時作業領域へアップロードしています。
        ///あと {0} ファイルあります。
        ///しばらくお待ちください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLoad_uploadProgressing {
            get {
                return ResourceManager.GetString("jobLoad_uploadProgressing", resourceCulture);
            }
        }
        
        /// <summary>
        ///    操作ログ情報の取得に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLog_empty_notify {
            get {
                return ResourceManager.GetString("jobLog_empty_notify", resourceCulture);
            }
        }
        
        /// <summary>
        ///    操作ログ情報の取得に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLog_get_error {
            get {
                return ResourceManager.GetString("jobLog_get_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    印刷実行に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLogPrint_failed {
            get {
                return ResourceManager.GetString("jobLogPrint_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ファイルのダウンロードに失敗しました。
        ///ネットワーク環境を確認してください by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLogSave_download_error {
            get {
                return ResourceManager.GetString("jobLogSave_download_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ファイルの保存に失敗しました。
        ///ロケーションにアクセスできるかを確認してください by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLogSave_failed {
            get {
                return ResourceManager.GetString("jobLogSave_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定された保存先が無いか、アクセスが許可されていません by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLogSave_noFolder_warning {
            get {
                return ResourceManager.GetString("jobLogSave_noFolder_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///    CSV出力設定情報の取得に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string JobLogSetting_load_failed {
            get {
                return ResourceManager.GetString("JobLogSetting_load_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    分割したいアイテムを指定してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLogSetting_noDevideItemSpecified {
            get {
                return ResourceManager.GetString("jobLogSetting_noDevideItemSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///    パージしたいアイテムを指定してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLogSetting_noPurgeItemSpecified {
            get {
                return ResourceManager.GetString("jobLogSetting_noPurgeItemSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///    CSV出力設定情報の保存に失敗しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string JobLogSetting_save_failed {
            get {
                return ResourceManager.GetString("JobLogSetting_save_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    転送元パスに転送対象ファイルが無いため、
        ///転送を行いませんでした。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobLogSettingView_NoTransfer_msg {
            get {
                return ResourceManager.GetString("jobLogSettingView_NoTransfer_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///    編集できるジョブは最大で１０個です。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProperty_max_jobs_error {
            get {
                return ResourceManager.GetString("jobProperty_max_jobs_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///    自動生産開始日時に入力した日時が不正です。
        ///年月日が入力されていない場合は、実行時の日時を使用します。
        ///yyyy/MM/dd HH:mm で入力してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_AutoJobStart_DateTime_invalid {
            get {
                return ResourceManager.GetString("jobProps_AutoJobStart_DateTime_invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///    原紙を変更しました。
        ///アップレイアウト、ストロークライン等の設定が残っています。
        ///クレーストップ／テール設定用の原紙指定アイコンで設定した場合は、アップレイアウト等の設定はそのまま維持されます。
        ///アップレイアウト、ストロークライン等も解除しますか？
        ///詳しくはデスクトップマニュアルの「原紙を中途覚えで印刷するには」をごらんください。
        ///「いいえ」を選択した場合は、デスクトップマニュアルの「中途覚えのアップにする場合の注意事項」をお読みください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_chgPaperSize_change_question_creaseTopAndTail {
            get {
                return ResourceManager.GetString("jobProps_chgPaperSize_change_question_creaseTopAndTail", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定されたカラーリプレースは存在しません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_colorReplace_notExist {
            get {
                return ResourceManager.GetString("jobProps_colorReplace_notExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///    生産中断機能では生産終了から次の生産までジョブ処理が開始されません。
        ///また、ジョブの受信には時間がかかるため、予約日時設定により、実施タイミングが前後する場合があります。
        ///予約時間の設定と「@PJL SET AUTOJOBSTART=」の指定に不整合はありませんか？
        ///詳しくはデスクトップマニュアルの「生産中断機能時の「予約印刷」ジョブについて」をごらんください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_confirm_next_import {
            get {
                return ResourceManager.GetString("jobProps_confirm_next_import", resourceCulture);
            }
        }
        
        /// <summary>
        ///    アップしたいページ、ペーパーを指定してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_change_creaseTopTailTrim {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_creaseTopTailTrim", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ペーパーの書き込み設定（紙厚管理）を変更しました。
        ///レイアウト、スタンピング等の設定が残っています。
        ///この設定を初期化しますか？ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_change_question {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_question", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択されたペーパーに「{0}」の指定が混在しているため
        ///選択時に指定した設定値に変更できませんでした。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_change_specialpage {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage", resourceCulture);
            }
        }
        
        /// <summary>
        ///    [ブランク] に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_change_specialpage_backCover {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage_backCover", resourceCulture);
            }
        }
        
        /// <summary>
        ///    [オーバーレイ] に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_change_specialpage_exception {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage_exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///    [表紙] に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_change_specialpage_frontCover {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage_frontCover", resourceCulture);
            }
        }
        
        /// <summary>
        ///    [表紙/カード] に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_change_specialpage_insert {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage_insert", resourceCulture);
            }
        }
        
        /// <summary>
        ///    [繰り返し設定] に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_change_specialpage_repeat {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage_repeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択時に指定した設定値に変更できませんでした。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_change_specialpage2 {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択時に指定した設定値に変更できませんでした。
        ///クレースライン以外の設定も解除しますか？
        ///選んだペーパーにクレースライン以外の設定があると選択時に指定したクレースライン設定値に変更できません。
        ///選んだペーパーに設定されているクレースライン以外の設定を解除します。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_change_specialpage3 {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage3", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定されたペーパーにアップレイアウトの指定が混在しているため、
        ///選択時に指定した設定値に変更できませんでした。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_warning {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///    アップレイアウト設定、原紙指定
        ///(クレースライン、ストロークライン）は
        ///単一項目でのみ選択できます。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_warning_imposition {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_imposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したペーパーに複数のアップレイアウトを設定することはできません。
        ///複数のアップレイアウトを選択した場合は、指定されたアイテムをすべて解除し、
        ///改めて選択時に指定した設定値を設定します。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_warning_imposition2 {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_imposition2", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したペーパーにアップレイアウトと原紙指定を混在させて設定することはできません。
        ///アップレイアウトと指定時と原紙指定を混在させて指定した場合は、
        ///指定されたアイテムをすべて解除し、改めて選択時に指定した設定値を設定します。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_warning_imposition3 {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_imposition3", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したペーパーにストロークラインとクレースト＆テールを混在させ設定することはできません。
        ///「いいえ」を押すと、混在しているクレースト＆テール設定が解除されます。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_warning_imposition4 {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_imposition4", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したペーパーにオフセット設定を指定した場合は、指定されているアップレイアウトをすべて解除し、
        ///改めて選択時に指定した設定値を設定します。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_warning_mixsize_fold {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_mixsize_fold", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定されたペーパーにパンチをまたがる画像がある指定は解除されます by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_warning_mixsize_punch {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_mixsize_punch", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したペーパーにステープルをまたがる画像がある指定は解除されます by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_warning_mixsize_staple {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_mixsize_staple", resourceCulture);
            }
        }
        
        /// <summary>
        ///    選択したペーパーに「見本印刷設定」の指定がある場合は、指定されているアップレイアウトをすべて解除し、
        ///改めて選択時に指定した設定値を設定します。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_conflict_warning_samplePrint {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_samplePrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定されたデンシティアジャストは存在しません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_densityAdjust_notExist {
            get {
                return ResourceManager.GetString("jobProps_densityAdjust_notExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///    クレーストップ／テール、
        ///片面・両面設定、カラーモード設定を変更しました。
        ///アップレイアウト、ストロークライン等の設定が残っています。
        ///アップレイアウト、ストロークライン等も解除しますか？
        ///解除する場合は、設定したいページおよびペーパーを再度選択してください by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_foreIcon_change_question_creaseTopAndTail {
            get {
                return ResourceManager.GetString("jobProps_foreIcon_change_question_creaseTopAndTail", resourceCulture);
            }
        }
        
        /// <summary>
        ///    クレーストップ／テール、
        ///片面・両面設定、
        ///カラーモード設定、
        ///配送モードを変更しました。
        ///
        ///アップレイアウト、ストロークライン等の設定が残っています。
        ///アップレイアウト、ストロークライン等も解除しますか？
        ///解除する場合は、設定したいページおよびペーパーを再度選択してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_foreIcon_change_question_creaseTopAndTail_outputDeliveryMode {
            get {
                return ResourceManager.GetString("jobProps_foreIcon_change_question_creaseTopAndTail_outputDeliveryMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブプロパティの取得に失敗しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_getJobProps_failed {
            get {
                return ResourceManager.GetString("jobProps_getJobProps_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    会員向け情報の取得に失敗しました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_getMemberJobProps_failed {
            get {
                return ResourceManager.GetString("jobProps_getMemberJobProps_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///    「表紙」・「表紙/カード」・「ブランク」・「繰り返し設定」がどれかのページ重複で
        ///ページ番号順でなくなるため、差し込みターゲットプロパティが設定されません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_inserts_conflict {
            get {
                return ResourceManager.GetString("jobProps_inserts_conflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///    設定できる差し込みプロパティは、1つのジョブに対して20個までです。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_inserts_conflict_many_warnings {
            get {
                return ResourceManager.GetString("jobProps_inserts_conflict_many_warnings", resourceCulture);
            }
        }
        
        /// <summary>
        ///    差し込みプロパティが20個を超えるため、設定できません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_inserts_conflict_more_warnings {
            get {
                return ResourceManager.GetString("jobProps_inserts_conflict_more_warnings", resourceCulture);
            }
        }
        
        /// <summary>
        ///    異なるページの「表紙」・「表紙/カード」・「ブランク」・「繰り返し設定」がエラー停止ページ範囲内に
        ///含まれるため、差し込みターゲットプロパティが設定されません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_inserts_conflict_warning {
            get {
                return ResourceManager.GetString("jobProps_inserts_conflict_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///    AdobePDF機能をご利用いただくにはライセンスキーが必要です。
        ///RIP モードのジョブはCPSが処理を行い、ファイルの送信先にIPアドレスを指定することでジョブ処理が可能です。
        ///ライセンスキーをご購入される場合は、代理店様を通じてご購入お願いいたします。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_license_warning_ripMode {
            get {
                return ResourceManager.GetString("jobProps_license_warning_ripMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///    AdobePDF機能をご利用いただくにはライセンスキーが必要です。
        ///トラッピングはライセンスキーが必要ですが、ファイルの送信先にIPアドレスを指定することでジョブ処理が可能です。
        ///ライセンスキーをご購入される場合は、代理店様を通じてご購入お願いいたします。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_license_warning_TrappingProcessMode {
            get {
                return ResourceManager.GetString("jobProps_license_warning_TrappingProcessMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///    生産システムの PSDATA の除去に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_setJobProps_DeletePageTrc {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeletePageTrc", resourceCulture);
            }
        }
        
        /// <summary>
        ///    生産システムの PSDATA の除去に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_setJobProps_DeletePageTrcAndRun {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeletePageTrcAndRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///    JDF連携用の PSData(PSファイル)を含んでいたため、Preset未適用になりました。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_setJobProps_DeletePsData {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeletePsData", resourceCulture);
            }
        }
        
        /// <summary>
        ///    JDF連携用の PSData(PSファイル)を含んでいたため、Preset未適用になった回数： {0} by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_setJobProps_DeletePsData_multi {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeletePsData_multi", resourceCulture);
            }
        }
        
        /// <summary>
        ///    生産システムの Rasterデータの除去に失敗しました by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_setJobProps_DeleteRaster {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteRaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///    生産システムの RUNファイルの除去に失敗しました。
        ///RUNファイルの各ページのサムネール表示はできません by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_setJobProps_DeleteRun {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///    生産システムの RUNファイルの除去に失敗しました。
        ///RUNファイルの各ページのサムネール表示はできません by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_setJobProps_DeleteRun_multi {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteRun_multi", resourceCulture);
            }
        }
        
        /// <summary>
        ///    サムネール画像の表示に失敗しました。
        ///サムネール画像が古いデータのため、「ジョブリロード」機能、「ジョブの再起動」機能などにより、
        ///再生成してください by PPD。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_setJobProps_DeleteThumnailInfo {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteThumnailInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///    指定されたページ範囲下限が上限を超えているため、実際は指定できなかったとなる可能性があります。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_setJobProps_DeleteThumnailInfo_multi {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteThumnailInfo_multi", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブプロパティの設定に失敗しました。
        ///使用予定の生産プロパティと同じ名称の生産プロパティを、
        ///ジョブステータスが使用中でない別のジョブが使用中なら使えません。
        ///ジョブステータスが使用中となっているジョブを停止し、
        ///目的のジョブプロパティ設定を適用してください。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string jobProps_setJobProps_failed {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_failed", resourceCulture);
            }
        }
    }
}
