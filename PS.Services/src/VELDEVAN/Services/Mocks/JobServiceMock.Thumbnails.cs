/*
 * Stands in for the job service by answering every request from fixed or arithmetically generated
 * data, without contacting a server, and passing results to the supplied callback synchronously
 * before the method returns. Most methods build a fresh PropDict or PropArray and report success.
 * The thumbnail edit request builds its member and page lists through AddThumbnailDetails,
 * AddMemberDetail and AddPageDetails, sizing pages with MmToCep. Some results are kept in instance
 * state (InkList, ThumbnailEditDict, RecSetDict). The thumbnail create and cancel requests also
 * raise completion events through ThumbnailEventGenerator.Generator, after their callbacks have
 * run.
 */
using System;
using System.Windows;
using System.ServiceModel;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
	///<summary>
	/// ジョブサービス
	///</summary>
	public partial class JobServiceMock : ServiceBase, IJobService
	{
		#region メンバ
		/// <summary>1970年1月1日0時0分0秒（UTC）</summary>
		private static readonly DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		#endregion

		/// <summary>
		/// 記録ジョブを一括作成する
		/// </summary>
		/// <param name="type">多重複写するジョブタイプ</param>
		/// <param name="strSrcSet">多重複写する記録ジョブ一覧名</param>
		/// <param name="SrcDict">多重複写する記録ジョブ一覧名の辞書</param>
		/// <param name="strDistSet">多重複写先記録ジョブ一覧名</param>
		/// <param name="DistDict">多重複写先記録ジョブ一覧名の辞書</param>
		/// <param name="bForce">上書き作成か強制的に保存する場合はtrue</param>
		/// <param name="result">結果</param>
		public void JobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, Action<PropDict> result)
		{
			// Every argument is ignored; the caller always receives success with a detail code of
			// 0.
			var resultDict = new PropDict();
			resultDict.Add("bResult", true);
			resultDict.Add("nDetail", 0);
			result(resultDict);
		}

		/// <summary>
		/// 記録ジョブ一覧を記録フォルダへエクスポートする
		/// </summary>
		/// <param name="type">エクスポートするジョブタイプ</param>
		/// <param name="recSet">記録ジョブ一覧名</param>
		/// <param name="select">エクスポート候補のパス</param>
		/// <param name="recPath">記録ジョブ一覧のパス</param>
		/// <param name="isLocal">PageServerがLocal環境にある場合はtrue</param>
		/// <param name="clientID">クライアントID</param>
		/// <param name="bForce">上書き作成か強制的に保存する場合はtrue</param>
		/// <param name="result">結果</param>
		public void JobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce, Action<PropDict> result)
		{
			// Only recPath and select are read; the other arguments have no effect on the reply.
			var resultDict = new PropDict();
			resultDict.Add("bResult", true);
			resultDict.Add("nDetail", 0);
			// The reported path is recPath and select joined by a slash, e.g. "rec" and "job1"
			// give "rec/job1"; in C#, a null operand adds nothing to the concatenation.
			resultDict.Add("strRecPath", recPath + "/" + select);
			result(resultDict);
		}

		/// <summary>
		/// 記録フォルダから記録ジョブ一覧をインポートする
		/// </summary>
		/// <param name="type">インポートするジョブタイプ</param>
		/// <param name="recSet">記録ジョブ一覧名</param>
		/// <param name="select">インポート候補のパス</param>
		/// <param name="comment">コメント</param>
		/// <param name="recPath">記録ジョブ一覧のパス</param>
		/// <param name="prtoptName">ジョブタイプ別プリントオプション名</param>
		/// <param name="bForce">上書き作成か強制的に保存する場合はtrue</param>
		/// <param name="isLocal">PageServerがLocal環境にある場合はtrue</param>
		/// <param name="cliendID">クライアントID</param>
		/// <param name="result">結果</param>
		public void JobResourceListImport(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID, Action<PropDict> result)
		{
			// Like the export, this reports success with detail 0, and it adds no path entry.
			var resultDict = new PropDict();
			resultDict.Add("bResult", true);
			resultDict.Add("nDetail", 0);
			result(resultDict);
		}

		/// <summary>
		/// インク一覧を取得する
		/// </summary>
		/// <param name="callback">コールバック</param>
		public void GetJobResourceInkList(Action<PropArray> callback)
		{
			// The ink list is built once, on the first call, and later calls hand back the same
			// InkList instance.
			if (InkList == null)
			{
				InkList = new PropArray();
				string tmpStr = "";
				string str = "*";
				PropDict[] parIL = new PropDict[10];
				for (int i = 0; i < 10; i++)
				{
					parIL[i] = new PropDict();
					// Entries with i divisible by 3 (i = 0, 3, 6, 9) get a trailing asterisk,
					// giving "DIC 1*", "DIC 4*", "DIC 7*" and "DIC 10*"; the rest are plain, e.g.
					// i = 4 gives "DIC 5".
					if (i % 3 == 0)
					{ tmpStr = string.Format("DIC {0}{1}", (i + 1), str); }
					else
					{ tmpStr = string.Format("DIC {0}", (i + 1)); };
					
					parIL[i].Add("InkListName", tmpStr);
					// The style value cycles with a period of four, so i = 5 gives remainder 1 and
					// 156, and i = 9 gives remainder 1 as well; the default branch can't be
					// reached because i % 4 is always 0 to 3.
					switch (i % 4)
					{
						case 0:	// オフセット
							parIL[i].Add("InkStyle_ND", 151);
							break;
						case 1:	// ユニバーサル
							parIL[i].Add("InkStyle_ND", 156);
							break;
						case 2:	// 疑似スポット
							parIL[i].Add("InkStyle_ND", 126);
							break;
						case 3:	// CMYK
							parIL[i].Add("InkStyle_ND", 276);
							break;
						default:
							break;
					}
					// Every ink gets style type 0, whatever its style value.
					parIL[i].Add("InkStyle_Type", 0);
					InkList.Add(parIL[i]);
					tmpStr = "";
				}
			}

			// The callback receives the cached list itself, not a copy built for this call.
			callback(InkList);
		}

		/// <summary>
		/// ジョブ一覧を取得する。
		/// </summary>
		/// <param name="type">ジョブ種別</param>
		/// <param name="callback">コールバック</param>
		public void GetJobResourceJobList(int type, Action<PropArray> callback)
		{
			// The job type is ignored; every call yields the same ten synthetic jobs, numbered 1
			// to 10 in names, ids and icons.
			var resultDict = new PropArray();

			for (int i = 0; i < 10; i++)
			{
				var dic = new PropDict();
				dic.Add("FolderName", string.Format("Folder{0}", i + 1));
				dic.Add("JobName", string.Format("JobName{0}", i + 1));
				dic.Add("JobId", (UInt32)(i+1));
				dic.Add("IconList", i+1);
				dic.Add("JobUserName", string.Format("Owner{0}", i + 1));
				// The input and output dates are both the current local time, read separately, so
				// they can differ by a few ticks.
				DateTime dt = DateTime.Now;
				long uT = GetUnixTime(dt);
				dic.Add("JobInputDateValue", dt);
				dic.Add("JobInputDate", dt.ToString());
				dic.Add("JobSize", (UInt64)((i+1) * 100));
				// Integer division makes the status 0 for the first nine jobs and 1 only for the
				// tenth (i = 9).
				dic.Add("JobStatus", (UInt32)(i / 9));

				dt = DateTime.Now;
				uT = GetUnixTime(dt);
				dic.Add("JobOutputDateValue", dt);
				dic.Add("JobOutputDate", dt.ToString());
				dic.Add("JobDataType", (UInt32)(i % 2));
				dic.Add("JobRipType", (UInt32)(i % 2));
				dic.Add("JobPageNum", (UInt32)((i + 1) * 100));
				dic.Add("JobPageCopy", (UInt16)(i + 1));
				dic.Add("JobInputProtocol", (UInt16)(i % 2));
				dic.Add("JobPaperSize", (UInt32)(i + 1));
				dic.Add("JobColorType", (UInt32)(i % 2));

				resultDict.Add(dic);
			}
			callback(resultDict);
		}

		/// <summary>
		/// ジョブの使用数一覧を取得する。
		/// </summary>
		/// <param name="type">ジョブ種別</param>
		/// <param name="item">ジョブ情報の辞書</param>
		/// <param name="callback">コールバック</param>
		public void GetJobUseList(int type, PropDict item, Action<PropArray> callback)
		{
			var resultDict = new PropArray();

			// Only these three job types can report usages; any other type gets an empty array.
			if (type == (int)JobType.FORM || type == (int)JobType.WATERMARK || type == (int)JobType.IMPOSITION_TEMPLATE)
			{
				// An odd JobRecListId reports two using jobs, and an even one reports none, e.g.
				// id 3 gives two entries and id 4 gives an empty array.
				if (item.Get<int>("JobRecListId") % 2 != 0)
				{
					for (int i = 0; i < 2; i++)
					{
						var dic = new PropDict();
						dic.Add("FolderName", string.Format("Folder{0}", i + 1));
						dic.Add("JobName", string.Format("JobUsed{0}", i + 1));
						dic.Add("JobId", (UInt32)(i + 1));
						dic.Add("IconList", i + 1);
						dic.Add("JobUserName", string.Format("Owner{0}", i + 1));
						DateTime dt = DateTime.Now;
						long uT = GetUnixTime(dt);
						dic.Add("JobInputDateValue", dt);
						dic.Add("JobInputDate", dt.ToString());
						dic.Add("JobSize", (UInt64)((i + 1) * 100));
						// Here the status is stored as int, whereas GetJobResourceJobList stores a
						// UInt32; with i limited to 0 and 1, it is always 0.
						dic.Add("JobStatus", (i / 9));

						dt = DateTime.Now;
						uT = GetUnixTime(dt);
						dic.Add("JobOutputDateValue", dt);
						dic.Add("JobOutputDate", dt.ToString());
						dic.Add("JobDataType", (UInt32)(i % 2));
						dic.Add("JobRipType", (UInt32)(i % 2));
						dic.Add("JobPageNum", (UInt32)((i + 1) * 100));
						dic.Add("JobPageCopy", (UInt16)(i + 1));
						dic.Add("JobInputProtocol", (UInt16)(i % 2));
						dic.Add("JobPaperSize", (UInt32)(i + 1));
						dic.Add("JobColorType", (UInt32)(i % 2));

						resultDict.Add(dic);
					}
				}
			}
			
			callback(resultDict);
		}

		/// <summary>
		/// サムネイルのページ数を取得する
		/// </summary>
		/// <param name="type">リソースの種別</param>
		/// <param name="recSet">記録ジョブ一覧名</param>
		/// <param name="recName">記録ジョブ名</param>
		/// <param name="callback">コールバック</param>
		public void GetJobResourceThumbImageCount(int type, string recSet, string recName, Action<bool, uint> callback)
		{
			// Reports success and a page count of one for any resource.
			var _result = true;
			uint _cnt = 1;

			callback(_result, _cnt);
		}

		/// <summary>
		/// ジョブサービス(PageServer)で出力する多重連写リソースの作成を中止する
		/// </summary>
		/// <param name="type">中止対象リソースのジョブ種別(JobType.FORM or JobType.WATERMARK or JobType.IMPOSITION_TEMPLATE)</param>
		/// <param name="paramDict">パラメータ辞書
		///       type            int    ジョブ種別
		///       strJobRecName   string 記録ジョブ名
		///       MultiCopyNumber uint   多重連写の値
		/// </param>
		/// <param name="callback">結果通知コールバック</param>
		public void CancelCreateJobResource(int type, PropDict paramDict, Action<ResourceResult> callback)
		{
			// The cancel is acknowledged as OK without reading the type or parameter dictionary.
			callback(ResourceResult.OK);
		}

		/// <summary>
		/// 検査テンプレートをジョブサービスから取得する
		/// </summary>
		/// <param name="dict">引数</param>
		///       type          テンプレートページ情報
		///       jobId         検査テンプレート記録ジョブId
		/// <param name="callback">結果通知コールバック</param>
		/// <returns> void </returns>
		public void GetInspectionTemplate(PropDict dict, Action<ResourceResult, PropDict> callback)
		{
			// The template returned ignores the request and always has two pages, each with one QR
			// code area.
			PropDict lTemplate = new PropDict();
			PropArray lAreaInfoList = new PropArray();

			PropDict lArea1 = new PropDict();
			lArea1.Set<string>("AreaName", "エリア1");
			lArea1.Set<uint>("AreaOrder", 1);
			lArea1.Set<uint>("AreaX", 9312);
			lArea1.Set<uint>("AreaY", 6720);
			lArea1.Set<uint>("AreaWidth", 21024);
			lArea1.Set<uint>("AreaHeight", 13248);
			lArea1.Set<string>("AreaType", "QRコード");
			lAreaInfoList.Add(lArea1);

			PropArray lPages = new PropArray();

			PropDict lPage1 = new PropDict();
			lPage1.Set<uint>("PageId", 2);
			lPage1.Set<string>("PatternName", "パターン１");
			lPage1.Set<string>("PageRange", "2");
			lPage1.Set<uint>("PageSizeWidth", 181417);
			lPage1.Set<uint>("PageSizeHeight", 255118);
			lPage1.Set<string>("PageSizeName", "SRA3");
			lPage1.Set<uint>("PageInspectionLevel", 2);
			// Both pages set the same lAreaInfoList object as their area list.
			lPage1.Set<PropArray>("AreaList", lAreaInfoList);
			lPage1.Set<uint>("PageSizeDirection", 0);
			lPage1.Set<string>("PageLevelSettingName", "InspectionLevel1");
			lPages.Add(lPage1);

			PropDict lPage2 = new PropDict();
			lPage2.Set<uint>("PageId", 3);
			lPage2.Set<string>("PatternName", "パターン2");
			lPage2.Set<string>("PageRange", "3");
			lPage2.Set<uint>("PageSizeWidth", 181417);
			lPage2.Set<uint>("PageSizeHeight", 255118);
			lPage2.Set<string>("PageSizeName", "SRA3");
			lPage2.Set<uint>("PageInspectionLevel", 2);
			lPage2.Set<PropArray>("AreaList", lAreaInfoList);
			lPage2.Set<uint>("PageSizeDirection", 0);
			lPage2.Set<string>("PageLevelSettingName", "InspectionLevel2");
			lPages.Add(lPage2);
			

			// Repeat is false and Version is 1 for the fixed template.
			lTemplate.Set<bool>("Repeat", false);
			lTemplate.Set<uint>("Version", 1);
			lTemplate.Set<PropArray>("PageList", lPages);

			callback(ResourceResult.OK, lTemplate);
		}

		/// <summary>
		/// 検査テンプレートをジョブサービスに設定する
		/// </summary>
		/// <param name="dict">引数</param>
		///       type          テンプレートページ情報
		///       jobId         検査テンプレート記録ジョブId
		/// <param name="callback">結果通知コールバック</param>
		/// <returns> void </returns>
		public void SetInspectionTemplate(PropDict dict, Action<ResourceResult> callback)
		{
			// The template in dict is not stored; only success is reported.
			callback(ResourceResult.OK);
		}

		/// <summary>
		/// 古い帳票のサムネイル生成をPageServerへ依頼する。
		/// </summary>
		/// <param name="props">取り出しページと現地点の記録ジョブリストノードIDを格納したPropDict</param>
		/// <param name="callback">結果処理コールバック</param>
		public void GetFormThumbnailPathListSpecifyPagesByIndex(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// The StartPage value is read as uint and returned under FormPageNo; the node id in
			// props is not used.
			var _resultDict = new PropDict();

			//MEMO:文字列のままだと古い帳票検索ができないので、数値項目にする
			_resultDict.Add("FormPageNo", props.Get<uint>("StartPage"));
			callback(ServiceResult.OK, _resultDict);
		}
		/// <summary>
		/// 新しい帳票のサムネイル生成をPageServerへ依頼する。
		/// </summary>
		/// <param name="props">取り出しページと現地点の記録ジョブリストノードIDを格納したPropDict</param>
		/// <param name="callback">結果処理コールバック</param>
		public void GetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// Same echo as the form variant, but under the key TonerPageNo.
			var _resultDict = new PropDict();

			//MEMO:文字列のままだと古い帳票検索ができないので、数値項目にする
			_resultDict.Add("TonerPageNo", props.Get<uint>("StartPage"));
			callback(ServiceResult.OK, _resultDict);
		}

		/// <summary>
		/// Unix時間の取得
		/// </summary>
		/// <param name="targetTime">値がUnix時間と解釈されたいDateTimeオブジェクト</param>
		/// <returns>1970年1月1日0時0分0秒（UTC）から経過した秒数</returns>
		public static long GetUnixTime(DateTime targetTime)
		{
			// Whole seconds since the epoch, truncated toward zero by the cast; e.g. 1970-01-01
			// 00:01:30.9 gives 90.
			return (long)(targetTime - UNIX_EPOCH).TotalSeconds;
		}

		/// <summary>
		/// サムネイル編集情報を取得する
		/// </summary>
		/// <param name="jobId">ジョブID</param>
		/// <param name="cepId">CepID</param>
		/// <param name="callback">結果通知用コールバック<param>
		public void GetThumbnailEditPropData(uint jobId, uint cepId, Action<ServiceResult, PropDict> callback)
		{
			// The jobId alone decides the shape of the reply; cepId is not read.
			string jobNameJoin = "090326-185526-Sdpt-172C";
			string jobName = "foobar00000.pdf";
			
			// 結合ジョブ かつ グループ化ジョブ
			bool isJointJob = (jobId % 4) != 0;

			// PDF is chosen only when jobId is a multiple of 8, which also makes it a non-joint
			// job; e.g. 8 is single and PDF, 4 is single and the other format, and 5 is joint and
			// the other format.
			CommonInfoEnum.COMM_INPUT_FILE format = (jobId % 8) == 0
				? CommonInfoEnum.COMM_INPUT_FILE.PDF
				: CommonInfoEnum.COMM_INPUT_FILE.COMM_INPUT_FILE_LPRNTF;

			// ThumbnailEditDict is replaced on each call, so it holds the result of the latest
			// request only.
			ThumbnailEditDict = new PropDict();
			ThumbnailEditDict.Add("JobId", jobId);
			ThumbnailEditDict.Add("JobName", isJointJob ? jobNameJoin : jobName);
			ThumbnailEditDict.Add("PageOrderType", (UInt32)2);
			ThumbnailEditDict.Add("IsJointJob", isJointJob);
			ThumbnailEditDict.Add("Format", format);


			PropArray memberArray;
			PropArray pageArray;

			// A joint job gets four child members and a single job gets one; the page count per
			// member is derived from this count.
			int memberCount = isJointJob ? 4 : 1;
			// For jobId 5, this yields a member 0 entry plus members 1 to 4, with 3 pages each,
			// making 12 pages; for jobId 8, it yields one member with 12 pages.
			AddThumbnailDetails(jobId, jobNameJoin, jobName, isJointJob, out memberArray, out pageArray, memberCount);

			// The page count is taken from the generated array, so it stays consistent with the
			// pages actually added.
			ThumbnailEditDict.Add("PageCount", Convert.ToUInt32(pageArray.Length));
			ThumbnailEditDict.Add("MemberArray", memberArray);
			ThumbnailEditDict.Add("PageArray", pageArray);

			// OrgPageArray lists the same page entries in the same order as PageArray.
			PropArray orgPageArray = new PropArray();
			for (int i = 0; i < pageArray.Length; i++)
			{
				orgPageArray.Add(pageArray.Get<PropDict>(i));
			}
			ThumbnailEditDict.Add("OrgPageArray", orgPageArray);

			// The remaining settings are fixed defaults, with no overrides, watermarks or forms.
			ThumbnailEditDict.Add("LogicalPageRangeMode", (UInt32)0);
			ThumbnailEditDict.Add("LogicalPageRange", "");
			ThumbnailEditDict.Add("HaveSheetBreakPage", false);
			ThumbnailEditDict.Add("HaveThumbnailEditInfo", false);
			ThumbnailEditDict.Add("HaveRippedData", false);
			ThumbnailEditDict.Add("DuplexModeOverwrite", false);
			ThumbnailEditDict.Add("ColorModeOverwrite", false);
			ThumbnailEditDict.Add("ColorMode", "1");
			ThumbnailEditDict.Add("WaterMarkName", "");
			ThumbnailEditDict.Add("WaterMark", false);
			ThumbnailEditDict.Add("WaterMarkOrder", "0");
			ThumbnailEditDict.Add("ImpositionWaterMarkName", "");
			ThumbnailEditDict.Add("ImpositionWaterMark", false);
			ThumbnailEditDict.Add("ImpositionWaterMarkOrder", "0");
			ThumbnailEditDict.Add("FormNameOverwrite", false);
			ThumbnailEditDict.Add("FormName", "");
			ThumbnailEditDict.Add("VariablePrintMode", false);
			ThumbnailEditDict.Add("FormOrder", "0");
			ThumbnailEditDict.Add("ImpositionFormName", "");
			ThumbnailEditDict.Add("ImpositionVariablePrintMode", false);
			ThumbnailEditDict.Add("ImpositionFormOrder", "0");
			

			// The callback receives the field itself, the same object kept in ThumbnailEditDict.
			callback(ServiceResult.OK, ThumbnailEditDict);
		}

		/// <summary>
		/// PageServer に、ジョブの OrgPageImage を作ったときのサムネイル情報を取得する
		/// </summary>
		/// <param name="props">引数として利用するprop</param>
		/// <param name="callback">結果通知用コールバック<param>
		public void GetLargePreviewInfo(PropDict props, Action<PropDict, ServiceResult> callback)
		{
			// The page count comes from the JobId value, not from any stored job.
			PropDict returnDic = new PropDict();
			PropArray memberArr = new PropArray();
			PropDict details;

			UInt32 jobId = props.Get<UInt32>("JobId");
			bool isRasterPreview = props.Get<bool>("IsRasterPreview");

			// Raster previews get half as many pages, rounded down by integer division, e.g. JobId
			// 7 gives 3 pages; JobId 0 or 1 gives an empty member array in that mode.
			if (isRasterPreview)
				jobId /= 2;
			// One entry is added per page, numbered from 0.
			for (UInt32 pageNumber = 0; pageNumber < jobId; pageNumber++)
			{
				// This inner loop runs once, so every entry has MemberId 0.
				for (UInt32 memberId = 0; memberId < 1; memberId++)
				{
					details = new PropDict();
					details.Add("MemberId", memberId);
					
					// x_width, y_width は pp_Def.h 上の幅と高さ
					if (isRasterPreview)
					{
						// In raster mode, width and height are swapped, so the page is reported as
						// landscape instead of portrait.
						details.Add("Height", (UInt32)117000);
						details.Add("Width", (UInt32)165000);
					}
					else
					{ 
						details.Add("Width", (UInt32)117000);
						details.Add("Height", (UInt32)165000);
					}

					// PageNumber is zero-based, so pages are 0 to count-1.
					details.Add("PageNumber", pageNumber);
					details.Add("BlankPageType", (UInt32)0);

					memberArr.Add(details);
				}
			}

			// The reply holds only the member array and is always reported as OK.
			returnDic.Add("MemberArray", memberArr);
			callback(returnDic, ServiceResult.OK);
		}

		/// <summary>
		/// メンバー詳細とページ詳細を追加する
		/// </summary>
		/// <param name="jobId">ジョブID</param>
		/// <param name="jobNameJoin">結合ジョブ名</param>
		/// <param name="jobName">ジョブ名</param>
		/// <param name="isJointJob">ジョブの単一/結合情報</param>
		/// <param name="memberArray">メンバー情報の配列</param>
		/// <param name="pageArray">ページ情報の配列</param>
		/// <param name="createCount">作成するメンバーの数</param>
		private static void AddThumbnailDetails(UInt32 jobId, string jobNameJoin,  string jobName, bool isJointJob, out PropArray memberArray, out PropArray pageArray, int createCount)
		{
			// Both out arrays are created fresh here, so the caller's earlier values are never
			// appended to.
			memberArray = new PropArray();
			pageArray = new PropArray();
			// A joint job first gets a member 0 entry named with the joint name; it adds no pages.
			if (isJointJob)
			{
				AddMemberDetail(jobId, jobNameJoin, 0, isJointJob, memberArray);        //親ジョブ
			}
			// Child members are numbered from 1 to createCount inclusive; a count of 0 adds no
			// children and no pages.
			for (uint i = 1; i <= createCount; i++)
			{
				// Child job ids are offset by 1000, e.g. member 3 becomes job 1003.
				UInt32 orgJobId = 1000 + i; 
				UInt32 memberId = i; 

				// jobName must contain a dot, or jobSplit[1] throws; only the text up to the
				// second dot is kept, e.g. "foobar00000.pdf" and member 2 give
				// "foobar00000-2.pdf".
				string[] jobSplit = jobName.Split('.');
				string jobNameSplit = string.Format("{0}-{1}.{2}", jobSplit[0], memberId, jobSplit[1]);
				
				// The joint flag on each child alternates, so members 2 and 4 are flagged and 1
				// and 3 are not.
				AddMemberDetail(orgJobId, jobNameSplit, memberId, (i % 2) == 0 , memberArray); //子ジョブ
				// Integer division spreads 12 pages over the members, e.g. 1 member gives 12 and 4
				// give 3 each; a count of 5 would give 2 each, making 10 in total.
				int pageCount = 12 / createCount;
				// Passing the current array length makes page numbers continue across members,
				// e.g. member 1 gets pages 1 to 3 and member 2 gets 4 to 6.
				AddPageDetails(memberId, pageArray, pageArray.Length, pageCount);
			}
		}

		/// <summary>
		/// メンバー詳細を追加する
		/// </summary>
		/// <param name="orgJobId">ジョブID</param>
		/// <param name="jobName">ジョブ名</param>
		/// <param name="memberId">現在読み込んでいるメンバーID</param>
		/// <param name="isJointJob">ジョブの単一/結合情報</param>
		/// <param name="memberArray">メンバー情報の配列</param>
		private static void AddMemberDetail(UInt32 orgJobId, string jobName, UInt32 memberId, bool isJointJob, PropArray memberArray)
		{
			// Every member entry, member 0 included, is marked as not a parent and has color mode
			// "1".
			PropDict memDetail = new PropDict();
			memDetail.Add("OrgJobId", orgJobId);
			memDetail.Add("MemberId", memberId);
			memDetail.Add("JobName", jobName);
			memDetail.Add("IsJointJob", isJointJob);
			memDetail.Add("IsParentJob", false);
			memDetail.Add("ColorMode", "1");

			memberArray.Add(memDetail);
		}

		/// <summary>
		/// ページ詳細を追加する
		/// </summary>
		/// <param name="memberId">現在読み込んでいるメンバーID</param>
		/// <param name="pageArray">ページ情報の配列</param>
		/// <param name="pageNumber">論理ページ番号</param>
		/// <param name="maxPage">作成するページの数(仕様では12。差異を出すために結合ジョブ分調整してる)</param>
		private static void AddPageDetails(UInt32 memberId, PropArray pageArray, int pageNumber, int maxPage)
		{
			// maxPage pages are appended; OrgPageNumber restarts at 1 for each member, while
			// PageNumber keeps counting from the pageNumber offset.
			for (uint i = 1; i <= maxPage; i++)
			{
				PropDict pageDetail = new PropDict();
				pageDetail.Add("MemberId", memberId);
				// The width is three times 70 mm, i.e. 39685 times 3 = 119055 units, and the 297
				// mm length becomes 168378.
				pageDetail.Add("CustomPaperWidth", MmToCep((UInt32)70.0) * 3);
				pageDetail.Add("CustomPaperLength", MmToCep((UInt32)297.0));
				pageDetail.Add("PaperSize", (UInt32)3);
				pageDetail.Add("BlankPageType", (UInt32)0);
				pageDetail.Add("SheetBreakType", (UInt32)0);
				// 山の高さを作るため、1ページ目なら1, 2ページ目なら2, ... 12ページ目なら12とする
				pageDetail.Add("OrgPageNumber", i);
				// With offset 3 and i from 1 to 3, this gives page numbers 4, 5 and 6.
				pageDetail.Add("PageNumber", (UInt32)(pageNumber+i));
				pageDetail.Add("IsVisible", true);

				pageArray.Add(pageDetail);
			}
		}

		/// <summary>ミリ⇒CEP変換</summary>
		/// <returns>変換した際の数</returns>
		/// <param name="num">変換値</param>      
		private static UInt32 MmToCep(UInt32 num)
		{
			// Converts millimetres to units of 1/14400 inch and rounds half up, e.g. 70 mm: 70 ×
			// 14400 / 25.4 = 39685.04, plus 0.5 floored is 39685.
			return (UInt32)(Math.Floor((num * 14400.0) / 25.4 + 0.5));
		}

		/// <summary>
		/// サムネイル編集情報を登録する
		/// </summary>
		/// <param name="clientID">クライアントID</param>
		/// <param name="jobId">ノードID</param>
		/// <param name="cepId">CepID</param>
		/// <param name="thumbnailDict">サムネイル情報格納辞書</param>
		/// <param name="callback">結果通知用コールバック<param>
		public void SaveThumbnailEditPropData(int clientID, uint jobId, uint cepId, PropDict thumbnailDict, Action<ServiceResult> callback)
		{
			// The thumbnail data passed in is not stored; only success is reported.
			callback(ServiceResult.OK);
		}

		/// <summary>
		/// サムネイルの実体を作成する
		/// </summary>
		/// <remarks>本メソッドはSyncを呼び出すため呼び出し権限は無限である</remarks>
		/// <param name="props">サムネイルの実体を作成コマンド引数</param>
		/// <param name="callback">結果通知用コールバック<param>
		public void CreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// With no arguments, an empty result is returned and no completion event is raised.
			if (props == null)
			{
				callback(ServiceResult.OK, new PropDict());
				return;
			}
			// The request values are read and echoed back unchanged in the result dictionary.
			UInt32 jobId = props.Get<UInt32>("JobId");
			UInt32 cepId = props.Get<UInt32>("CepId");
			UInt32 memberId = props.Get<UInt32>("MemberId");
			UInt32 startPage = props.Get<UInt32>("StartPage");
			UInt32 endPage = props.Get<UInt32>("EndPage");

			PropDict resultDict = new PropDict();
			resultDict.Add("JobId", jobId);
			resultDict.Add("CepId", cepId);
			resultDict.Add("MemberId", memberId);
			resultDict.Add("StartPage", startPage);
			resultDict.Add("EndPage", endPage);

			// The callback runs before the completion event, so the caller has the request result
			// before the completion arrives.
			callback(ServiceResult.OK, resultDict);

			// The event is raised only when a generator instance is available; otherwise no
			// completion is announced.
			var gen = ThumbnailEventGenerator.Generator;
			if (gen != null)
			{
				//途中で終わってしまっていた場合に再開できるようにイベントを疑似発生させる
				gen.RaiseCreateThumbnailCompletedEvent(jobId, memberId, startPage, endPage);
			}
		}

		/// <summary>
		/// Thumbnail 作成を中断する
		/// </summary>
		/// <remarks>本メソッドはSyncを呼び出すため呼び出し権限は無限である</remarks>
		/// <param name="props">Thumbnail 作成を中断するコマンド引数</param>
		/// <param name="callback">結果通知用コールバック<param>
		public void CancelCreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// As in CreateThumbnailImage, null arguments give an empty OK result and no event.
			if (props == null)
			{
				callback(ServiceResult.OK, new PropDict());
				return;
			}
			UInt32 jobId = props.Get<UInt32>("JobId");
			UInt32 cepId = props.Get<UInt32>("CepId");

			PropDict resultDict = new PropDict();
			resultDict.Add("JobId", jobId);
			resultDict.Add("CepId", cepId);

			// JobId and CepId are echoed back before the cancel-completed event is raised.
			callback(ServiceResult.OK, resultDict);

			// Only the job id is passed to the cancel event; the CEP id is not.
			var gen = ThumbnailEventGenerator.Generator;
			if (gen != null)
			{
				gen.RaiseCancelCreateThumbnailCompletedEvent(jobId);
			}
		}

		/// <summary>
		/// Thumbnail 作成条件を返す
		/// </summary>
		/// <param name="props">作成条件を取得するコマンド引数</param>
		/// <param name="callback">結果通知用コールバック<param>
		public void GetCreateThumbnailImageSettings(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// Fixed page limits are reported, whatever props contains.
			var parameter = new PropDict();
			parameter.Add("MaxCreateThumbnailImage", (uint)500);
			parameter.Add("MaxParallelRequestPage", (uint)100);
			parameter.Add("ParallelRequestPageUnit", (uint)10);
			parameter.Add("SerialRequestPageUnit", (uint)100);
			callback(ServiceResult.OK, parameter);
		}

		/// <summary>
		/// 作成済みのサムネイルのうち直近のページの値を取得する
		/// </summary>
		/// <params name="props">引数</params>
		/// <param name="callback">結果通知用コールバック<param>
		public void GetCreatedThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// The array is always added to the reply, even when props is null and it stays empty.
			var parameter = new PropDict();
			var lastThumbnailExistentPageArray = new PropArray();

			// JobId is added only when props is given; with null props, the reply has no JobId
			// key.
			if(props != null)
			{
				var jobId = props.Get<uint>("JobId");
				parameter.Add("JobId", jobId);
				// Without a member id list, one entry for member 1 is reported.
				if(props.Contains("MemberIdArray"))
				{
					var memberArray = props.Get<PropArray>("MemberIdArray");
					for (int i = 0; i < memberArray.Length; ++i)
					{
						var param = new PropDict();
						// Each listed member id is cast to uint and reported with page 1 as its
						// last created page.
						param.Add("MemberId", (uint)memberArray.item[i]);
						param.Add("LastThumbnailExistentPage", (uint)1);
						lastThumbnailExistentPageArray.Add(param);
					}
				}
				else
				{
					var param = new PropDict();
					param.Add("MemberId", (uint)1);
					param.Add("LastThumbnailExistentPage", (uint)1);
					lastThumbnailExistentPageArray.Add(param);
				}
			}
			// The last created page is always 1, so callers see only the first page as already
			// made.
			parameter.Add("LastThumbnailExistentPageArray", lastThumbnailExistentPageArray);
			callback(ServiceResult.OK, parameter);
		}

		/// <summary>
		/// サムネイル出力情報が存在するかユーザサーバに問い合わせる
		/// </summary>
		/// <param name="props">引数</param>
		/// <param name="callback">結果通知用コールバック<param>
		public void GetExistThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// Existence is always reported as true.
			PropDict resultDict = new PropDict();
			resultDict.Add("IsExist", true);
			callback(ServiceResult.OK, resultDict);
		}

		/// <summary>
		/// 作成に必要なサムネイル数を返す
		/// <summary>
		/// <param name="props">作成条件を取得するコマンド引数</param>
		/// <param name="callback">結果通知用コールバック<param>
		public void GetFormThumbnailInfo(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// An empty dictionary is returned, so callers reading specific keys get nothing from
			// it.
			PropDict resultDict = new PropDict();
			callback(ServiceResult.OK, resultDict);
		}

		/// <param name="type">リソースの種別</param>
		/// <param name="recSet">記録ジョブ一覧名</param>
		/// <param name="recName">記録ジョブ名</param>
		/// <param name="callback">コールバック</param>
		public void GetJobResourcePageCount(int type, string recSet, string recName, Action<bool, uint> callback)
		{
			// Reports success and a page count of one for any resource.
			var _result = true;
			uint _cnt = 1;

			callback(_result, _cnt);
		}

		/// <summary>
		/// PageServer処理を介して、PageServer申請を行う
		/// </summary>
		/// <param name="props">処理実行に必要なPropDict</param>
		/// <param name="callback">処理結果のコールバック</param>
		public void MakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// Nothing is started; the request is acknowledged with an empty result.
			var _resultDict = new PropDict();

			callback(ServiceResult.OK, _resultDict);
		}

		/// <summary>
		/// PageServer処理を介して、PageServer申請し、PageServerに保存されているサムネイルを作る
		/// </summary>
		/// <params name="props">サムネイル生成開始パラメータ</params>
		/// <params name="callback">サムネイル生成処理結果</params>
		public void MakeJobResourceThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
		{

			// Reports success with an empty result and starts no thumbnail work.
			PropDict resultDict = new PropDict();
			callback(ServiceResult.OK, resultDict);

		}

		/// <summary>
		/// PageServer申請中止
		/// </summary>
		/// <param name="props">申請中止に必要なparam</param>
		/// <param name="callback">中止要求に対してのコールバック</param>
		public void CancelMakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// Acknowledges the cancel with an empty result.
			PropDict resultDict = new PropDict();
			callback(ServiceResult.OK, resultDict);
		}

		/// <summary>
		/// Every print option request is answered with an empty array, whatever the requests in
		/// reqArray.
		/// </summary>
		public void GetResourcePrintOption(PropArray reqArray, Action<ServiceResult, PropArray> callback)
		{
			callback(ServiceResult.OK, new PropArray());
		}

		/// <summary>
		/// ユーザサーバにリソースパスワードの確認を依頼する
		/// </summary>
		/// <param name="props">依頼する情報群</param>
		/// <param name="callback">結果通知コールバック</param>
		public void CheckRscPassword(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// Every resource is reported as existing and passing its check, whatever the props
			// contain.
			PropDict resultDict = new PropDict();
			resultDict.Add("FormRscExist", true);
			resultDict.Add("WaterMarkRscExist", true);
			resultDict.Add("ImpositionFormRscExist", true);
			resultDict.Add("ImpositionWaterMarkRscExist", true);
			resultDict.Add("Form", true);
			resultDict.Add("WaterMark", true);
			resultDict.Add("ImpositionForm", true);
			resultDict.Add("ImpositionWaterMark", true);

			callback(ServiceResult.OK, resultDict);
		}

		/// <summary>
		/// ユーザサーバから空白 Insert ダイアログ用の情報を取得する
		/// </summary>
		/// <param name="callback">結果通知コールバック</param>
		public void GetBlankSheetInsertAndEditData(Action<ServiceResult, PropDict> callback)
		{
			// RecSetDict is replaced on each call, and the callback receives that same instance.
			RecSetDict = new PropDict();

			//用紙サイズ
			RecSetDict.Add("PaperSize", "5");

			//ユーザー定義時の用紙サイズ幅
			RecSetDict.Add("CustomPaperWidth", "0.0");

			//ユーザー定義時の用紙サイズ高さ
			RecSetDict.Add("CustomPaperLength", "0.0");

			// The sizes are stored as strings, not numbers, so readers must parse them.
			callback(ServiceResult.OK, RecSetDict);
		}

		/// <summary>
		/// The reply carries whatever value _templateJobId holds at the time of the call.
		/// </summary>
		public void GetImpositionTemplateJobId(Action<ServiceResult, PropDict> callback)
		{
			var ret = new PropDict();
			ret.Add("ImpositionTemplateJobId", _templateJobId);
			callback(ServiceResult.OK, ret);
		}
	}
}
