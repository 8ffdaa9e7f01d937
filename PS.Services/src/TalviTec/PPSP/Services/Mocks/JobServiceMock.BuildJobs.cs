/*
 * Answers job-service requests with fixed or lightly derived data, and calls each callback
 * synchronously before the method returns. CreateBuildJob, AddBuildJobMember and
 * CopyBuildJobMember first call the callback and then dispatch a ServerEvent through
 * ServiceLocator.Event, so a caller sees the direct result before the matching "...Response"
 * event. CreateBuildJob advances the shared NewJobId counter and passes the new job dictionary to
 * AddDummyJob. GetBuildJob replaces the shared buildJobMembers field. The ink-estimation methods
 * hand follow-up events to JobInkEstimationEventGenerator.Generator when it is non-null, and a few
 * methods return JobLockError for one specific job ID.
 */
using System;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// The job ID array and client ID are ignored; the callback receives an empty dictionary
        /// with OK before this method returns.
        /// </summary>
        public void JobEstimationExec(PropArray jobIdAry, int ClientID, Action<PropDict,ServiceResult> callback)
        {
            PropDict retVal = new PropDict();
            callback(retVal, ServiceResult.OK);     // sync					
            return;
        }

        /// <summary>
        /// isCancel has no effect here; stopping and cancelling both report OK.
        /// </summary>
        public void StopProcessing(bool isCancel, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
            return;

        }

        /// <summary>
        /// Reports OK at once with no state change, like the other one-line handlers in this file.
        /// </summary>
        public void ResumeProcessing(Action<ServiceResult> callback)
        {

            callback(ServiceResult.OK);      // sync
            return;


        }


        /// <summary>
        /// The NewJobId counter used by CreateBuildJob is not touched here, so IDs handed out
        /// afterwards keep counting from where they were.
        /// </summary>
        public void ResetJobID(Action<ServiceResult> callback)
        {

            callback(ServiceResult.OK);      // sync
            return;

        }

		/// <summary>
		/// Only job ID 54 yields JobLockError; every other ID yields OK, and the callback is
		/// invoked exactly once on either path.
		/// </summary>
		public void MoveCompletedJobToHeldList(uint id, Action<ServiceResult> callback)
        {
			if( id == 54u ) {
                callback(ServiceResult.JobLockError);
            }
            else {
                callback(ServiceResult.OK);      // sync
            }
            return;
        }

		/// <summary>
		/// ビルドジョブ作成
		/// </summary>
		/// <param name="clientID">clientID</param>
        /// <returns>[server event]CreateBuildJobResponse</returns>
        public void CreateBuildJob(int clientID, string jobName, string userName, PropArray jobAry, Action<ServiceResult> callback)
        {
            // jobName and userName are passed as extra arguments after a message that has no
            // placeholders.
            Logger.Debug("Create BuildJob ", jobName, userName);

            /* 新規で登録するビルドジョブのJobID取得 */
            uint newJobId = ++NewJobId;
			
            /* サーバへの登録メッセージ作成 */
            PropDict job = new PropDict();
            // newJobId holds the counter after pre-increment, so with NewJobId at 5 this job gets
            // Id 6 and the counter stays at 6 for the next call; the same value is reported again
            // as NewJobId in the response event.
            job.Add("Id", newJobId);                             
            job.Add("IotId", 1u);            
            // The casts and u suffixes fix the stored numeric type of each value (ulong Size,
            // ushort TotalCopyCount, uint counters); without them the literals would be stored as
            // int and readers expecting those types would not match.
            job.Add("Size", (ulong)1024);
            job.Add("Name", jobName);                              
            job.Add("Owner", userName);                             
            // Status is stored as a plain int, unlike the uint fields around it.
            job.Add("Status", 16);        
            job.Add("Format", 0u);           
            job.Add("ReceivedDate", DateTime.Now);        
            job.Add("RippedPageCount", 0u);     
            job.Add("PrintedPageCount", 0u);   
            job.Add("TotalPageCount", 1u);       
            job.Add("PrintedCopyCount", 0u);   
            job.Add("TotalCopyCount", (ushort)1);
            job.Add("RipMode", 1u);          
            // now is captured once so the four rip and print dates are strictly ordered at 1, 2, 3
            // and 4 seconds after it; ReceivedDate came from a separate DateTime.Now call and can
            // differ from now slightly.
            DateTime now = DateTime.Now;
            job.Add("RipStartDate", now.AddSeconds(1));    
            job.Add("RipEndDate", now.AddSeconds(2));      
            job.Add("PrintStartDate", now.AddSeconds(3));  
            job.Add("PrintEndDate", now.AddSeconds(4));    
            job.Add("Tag", "グループ1");               
            job.Add("JobType", 1u);          
            job.Add("MemberId", 0u);     
            job.Add("SecurityPrint", false);                   
            job.Add("AuthJob", false);                      
            job.Add("AuthUser", "");                    
            job.Add("AuthPasswd", "");                  
            job.Add("HaveRun", 0u);                        
            job.Add("HaveBep", 0u);                    
            job.Add("HavePSPF", true);                    
            job.Add("HaveRippedTiff", true);            
            job.Add("HaveRippedPDF", true);             
            job.Add("HaveThumbnailInfo", true);         
            // The job is handed to AddDummyJob before the callback, so by the time the caller sees
            // OK the new job has already been passed on.
            AddDummyJob(job);

            // The callback runs before the event is built, so the caller gets OK first and the
            // CreateBuildJobResponse event with the new ID second.
            callback(ServiceResult.OK);       // sync

			/* クライアント通知イベント　*/
            PropDict args = new PropDict();
            args.Add("ClientID", clientID);
            // The enum result is converted to UInt32 so event consumers receive a number rather
            // than the enum type.
            args.Add("Result", Convert.ToUInt32(ServiceResult.OK));
            args.Add("NewJobId", newJobId);
            ServerEvent respEvt = new ServerEvent { type = "CreateBuildJobResponse", args = args };
            ServiceLocator.Event.DispatchEvent(respEvt);

        }

        /// <summary>
        /// Every error and warning flag is false, yet each list key still carries a three-element
        /// array, so a caller that reads the lists without checking the flags sees entries 1, 2 and
        /// 3.
        /// </summary>
        public void CanCreateBuildJob(string jobName, string userName, PropArray jobAry, Action<ServiceResult, PropDict> callback)
        {
            PropDict retVal = new PropDict();
            retVal.Add("ErrorNotSupportFormat", false);
            retVal.Add("ErrorNonExistentJobs", false);
            retVal.Add("ErrorIncludeSystemJob", false);
            retVal.Add("ErrorSecurity", false);
            retVal.Add("ErrorMixedAuthMode", false);
            retVal.Add("ErrorMaxMember", false);
            retVal.Add("ErrorNoPageProperty", false);
			retVal.Add("ErrorThumbnailCreating", false);
			retVal.Add("ErrorNonMemberJobs", false);
            retVal.Add("WarningHasThumbnailEditInfo", false);
			retVal.Add("WarningRipType", false);
			retVal.Add("WarningAuthMode", false);
            retVal.Add("NewRipType", (uint)0);
			retVal.Add("NewUserId","user");			
			
			// One PropArray instance is stored under seven keys; a change made through any one key
			// is visible through all of them.
			PropArray sizeAry = new PropArray();
            sizeAry.Add(1);
            sizeAry.Add(2);
            sizeAry.Add(3);
            retVal.Add("ErrorNotSupportFormatList", sizeAry);
            retVal.Add("ErrorMixedAuthModeList", sizeAry);
            retVal.Add("WarningHasThumnailEditInfoList", sizeAry);
            retVal.Add("WarningRipTypeList", sizeAry);
            retVal.Add("WarningAuthModeList", sizeAry);
            retVal.Add("ErrorNoPagePropertyList", sizeAry);
            retVal.Add("ErrorThumbnailCreatingList", sizeAry);

            callback(ServiceResult.OK, retVal);     // sync					
            return;
        }

        /// <summary>
        /// jobId is ignored and the shared buildJobMembers field is replaced with a fresh
        /// ten-member list on every call, discarding any previous list.
        /// </summary>
        public void GetBuildJob(uint jobId, Action<ServiceResult, PropArray> callback)
        {
            buildJobMembers = new PropArray();

            for (uint i = 0; i < 10; i++)
            {
                PropDict member = new PropDict();
                // Even indexes get a pdf name and odd ones a ps name, zero-padded to five digits:
                // i = 0 gives foobar00000.pdf and i = 3 gives foobar00003.ps.
                string name = string.Format("foobar{0:D5}.{1}", i, i % 2 == 0 ? "pdf" : "ps");

                // Id runs 1 to 10 while LinkedId runs 0 to 9, so each member's Id is its LinkedId
                // plus one.
                member.Add("Id", i + 1);
                member.Add("LinkedId", i);
                member.Add("LinkedName", name);
                member.Add("Owner", "Owner");
                // The flag conditions give a fixed pattern: member i = 6 has RippedPage, Insert,
                // HasOtherJobPage, Error and SheetBreak all true, i = 2 and 7 have none set, Cover
                // is never true and Completed is true only for i = 8 and 9.
                member.Add("RippedPage", i == 0 || i == 6);
                member.Add("Insert", i == 1 || i == 6);
                member.Add("Cover", false);
                member.Add("HasOtherJobPage", i == 3 || i == 6);
                member.Add("Error", i == 4 || i == 6);
                member.Add("SheetBreak", i == 5 || i == 6);
                member.Add("Completed", i == 8 || i == 9);
                buildJobMembers.Add(member);
            }

            callback(ServiceResult.OK, buildJobMembers);
        }

        /// <summary>
        /// The input array is ignored; JobNum is stored as int while JobId is stored as uint, both
        /// with value 1.
        /// </summary>
        public void GetJobCount(PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            PropDict retVal = new PropDict();
            retVal.Add("JobNum", 1);
            retVal.Add("JobId", (uint)1);
            callback(ServiceResult.OK, retVal);     // sync					
            return;
        }

        /// <summary>
        /// props is discarded; nothing in this class changes.
        /// </summary>
        public void SetJobBasicInfo(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);      // sync					
            return;
        }

        /// <summary>
        /// All the local flags start false and are never changed, so every error and warning in the
        /// result is false; the comments give the meaning of each check.
        /// </summary>
        public void CanAddBuildJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            PropDict retVal = new PropDict();
            bool notSupportedFormat = false;       // 対象外のジョブフォーマット
            bool contanisSysJob = false;           // 対象にシステムジョブが含まれている
            bool securityPrint = false;            // セキュリティー印刷設定
            bool mixedAuthModeJob = false;         // 認証モードの異なるジョブ
            bool maxMemberIsExcessed = false;      // 1ビルド当たりの最大メンバー数を超える
            bool thumbnailEditInfo = false;        // サムネイル編集情報あり
			bool ripType = false;				   // アップデート実行
			bool authMode = false;                 // アップデート実行              

            // Unlike CanCopyBuildJobMember, this result has no WarningSheetBreak key; callers
            // reading that key from this result will not find it.
            retVal.Add("ErrorNotSupportFormat", notSupportedFormat);     // 対象外のジョブフォーマット
            retVal.Add("ErrorNonExistentJobs", false);                   // 存在しないジョブ
            retVal.Add("ErrorIncludeSystemJob", contanisSysJob);         // 対象にシステムジョブが含まれている
            retVal.Add("ErrorSecurity", securityPrint);                  // セキュリティー印刷設定
            retVal.Add("ErrorMixedAuthMode", mixedAuthModeJob);          // 認証モードの異なるジョブ
            retVal.Add("ErrorMaxMember", maxMemberIsExcessed);           // 1ビルド当たりの最大メンバー数を超える
            retVal.Add("ErrorNoPageProperty", false);                    // 必要な属性がない
            retVal.Add("ErrorThumbnailCreating", false);                 // サムネイル作成失敗   
            retVal.Add("ErrorNonMemberJobs", false);                     // システムジョブが指定さている      
            retVal.Add("WarningHasThumnailEditInfo", thumbnailEditInfo); // サムネイル編集情報あり
            retVal.Add("WarningRipType", ripType);		  		         // アップデート実行
            retVal.Add("WarningAuthMode", authMode);                     // アップデート実行
            retVal.Add("NewRipType", (uint)0);                           // ビルド後に設定するRipType
            retVal.Add("NewUserId", "user");                             // ビルド後に設定するUser
			
			// As in CanCreateBuildJob, the same three-element array is shared by all seven list
			// keys.
			PropArray sizeAry = new PropArray();
            sizeAry.Add(1);
            sizeAry.Add(2);
            sizeAry.Add(3);
            retVal.Add("ErrorNotSupportFormatList", sizeAry);
            retVal.Add("ErrorMixedAuthModeList", sizeAry);
            retVal.Add("WarningHasThumnailEditInfoList", sizeAry);
            retVal.Add("WarningRipTypeList", sizeAry);
            retVal.Add("WarningAuthModeList", sizeAry);
            retVal.Add("ErrorNoPagePropertyList", sizeAry);
            retVal.Add("ErrorThumbnailCreatingList", sizeAry);

            callback(ServiceResult.OK, retVal);     // sync					
            return;
        }

        /// <summary>
        /// Same shape as CanAddBuildJobMember plus a WarningSheetBreak flag, all false, with OK as
        /// the result whatever jobId and ary hold.
        /// </summary>
        public void CanCopyBuildJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
        {
            PropDict retVal = new PropDict();
            bool notSupportedFormat = false;       // 対象外のジョブフォーマット
			bool contanisSysJob = false;           // 対象にシステムジョブが含まれている
            bool securityPrint = false;            // セキュリティー印刷設定
            bool mixedAuthModeJob = false;         // 認証モードの異なるジョブ
            bool maxMemberIsExcessed = false;      // 1ビルド当たりの最大メンバー数を超える
            bool thumbnailEditInfo = false;        // サムネイル編集情報あり
			bool ripType = false;				   // アップデート実行
			bool authMode = false;                 // アップデート実行

            retVal.Add("ErrorNotSupportFormat", notSupportedFormat);     // 対象外のジョブフォーマット
            retVal.Add("ErrorIncludeSystemJob", contanisSysJob);         // 対象にシステムジョブが含まれている
            retVal.Add("ErrorSecurity", securityPrint);                  // セキュリティー印刷設定
            retVal.Add("ErrorMixedAuthMode", mixedAuthModeJob);          // 認証モードの異なるジョブ
            retVal.Add("ErrorMaxMember", maxMemberIsExcessed);           // 1ビルド当たりの最大メンバー数を超える
            retVal.Add("ErrorNoPageProperty", false);                    // 必要な属性がない
            retVal.Add("ErrorThumbnailCreating", false);                 // サムネイル作成失敗
            retVal.Add("ErrorNonExistentJobs", false);                   // 存在しないジョブ
            retVal.Add("ErrorNonMemberJobs", false);                     // システムジョブが指定さている  
            retVal.Add("WarningSheetBreak", false);                      // Sheetブレーク属性あり
            retVal.Add("WarningHasThumnailEditInfo", thumbnailEditInfo); // サムネイル編集情報あり
            retVal.Add("WarningRipType", ripType);                       // アップデート実行
            retVal.Add("WarningAuthMode", authMode);                     // アップデート実行
            retVal.Add("NewRipType", (uint)0);                           // ビルド後に設定するRipType
            retVal.Add("NewUserId","user");                              // ビルド後に設定するUser
			
			PropArray sizeAry = new PropArray();
            sizeAry.Add(1);
            sizeAry.Add(2);
            sizeAry.Add(3);
            retVal.Add("ErrorNotSupportFormatList", sizeAry);
            retVal.Add("ErrorMixedAuthModeList", sizeAry);
            retVal.Add("WarningHasThumnailEditInfoList", sizeAry);
            retVal.Add("WarningRipTypeList", sizeAry);
            retVal.Add("WarningAuthModeList", sizeAry);
            retVal.Add("ErrorNoPagePropertyList", sizeAry);
            retVal.Add("ErrorThumbnailCreatingList", sizeAry);

            callback(ServiceResult.OK, retVal);     // sync					
            return;
        }

		
        /// <summary>
        /// ビルドジョブに指定ジョブ追加
        /// </summary>
        /// <param name="jobId">ビルドジョブのID</param>
        /// <param name="ary">ビルドジョブに追加指定するジョブIDの配列</param>
        /// <param name="clientID">clientID</param>
        public void AddBuildJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
        {
            // 識別用IDを処理の実行毎に変え、識別できるようにする
            Random r = new Random();
            // Next with bounds 100 and 99999 returns 100 to 99998, since the upper bound is
            // exclusive; the five IDs are tek+1 to tek+5, so tek = 500 gives 501 to 505.
            int tek = r.Next(100, 99999);

            /* 新規に割り振るメンバーのジョブID*/			
            PropArray newJobIdAry = new PropArray();
            // The largest value is 99998 + 5, so Convert.ToUInt32 never sees a negative or
            // overflowing int here.
            newJobIdAry.Add(Convert.ToUInt32(tek+1));
            newJobIdAry.Add(Convert.ToUInt32(tek+2));
            newJobIdAry.Add(Convert.ToUInt32(tek+3));
            newJobIdAry.Add(Convert.ToUInt32(tek+4));
            newJobIdAry.Add(Convert.ToUInt32(tek+5));

            // The callback precedes the event, so the caller sees OK before the
            // AddBuildJobMemberResponse event arrives.
            callback(ServiceResult.OK);      // sync	

            /* クライアント通知イベント　*/
            PropDict args = new PropDict();
            args.Add("ClientID", clientID);
            args.Add("Result", Convert.ToUInt32(ServiceResult.OK));
            // The key is newMemberId with a lower-case first letter, unlike NewJobId in
            // CreateBuildJob; consumers must use this exact spelling.
            args.Add("newMemberId", newJobIdAry);
            ServerEvent respEvt = new ServerEvent { type = "AddBuildJobMemberResponse", args = args };
            ServiceLocator.Event.DispatchEvent(respEvt);

        }        

        /// <summary>
        /// ビルドジョブメンバーの移動可否判定
        /// </summary>
        /// <param name="props">移動するメンバーの情報</param>
        public void CanMoveBuildJobMember(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Whatever member and position are given, the result is Error with both
            // WarningOtherJob and WarningCover set to true.
            uint memId = props.Get<uint>("MemberId");
            uint position = props.Get<uint>("Position");

            PropDict retVal = new PropDict();
            retVal.Add("WarningOtherJob", true);
            retVal.Add("WarningCover", true);
            callback(ServiceResult.Error, retVal);     // sync
         } 

        /// <summary>
        /// The move list is ignored and OK is reported without any change to buildJobMembers.
        /// </summary>
        public void MoveBuildJobMember(int clientID, PropArray ary, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);      // sync					
            return;
        }

        /// <summary>
        /// Like MoveBuildJobMember, the delete list is ignored and OK is reported.
        /// </summary>
        public void DeleteBuildJobMember(int clientID, PropArray ary, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);      // sync					
            return;
        }

        public void CopyBuildJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
        {
            // Only the first element of ary is read; the response always lists five copied items
            // however many entries ary holds.
            PropDict aryDict = ary.Get<PropDict>(0);
            uint memId = aryDict.Get<uint>("OrgJobId");
            uint position = aryDict.Get<uint>("Position");

            // 識別用IDを処理の実行毎に変え、識別できるようにする
            Random r = new Random();
            // tek is drawn from 100 to 99998 as in AddBuildJobMember, so the new member IDs run
            // from tek+1 to tek+5.
            int tek = r.Next(100, 99999);

            /* 新規に割り振るメンバーのジョブID*/
            PropDict newDic = new PropDict();
            PropArray newItemArray = new PropArray();

            newDic.Set("NewMemberId", Convert.ToUInt32(tek + 1));
            newDic.Set("NewJobName", "CopiedItem");           
            newItemArray.Add(newDic);

            // newDic is reassigned to a fresh PropDict before each entry; setting values on the
            // same instance again would leave all five array slots pointing at one dictionary
            // holding only the last ID.
            newDic = new PropDict();
            newDic.Set("NewMemberId", Convert.ToUInt32(tek + 2));
            newDic.Set("NewJobName", "CopiedItem");
            newItemArray.Add(newDic);

            newDic = new PropDict();
            newDic.Set("NewMemberId", Convert.ToUInt32(tek + 3));
            newDic.Set("NewJobName", "CopiedItem");
            newItemArray.Add(newDic);

            newDic = new PropDict();
            newDic.Set("NewMemberId", Convert.ToUInt32(tek + 4));
            newDic.Set("NewJobName", "CopiedItem");
            newItemArray.Add(newDic);

            newDic = new PropDict();
            newDic.Set("NewMemberId", Convert.ToUInt32(tek + 5));
            newDic.Set("NewJobName", "CopiedItem");
            newItemArray.Add(newDic);

            callback(ServiceResult.OK);      // sync	

            /* クライアント通知イベント　*/
            PropDict args = new PropDict();
            args.Add("ClientID", clientID);
            args.Add("Result", Convert.ToUInt32(ServiceResult.OK));
            // The event carries the list under itemArray, each entry holding NewMemberId and
            // NewJobName.
            args.Add("itemArray", newItemArray);
            ServerEvent respEvt = new ServerEvent { type = "CopyBuildJobMemberResponse", args = args };
            ServiceLocator.Event.DispatchEvent(respEvt);
        }

        /// <summary>
        /// Only job ID 1 reports that ripped data is available; every other ID gets false with an
        /// OK result.
        /// </summary>
        public void IsAvailableRippedData(uint jobId, Action<ServiceResult, bool> callback)
        {
            callback(ServiceResult.OK, jobId == 1);
        }

        /// <summary>
        /// Every job ID is reported as transformed successfully.
        /// </summary>
        public void TransformToBuildJob(int clientID, uint jobId, Action<ServiceResult, bool> callback)
        {
            callback(ServiceResult.OK, true);
        }
        // Ink-------------------------------------------//
        public void GetInkEstimationJobInfo(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            PropDict retValue = new PropDict();
            // jobId is echoed into Id and Name: job 42 gets foobar00042.pdf, and IDs above 99999
            // simply produce longer names since D5 only pads.
            retValue.Add("Id", jobId);
            retValue.Add("Name", string.Format("foobar{0:D5}.pdf", jobId));
            retValue.Add("Owner", "owner");
            // Enum values are cast to uint before storing, so readers get a number rather than the
            // enum type.
            retValue.Add("OrgPaperSizeType", (uint)applicationPaperSize_t.APPLICATION_PAPER_USER_DEF);
            retValue.Add("NumOfPages", 20u);
            retValue.Add("SideId", (uint)EnumSideType.UpperSide);
            // Twenty-four counters follow, one for each side (front, back), colour (black, cyan,
            // magenta, yellow) and size (large, medium, small), each a ulong of 1.
            retValue.Add("BepEndInkFrontBlackLarge", (ulong)1);
            retValue.Add("BepEndInkFrontBlackMedium", (ulong)1);
            retValue.Add("BepEndInkFrontBlackSmall", (ulong)1);
            retValue.Add("BepEndInkFrontCyanLarge", (ulong)1);
            retValue.Add("BepEndInkFrontCyanMedium", (ulong)1);
            retValue.Add("BepEndInkFrontCyanSmall", (ulong)1);
            retValue.Add("BepEndInkFrontMagentaLarge", (ulong)1);
            retValue.Add("BepEndInkFrontMagentaMedium", (ulong)1);
            retValue.Add("BepEndInkFrontMagentaSmall", (ulong)1);
            retValue.Add("BepEndInkFrontYellowLarge", (ulong)1);
            retValue.Add("BepEndInkFrontYellowMedium", (ulong)1);
            retValue.Add("BepEndInkFrontYellowSmall", (ulong)1);

            retValue.Add("BepEndInkBackBlackLarge", (ulong)1);
            retValue.Add("BepEndInkBackBlackMedium", (ulong)1);
            retValue.Add("BepEndInkBackBlackSmall", (ulong)1);
            retValue.Add("BepEndInkBackCyanLarge", (ulong)1);
            retValue.Add("BepEndInkBackCyanMedium", (ulong)1);
            retValue.Add("BepEndInkBackCyanSmall", (ulong)1);
            retValue.Add("BepEndInkBackMagentaLarge", (ulong)1);
            retValue.Add("BepEndInkBackMagentaMedium", (ulong)1);
            retValue.Add("BepEndInkBackMagentaSmall", (ulong)1);
            retValue.Add("BepEndInkBackYellowLarge", (ulong)1);
            retValue.Add("BepEndInkBackYellowMedium", (ulong)1);
            retValue.Add("BepEndInkBackYellowSmall", (ulong)1);
            retValue.Add("PaperWidth", 100u);
            retValue.Add("PaperLength", 100u);

            
            callback(ServiceResult.OK, retValue);
        }

        /// <summary>
        /// インク量見積収集
        /// </summary>
        public void CollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)        
        {
            // RequestId is fixed at 1 for every request.
            PropDict retValue = new PropDict();

            // ダミー
            retValue.Add("RequestId", (UInt64)1);
            // The path is built before the null check so even the error result carries one: null
            // props gives a segment of 1_0, and JobId 7 gives 1_7.
            var path = string.Format("/tmp0/UI/1_{0}/InkEstm/", props != null ? props.Get<uint>("JobId") : 0u);
            retValue.Add("ImagePath", path);

            // 失敗
            if (props == null)
            {
                // A null props dictionary is the only case reported as Error; no event is raised
                // on this path.
                callback(ServiceResult.Error, retValue);

                return;
            }

            // 成功　開始イベントを発火
            uint startPage = props.Get<uint>("StartPage");
            // The page range and side are read before the callback so they can be passed to the
            // generator after it.
            uint endPage = props.Get<uint>("EndPage");
            uint sideID = props.Get<uint>("SideId");

            // The caller receives OK before the generator is asked to raise any coverage-report
            // event.
            callback(ServiceResult.OK, retValue);

            JobInkEstimationEventGenerator gen = JobInkEstimationEventGenerator.Generator;

            // With no generator set, the request still reports OK but no coverage event follows.
            if (gen != null)
            {
                gen.RaiseCollectJobInkEstimationCoverageReportEvent(startPage, endPage, sideID);
            }
        }

        /// <summary>
        /// インク量見積収集キャンセル
        /// </summary>
        public void CancelCollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // Null props and non-null props both report OK; only the non-null path goes on to
            // raise a cancel event.
            PropDict retValue = new PropDict();

            if (props == null)
            {
                callback(ServiceResult.OK, retValue);

                return;
            }

            callback(ServiceResult.OK, retValue);       // sync

            // As in CollectJobInkEstimation, the cancel event depends on a generator being set and
            // is raised only after the callback has returned.
            JobInkEstimationEventGenerator gen = JobInkEstimationEventGenerator.Generator;

            if (gen != null)
            {
                gen.RaiseCancelCollectJobInkEstimationEvent();
            }
        }

        /// <summary>
        /// Nothing is removed; an empty dictionary is returned with OK.
        /// </summary>
        public void RemoveCollectJobInkEstimationImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void SaveJobInkEstimationCoverageFile(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            PropDict retVal = new PropDict();
            // The two parts are joined with no separator, so SavePath /a/ and FileName b.csv give
            // /a/b.csv, while /a and b.csv give /ab.csv.
            retVal.Add("Uri", props.Get<string>("SavePath") + props.Get<string>("FileName"));
            callback(ServiceResult.OK, retVal);
        }      
        #region [ PSPreflight ]

        /// <summary>
        /// PSPreflightリポート作成
        /// </summary>
        /// <param name="jobId">リポートを作成するジョブID</param>
        /// <param name="callback">リポートの作成結果および作成したリポートの情報を返却する関数</param>
        /// <returns>[server event] CreatePSPreflightEvent</returns>
        public void CreatePSPreflight(uint jobId, Action<ServiceResult> callback)
        {
			// Only job ID 52 yields JobLockError, the same ID PrintPSPreflight checks.
			if( jobId == 52u ) {
                callback(ServiceResult.JobLockError);
            }
            else {
                callback(ServiceResult.OK);
            }
        }

        /// <summary>
        /// リポート情報取得
        /// </summary>
        /// <param name="jobId">リポート情報を取得するジョブのID</param>
        /// <param name="callback">リポートの作成結果および作成したリポートの情報を返却する関数</param>
        /// リポートの情報を取得する前に、対象ジョブのリポートを作成するcreatePSPreflightコマンドを実行しておくこと。
        public void GetPSPreflightReport(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            // jobId is ignored; every call returns the same report, with fixed nested lists for
            // colour spaces, fonts, spot colours and exception pages.
            PropDict retVal = new PropDict();
            retVal.Add("Size", (ulong)1000);          //リポートサイズ
            retVal.Add("DocName", "DocumentXXX");     //ドキュメント名        
            retVal.Add("ApplicationName", "ApplicationYYY");    //アプリケーション名
            retVal.Add("User", "userZZZ");            //ユーザー名
            retVal.Add("Page", 10u);                  // チェック対象のページ数
            retVal.Add("mm_X", 100f);                 // チェック対象の用紙サイズ（mm/x）
            retVal.Add("mm_Y", 100f);                 // チェック対象の用紙サイズ（mm/y）
            retVal.Add("point_X", 100f);              // チェック対象の用紙サイズ（pt/x）
            retVal.Add("point_Y", 100f);              // チェック対象の用紙サイズ（pt/y）
            retVal.Add("PSMessage", "メッセージXXX"); // ＰＳメッセージ

            PropArray colorSpace = new PropArray();
            PropDict rectRColspace = new PropDict();
            rectRColspace.Add("Name", "RGB");
            rectRColspace.Add("Image", (uint)1);
            rectRColspace.Add("Graphic", (uint)3);
            colorSpace.Add(rectRColspace);
            retVal.Add("ColorSpace", colorSpace);

            PropArray Font = new PropArray();
            PropDict rectArial = new PropDict();
            rectArial.Add("Name", "Arial");          // フォント名
            rectArial.Add("Status", (uint)2);        // 内蔵、非内蔵
            Font.Add(rectArial);
            PropDict rectMSGOTHIC = new PropDict();
            rectMSGOTHIC.Add("Name", "MS-GOTHIC");   // フォント名
            rectMSGOTHIC.Add("Status", (uint)2);     // 内蔵、非内蔵
            Font.Add(rectMSGOTHIC);
            retVal.Add("Font", Font);

            // The two spot colours carry different Status values, 1 and 0, so both states appear
            // in the report.
            PropArray SpotColor = new PropArray();
            PropDict rectSpot1 = new PropDict();
            rectSpot1.Add("Name", "Spot_A");
            rectSpot1.Add("Status", (uint)1);
            SpotColor.Add(rectSpot1);
            PropDict rectSpot2 = new PropDict();
            rectSpot2.Add("Name", "Spot_ABC");
            rectSpot2.Add("Status", (uint)0);
            SpotColor.Add(rectSpot2);
            retVal.Add("SpotColor", SpotColor);

            PropArray ExPage = new PropArray();
            PropDict rectExPage1 = new PropDict();
            rectExPage1.Add("Page", (uint)1);
            rectExPage1.Add("MediaType", (uint)0);		//紙種。予め定めた順番で対応する紙種IDを格納
            // Coat is stored as a signed Int32, unlike the uint fields beside it, which lets the
            // second entry hold -1.
            rectExPage1.Add("Coat", (Int32)3);			//コート。
            rectExPage1.Add("MediaWeight", (uint)90);	//坪。紙の重さ
            rectExPage1.Add("MediaColor", (uint)11);	//紙の色
            rectExPage1.Add("MediaWidth", 209.91f);		//横サイズ
            rectExPage1.Add("MediaHeight", 297.21f);	//縦サイズ
            rectExPage1.Add("Duplex", true);			//両片面
            rectExPage1.Add("Fold", (uint)5);			//折り方
            rectExPage1.Add("PunchLocation", (uint)1);	//穴あけ位置
            rectExPage1.Add("PunchHoles", (uint)1);		//穴数
            rectExPage1.Add("Staple", (uint)11);		//ステープル
            ExPage.Add(rectExPage1);
            PropDict rectExPage2 = new PropDict();
            rectExPage2.Add("Page", (uint)100);			// 縦横とか左右とか全く意味の無い値
            rectExPage2.Add("MediaType", (uint)6);		
            rectExPage2.Add("Coat", (Int32)(-1));
            rectExPage2.Add("MediaWeight", (uint)300);	
            rectExPage2.Add("MediaColor", (uint)2);	
            rectExPage2.Add("MediaWidth", 297.21f);	
            rectExPage2.Add("MediaHeight", 209.90f);	
            rectExPage2.Add("Duplex", false);			
            rectExPage2.Add("Fold", (uint)0);			
            rectExPage2.Add("PunchLocation", (uint)11);	//2つめの値
            rectExPage2.Add("PunchHoles", (uint)3);		//2つめの値
            rectExPage2.Add("Staple", (uint)7);			//2つめの値
            ExPage.Add(rectExPage2);
            retVal.Add("ExPage", ExPage);

            callback(ServiceResult.OK, retVal);
        }

        /// <summary>
        /// PSPreflightスポットカラー状態、有効状態変更
        /// </summary>
        /// <param name="jobId">スポットカラー状態、
        /// 有効状態を変更するジョブのID</param>
        public void RegistPSPreflightSpotColor(uint jobId, Action<ServiceResult> callback)
        {
            // 失敗
            callback(ServiceResult.Error);
            // Every job ID gets Error, and nothing is registered before returning.
            return;
        }

        #endregion

        #region [ preflight ]

        /// <summary>
        /// プレフライト印刷
        /// </summary>
        /// <param name="jobId">リポートを作成するジョブID</param>
        /// <param name="callback">プレフライト印刷結果を返却する関数</param>
        /// <returns>[server event]PrintPSPreflightEvent</returns>
        public void PrintPSPreflight(uint jobId, Action<ServiceResult> callback)
        {
			// Matches CreatePSPreflight: job ID 52 yields JobLockError and any other ID OK.
			if( jobId == 52u ) {
                callback(ServiceResult.JobLockError);
            }
			else {
                callback(ServiceResult.OK);
            }
        }


        /// <summary>
        /// Preflightリポートファイル保存
        /// </summary>
        /// <param name="jobId">保存するリポートのジョブID</param>
        /// <param name="fileType">保存するファイルのタイプ</param>
        /// <param name="resolution">保存するファイルの解像度</param>
        public void PreflightSaveFile(uint jobId, uint fileType, uint resolution, Action<ServiceResult> callback)
        {
			// A different ID, 51, yields JobLockError here; fileType and resolution have no effect
			// on the result.
			if( jobId == 51u ) {
                callback(ServiceResult.JobLockError);
            }
            else {
                callback(ServiceResult.OK);      // sync					
            }
            
            return;
        }

        #endregion

        public void LoadJobFile(int requestId, string dirPath, PropArray fileList,
          JobLoadDestinationType destType, JobLoadSaveType saveType, Boolean saveRippedData, 
          Boolean restoreSavedStatus, string tagName, int queueType, string userName, bool storeFolder,
          string FolderName, Action<ServiceResult> callback)
        {
            // Each entry of fileList.item is only logged; an empty list logs nothing and still
            // reports OK.
            foreach (var file in fileList.item)
            {
                Logger.Debug("load job from file {0} in {1}", file, dirPath);
            }
            // All other parameters, including destination, save type and folder settings, are
            // ignored.
            callback(ServiceResult.OK);
        }
    }
}
