/*
 * Keeps an in-memory list of resource-set records and serves list, add, edit, delete, copy and
 * cancel-copy requests against it. Each method reports its outcome through a callback invoked
 * before the method returns. All methods share the single RecSetAry field. GetResourceSetList
 * fills it with five seeded records on its first call, and SetResourceSet and EditResourceSet read
 * its Length without a null check, so the list must be requested before either of them runs.
 * Records are PropDicts keyed by ResourceSetName plus a fixed set of option keys, and names are
 * matched with String.Equals, which is ordinal and case-sensitive.
 */
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Mocks
{
	/// <summary>
	/// Implements IResourceSetService with no device behind it. All state lives in RecSetAry for
	/// the lifetime of this instance: it is null until the first GetResourceSetList call, and each
	/// ResourceSetDelete replaces it with a new array.
	/// </summary>
	public class ResourceSetServiceMock : ServiceBase, IResourceSetService
	{
		//リソースセットリスト情報配列
		private PropArray RecSetAry = null;

		/// <summary>
		/// Builds the seed list only while RecSetAry is null, so later calls hand back the same
		/// array, including any records added, edited or removed since. The callback always
		/// receives success true.
		/// </summary>
		public void GetResourceSetList( Action<PropDict, bool> callback )
		{
			// The wrapper dictionary is new on every call, but the ResourceSetList entry inside it
			// is the shared stored array.
			PropDict result = new PropDict();

			//リソースセット名称配列を作成
			if (RecSetAry == null)
			{
				// Once created, RecSetAry never returns to null, because ResourceSetDelete swaps
				// in another array rather than nulling it. An emptied list is therefore never
				// reseeded.
				RecSetAry = new PropArray();
				PropDict rec = null;
				for ( int i=0; i < 5; i++ ) {
					rec = new PropDict();
					// Index 0 gets SYSTEM_DEFAULT and the others append their index, so the loop
					// yields SYSTEM_DEFAULT followed by RESOURCESET_MEMBER1 through
					// RESOURCESET_MEMBER4.
					rec.Add<String>( "ResourceSetName", ( (i==0) ? "SYSTEM_DEFAULT" : ("RESOURCESET_MEMBER"+i) ) );
					rec.Add<String>( "ResourceSetComment", "" );
					// Every seeded record gets DateTimeValue 0 and the current time, and all five
					// carry identical option values below; only the name differs.
					rec.Add<Int32>( "ResourceSetDateTimeValue", 0 );
					rec.Add<DateTime>( "ResourceSetDateTime", DateTime.Now );

					rec.Add<UInt32>( "PaperSize", 1u );
					rec.Add<UInt32>( "IBM_CharCode", 83u );
					rec.Add<UInt32>( "JEF_CharCode", 83u );
					rec.Add<UInt32>( "KEIS_CharCode", 83u );
					rec.Add<UInt32>( "JISEUC_CharCode", 90u );
					rec.Add<UInt32>( "SJIS_CharCode", 90u );
					rec.Add<Boolean>( "bInhibitDataExcPageWarn", false );

					rec.Add<Boolean>( "b1200dpiMode", true );
					rec.Add<Boolean>( "bFXA4", true );
					rec.Add<Boolean>( "bA4", false );  //A3
					rec.Add<Boolean>( "bNEC_Ignore_BackSkip", false );
					rec.Add<Boolean>( "bCharSizeFunc_KEL", false );
					rec.Add<Boolean>( "bSIN_SOUT_Func_KEL", false );
					rec.Add<Boolean>( "bHorSkipFunc_KEL", false );
					rec.Add<Boolean>( "bInhibitURW382PCH", false );
					rec.Add<Boolean>( "bRemoveAsciiFont", false );
                    rec.Add<Boolean>( "bRemoveCharSpace", false );
					rec.Add<Boolean>( "bRemoveCharEnlarge", false );
					rec.Add<Boolean>( "bDpsComp", false );
					rec.Add<Boolean>( "bSupportJ11_FeedSystemOpeCmd", false );

					rec.Add<Boolean>( "bInhibitFileDownloadMsg", false );
					rec.Add<Boolean>( "bStdoutFormFeedCR", false );
					rec.Add<Boolean>( "bAdjustEan128Font", false );
					rec.Add<Boolean>( "bHitachiStyleFunc", false );
					rec.Add<Boolean>( "bFXEWTR_J11Comp", false );
					rec.Add<Boolean>( "bNecLF_J11Comp", false );
					rec.Add<Boolean>( "bInhibitUnisysCoverPage", false );
					rec.Add<Boolean>( "bCheckPageEdge", false );
					rec.Add<Boolean>( "bFullBitmapMode", true );
					rec.Add<UInt32>( "substituteChar", 1u );
                    rec.Add<UInt32>( "kbMapSys", 1u );
					rec.Add<UInt32>( "paperSizeClipMode", 0u );
					rec.Add<Boolean>( "bFujitsuGothicFunc", true );
					rec.Add<Boolean>( "bFujitsuVerticalFunc", false );
					rec.Add<Boolean>( "bKeis78Table", true );
					rec.Add<Boolean>( "bFxewtrCpiCtrl", true );

					RecSetAry.Add<PropDict>( rec );
				}
			}

			// SystemDefault is a fixed string that matches record 0 by value. It does not follow a
			// later edit, rename or delete of that record.
			result.Add<PropArray>( "ResourceSetList", RecSetAry );
			result.Add<String>( "SystemDefault", "SYSTEM_DEFAULT" );

			callback( result, true );
		}

		/// <summary>
		/// Adds a record only when no existing record has the same name. An existing name leaves
		/// the list untouched rather than overwriting it.
		/// </summary>
		public void SetResourceSet( PropDict props, Action<PropDict> result )
		{
			PropDict recSrc = new PropDict();
			PropDict recRes;
			Boolean bNew = true;
			int recSetNum = RecSetAry.Length;

			String strName = props.Get<String>("ResourceSetName");
			//同じ名前が存在するかチェック
			for ( int i=0; i<recSetNum; i++ ) {
				PropDict recExist = (PropDict)RecSetAry.item[i];
				// strName is the receiver of Equals, so a null ResourceSetName in props throws
				// here before anything is stored. The loop stops at the first match.
				if ( strName.Equals( recExist.Get<String>("ResourceSetName") ) ) {
					bNew = false;
					break;
				}
			}

			// Every key is copied from props one by one, except the two timestamp fields, which
			// are set here whatever the caller sent. A key added to the seeded records must also
			// be added here, in EditResourceSet and in ResourceSetCopy, or records written by
			// those paths will lack it.
			recSrc.Add<String>( "ResourceSetName", props.Get<String>("ResourceSetName") );
			recSrc.Add<String>( "ResourceSetComment", props.Get<String>("ResourceSetComment") );
			recSrc.Add<Int32>( "ResourceSetDateTimeValue", 0 );
			recSrc.Add<DateTime>( "ResourceSetDateTime", DateTime.Now );

			recSrc.Add<UInt32>( "PaperSize", props.Get<UInt32>("PaperSize") );
			recSrc.Add<UInt32>( "IBM_CharCode", props.Get<UInt32>("IBM_CharCode") );
			recSrc.Add<UInt32>( "JEF_CharCode", props.Get<UInt32>("JEF_CharCode") );
			recSrc.Add<UInt32>( "KEIS_CharCode", props.Get<UInt32>("KEIS_CharCode") );
			recSrc.Add<UInt32>( "JISEUC_CharCode", props.Get<UInt32>("JISEUC_CharCode") );
			recSrc.Add<UInt32>( "SJIS_CharCode", props.Get<UInt32>("SJIS_CharCode") );
			recSrc.Add<Boolean>( "bInhibitDataExcPageWarn", props.Get<Boolean>("bInhibitDataExcPageWarn") );

			recSrc.Add<Boolean>( "b1200dpiMode", props.Get<Boolean>("b1200dpiMode") );
			recSrc.Add<Boolean>( "bFXA4", props.Get<Boolean>("bFXA4") );
			recSrc.Add<Boolean>( "bA4", props.Get<Boolean>("bA4") );  //A3
			recSrc.Add<Boolean>( "bNEC_Ignore_BackSkip", props.Get<Boolean>("bNEC_Ignore_BackSkip") );
			recSrc.Add<Boolean>( "bCharSizeFunc_KEL", props.Get<Boolean>("bCharSizeFunc_KEL") );
			recSrc.Add<Boolean>( "bSIN_SOUT_Func_KEL", props.Get<Boolean>("bSIN_SOUT_Func_KEL") );
			recSrc.Add<Boolean>( "bHorSkipFunc_KEL", props.Get<Boolean>("bHorSkipFunc_KEL") );
			recSrc.Add<Boolean>( "bInhibitURW382PCH", props.Get<Boolean>("bInhibitURW382PCH") );
			recSrc.Add<Boolean>( "bRemoveAsciiFont", props.Get<Boolean>("bRemoveAsciiFont") );
            recSrc.Add<Boolean>( "bRemoveCharSpace", props.Get<Boolean>("bRemoveCharSpace") );
			recSrc.Add<Boolean>( "bRemoveCharEnlarge", props.Get<Boolean>("bRemoveCharEnlarge") );
			recSrc.Add<Boolean>( "bDpsComp", props.Get<Boolean>("bDpsComp") );
			recSrc.Add<Boolean>( "bSupportJ11_FeedSystemOpeCmd", props.Get<Boolean>("bSupportJ11_FeedSystemOpeCmd") );

			recSrc.Add<Boolean>( "bInhibitFileDownloadMsg", props.Get<Boolean>("bInhibitFileDownloadMsg") );
			recSrc.Add<Boolean>( "bStdoutFormFeedCR", props.Get<Boolean>("bStdoutFormFeedCR") );
			recSrc.Add<Boolean>( "bAdjustEan128Font", props.Get<Boolean>("bAdjustEan128Font") );
			recSrc.Add<Boolean>( "bHitachiStyleFunc", props.Get<Boolean>("bHitachiStyleFunc") );
			recSrc.Add<Boolean>( "bFXEWTR_J11Comp", props.Get<Boolean>("bFXEWTR_J11Comp") );
			recSrc.Add<Boolean>( "bNecLF_J11Comp", props.Get<Boolean>("bNecLF_J11Comp") );
			recSrc.Add<Boolean>( "bInhibitUnisysCoverPage", props.Get<Boolean>("bInhibitUnisysCoverPage") );
			recSrc.Add<Boolean>( "bCheckPageEdge", props.Get<Boolean>("bCheckPageEdge") );
			recSrc.Add<Boolean>( "bFullBitmapMode", props.Get<Boolean>("bFullBitmapMode") );
			recSrc.Add<UInt32>( "substituteChar", props.Get<UInt32>("substituteChar") );
			recSrc.Add<UInt32>( "kbMapSys", props.Get<UInt32>("kbMapSys") );
			recSrc.Add<UInt32>( "paperSizeClipMode", props.Get<UInt32>("paperSizeClipMode") );
			recSrc.Add<Boolean>( "bFujitsuGothicFunc", props.Get<Boolean>("bFujitsuGothicFunc") );
			recSrc.Add<Boolean>( "bFujitsuVerticalFunc", props.Get<Boolean>("bFujitsuVerticalFunc") );
			recSrc.Add<Boolean>( "bKeis78Table", props.Get<Boolean>("bKeis78Table") );
			recSrc.Add<Boolean>( "bFxewtrCpiCtrl", props.Get<Boolean>("bFxewtrCpiCtrl") );

			//同じ名前が存在しない場合は新規
			if ( bNew ) {
				// The record is built even for an existing name and then dropped. Only the
				// response below tells the caller it was refused.
				RecSetAry.Add<PropDict>( recSrc );
			}

			// 設定変更通知を送信する
			recRes = new PropDict();

			// The reply depends only on bNew. Adding SET_A to the seeded list gives true and 0,
			// while sending SYSTEM_DEFAULT gives false and -14.
			if ( bNew ) {
				recRes.Add<Boolean>( "bResult", true );						//エラーの無し
				recRes.Add<int>( "nDetail", 0 );			//エラーフラグ（0x00:エラーなし）
			} else {
				recRes.Add<Boolean>( "bResult", false );					//エラーの有り
				recRes.Add<int>( "nDetail", -14 );			//エラーフラグ（0x00:エラーなし）
			}

			result( recRes );
		}

		/// <summary>
		/// Replaces the record named by recSrcSet with the contents of recDistSet, which may carry
		/// a new name. recSrcSet supplies only its name; every stored value comes from recDistSet.
		/// </summary>
		public void EditResourceSet(PropDict recSrcSet, PropDict recDistSet, Boolean bForce, Action<PropDict> result)
		{
			PropDict recSrc = new PropDict();
			PropDict recRes = new PropDict();
			Boolean bNew = true;
			Boolean bDuplication = false;
			int SetNum = 0;
			int recSetNum = RecSetAry.Length;

			//同じ名前が存在するかチェック
			for ( int i=0; i<recSetNum; i++ ) {
				PropDict recExist = (PropDict)RecSetAry.item[i];
				// The loop has no break, so if several records share the source name, SetNum ends
				// at the last of them.
				if ( recSrcSet.Get<String>("ResourceSetName").Equals( recExist.Get<String>("ResourceSetName") ) ) {
					bNew = false;
					SetNum = i;
				}
				// A clash counts only against a record whose name differs from the source name.
				// Keeping the same name, A to A, is not a duplication, while renaming A to an
				// existing B is.
				if ( recDistSet.Get<String>("ResourceSetName").Equals( recExist.Get<String>("ResourceSetName") ) && !recSrcSet.Get<String>("ResourceSetName").Equals( recExist.Get<String>("ResourceSetName") ) ) {
					bDuplication = true;
				}
			}

			// As in SetResourceSet, the two timestamp fields are regenerated rather than taken
			// from recDistSet.
			recSrc.Add<String>( "ResourceSetName", recDistSet.Get<String>("ResourceSetName") );
			recSrc.Add<String>( "ResourceSetComment", recDistSet.Get<String>("ResourceSetComment") );
			recSrc.Add<Int32>( "ResourceSetDateTimeValue", 0 );
			recSrc.Add<DateTime>( "ResourceSetDateTime", DateTime.Now );

			recSrc.Add<UInt32>( "PaperSize", recDistSet.Get<UInt32>("PaperSize") );
			recSrc.Add<UInt32>( "IBM_CharCode", recDistSet.Get<UInt32>("IBM_CharCode") );
			recSrc.Add<UInt32>( "JEF_CharCode", recDistSet.Get<UInt32>("JEF_CharCode") );
			recSrc.Add<UInt32>( "KEIS_CharCode", recDistSet.Get<UInt32>("KEIS_CharCode") );
			recSrc.Add<UInt32>( "JISEUC_CharCode", recDistSet.Get<UInt32>("JISEUC_CharCode") );
			recSrc.Add<UInt32>( "SJIS_CharCode", recDistSet.Get<UInt32>("SJIS_CharCode") );
			recSrc.Add<Boolean>( "bInhibitDataExcPageWarn", recDistSet.Get<Boolean>("bInhibitDataExcPageWarn") );

			recSrc.Add<Boolean>( "b1200dpiMode", recDistSet.Get<Boolean>("b1200dpiMode") );
			recSrc.Add<Boolean>( "bFXA4", recDistSet.Get<Boolean>("bFXA4") );
			recSrc.Add<Boolean>( "bA4", recDistSet.Get<Boolean>("bA4") );  //A3
			recSrc.Add<Boolean>( "bNEC_Ignore_BackSkip", recDistSet.Get<Boolean>("bNEC_Ignore_BackSkip") );
			recSrc.Add<Boolean>( "bCharSizeFunc_KEL", recDistSet.Get<Boolean>("bCharSizeFunc_KEL") );
			recSrc.Add<Boolean>( "bSIN_SOUT_Func_KEL", recDistSet.Get<Boolean>("bSIN_SOUT_Func_KEL") );
			recSrc.Add<Boolean>( "bHorSkipFunc_KEL", recDistSet.Get<Boolean>("bHorSkipFunc_KEL") );
			recSrc.Add<Boolean>( "bInhibitURW382PCH", recDistSet.Get<Boolean>("bInhibitURW382PCH") );
			recSrc.Add<Boolean>( "bRemoveAsciiFont", recDistSet.Get<Boolean>("bRemoveAsciiFont") );
			recSrc.Add<Boolean>( "bRemoveCharSpace", recDistSet.Get<Boolean>("bRemoveCharSpace") );
			recSrc.Add<Boolean>( "bRemoveCharEnlarge", recDistSet.Get<Boolean>("bRemoveCharEnlarge") );
			recSrc.Add<Boolean>( "bDpsComp", recDistSet.Get<Boolean>("bDpsComp") );
			recSrc.Add<Boolean>( "bSupportJ11_FeedSystemOpeCmd", recDistSet.Get<Boolean>("bSupportJ11_FeedSystemOpeCmd") );

			recSrc.Add<Boolean>( "bInhibitFileDownloadMsg", recDistSet.Get<Boolean>("bInhibitFileDownloadMsg") );
			recSrc.Add<Boolean>( "bStdoutFormFeedCR", recDistSet.Get<Boolean>("bStdoutFormFeedCR") );
			recSrc.Add<Boolean>( "bAdjustEan128Font", recDistSet.Get<Boolean>("bAdjustEan128Font") );
			recSrc.Add<Boolean>( "bHitachiStyleFunc", recDistSet.Get<Boolean>("bHitachiStyleFunc") );
			recSrc.Add<Boolean>( "bFXEWTR_J11Comp", recDistSet.Get<Boolean>("bFXEWTR_J11Comp") );
			recSrc.Add<Boolean>( "bNecLF_J11Comp", recDistSet.Get<Boolean>("bNecLF_J11Comp") );
			recSrc.Add<Boolean>( "bInhibitUnisysCoverPage", recDistSet.Get<Boolean>("bInhibitUnisysCoverPage") );
			recSrc.Add<Boolean>( "bCheckPageEdge", recDistSet.Get<Boolean>("bCheckPageEdge") );
			recSrc.Add<Boolean>( "bFullBitmapMode", recDistSet.Get<Boolean>("bFullBitmapMode") );
			recSrc.Add<UInt32>( "substituteChar", recDistSet.Get<UInt32>("substituteChar") );
			recSrc.Add<UInt32>( "kbMapSys", recDistSet.Get<UInt32>("kbMapSys") );
			recSrc.Add<UInt32>( "paperSizeClipMode", recDistSet.Get<UInt32>("paperSizeClipMode") );
			recSrc.Add<Boolean>( "bFujitsuGothicFunc", recDistSet.Get<Boolean>("bFujitsuGothicFunc") );
			recSrc.Add<Boolean>( "bFujitsuVerticalFunc", recDistSet.Get<Boolean>("bFujitsuVerticalFunc") );
			recSrc.Add<Boolean>( "bKeis78Table", recDistSet.Get<Boolean>("bKeis78Table") );
			recSrc.Add<Boolean>( "bFxewtrCpiCtrl", recDistSet.Get<Boolean>("bFxewtrCpiCtrl") );

			// 新規で保存
			if ( bNew ) {
				// If the source name is not found, the record is appended even when its name
				// clashes with an existing one. In that case the list then holds two records of
				// that name, while the reply still reports false and -14.
				RecSetAry.Add<PropDict>( recSrc );
			} else {
				// Overwrites the matched slot unless the new name clashes and bForce is false.
				// With a list of A and B, editing A to B without bForce leaves both untouched;
				// with bForce, slot 0 becomes a second B.
				if ( !bDuplication || (bDuplication && bForce) ) {
					RecSetAry.Set<PropDict>( SetNum, recSrc );
				}
			}

			// 設定変更通知を送信する
			recRes = new PropDict();

			// The reply follows bDuplication alone, so a forced overwrite still reports false and
			// -14 even though the record was replaced.
			if ( bDuplication ) {
				recRes.Add<Boolean>( "bResult", false );					//エラーの有り
				recRes.Add<int>( "nDetail", -14 );			//エラーフラグ（0x00:エラーなし）
			} else {
				recRes.Add<Boolean>( "bResult", true );						//エラーの無し
				recRes.Add<int>( "nDetail", 0 );			//エラーフラグ（0x00:エラーなし）
			}

			result( recRes );
		}

		/// <summary>
		/// Removes every record whose name equals select, not only the first, by rebuilding the
		/// list from the records that do not match.
		/// </summary>
		public void ResourceSetDelete(String select, Boolean bForce, Action<PropDict> result)
		{
			PropDict recRes;

			if ( RecSetAry != null )
			{
				// The null check lets a delete arrive before the list exists; nothing is removed
				// in that case.
				int recSetNum = RecSetAry.Length;
				PropArray recRecipeTemp = new PropArray();

				for ( int j=0; j<recSetNum; j++ )
				{
					PropDict recOld = (PropDict)RecSetAry.item[j];
					if ( !select.Equals( recOld.Get<String>( "ResourceSetName" ) ) ) {
						recRecipeTemp.Add<PropDict>( recOld );
					}
				}
				// Assigning a fresh array means a PropArray returned earlier by GetResourceSetList
				// no longer tracks the stored list.
				RecSetAry = recRecipeTemp;
			}

			// Success is reported whether or not any record matched, and also when the list was
			// never created.
			recRes = new PropDict();
			recRes.Add<Boolean>( "bResult", true );				//エラーの無し
			recRes.Add<int>( "nDetail", 0 );	//エラーフラグ（0x00:エラーなし）
			result( recRes );
		}

		/// <summary>
		/// Appends a copy of each record named strSrcSet under the name strDistSet. The comment and
		/// all options come from the source record, and the timestamps are set anew.
		/// </summary>
		public void ResourceSetCopy(String strSrcSet, String strDistSet, Boolean bForce, Action<PropDict> result)
		{
			if ( RecSetAry != null ) {
				// The count is taken before the loop, so copies appended during it are not scanned
				// again. Copying A to A therefore adds exactly one record per original A instead
				// of looping forever.
				int recSetNum = RecSetAry.Length;
				for ( int j=0; j<recSetNum; j++ ) {
					PropDict recOld = (PropDict)RecSetAry.item[j];
					// No check is made on strDistSet, so copying onto an existing name adds a
					// second record with that name. A source name with no match adds nothing.
					if ( strSrcSet.Equals(recOld.Get<String>("ResourceSetName")) ) {
						PropDict recNew = new PropDict();
						recNew.Add<String>( "ResourceSetName", strDistSet );
						recNew.Add<String>( "ResourceSetComment", recOld.Get<String>("ResourceSetComment") );
						recNew.Add<Int32>( "ResourceSetDateTimeValue", 0 );
						recNew.Add<DateTime>( "ResourceSetDateTime", DateTime.Now );

						recNew.Add<UInt32>( "PaperSize", recOld.Get<UInt32>("PaperSize") );
						recNew.Add<UInt32>( "IBM_CharCode", recOld.Get<UInt32>("IBM_CharCode") );
						recNew.Add<UInt32>( "JEF_CharCode", recOld.Get<UInt32>("JEF_CharCode") );
						recNew.Add<UInt32>( "KEIS_CharCode", recOld.Get<UInt32>("KEIS_CharCode") );
						recNew.Add<UInt32>( "JISEUC_CharCode", recOld.Get<UInt32>("JISEUC_CharCode") );
						recNew.Add<UInt32>( "SJIS_CharCode", recOld.Get<UInt32>("SJIS_CharCode") );
						recNew.Add<Boolean>( "bInhibitDataExcPageWarn", recOld.Get<Boolean>("bInhibitDataExcPageWarn") );

						recNew.Add<Boolean>( "b1200dpiMode", recOld.Get<Boolean>("b1200dpiMode") );
						recNew.Add<Boolean>( "bFXA4", recOld.Get<Boolean>("bFXA4") );
						recNew.Add<Boolean>( "bA4", recOld.Get<Boolean>("bA4") );  //A3
						recNew.Add<Boolean>( "bNEC_Ignore_BackSkip", recOld.Get<Boolean>("bNEC_Ignore_BackSkip") );
						recNew.Add<Boolean>( "bCharSizeFunc_KEL", recOld.Get<Boolean>("bCharSizeFunc_KEL") );
						recNew.Add<Boolean>( "bSIN_SOUT_Func_KEL", recOld.Get<Boolean>("bSIN_SOUT_Func_KEL") );
						recNew.Add<Boolean>( "bHorSkipFunc_KEL", recOld.Get<Boolean>("bHorSkipFunc_KEL") );
						recNew.Add<Boolean>( "bInhibitURW382PCH", recOld.Get<Boolean>("bInhibitURW382PCH") );
						recNew.Add<Boolean>( "bRemoveAsciiFont", recOld.Get<Boolean>("bRemoveAsciiFont") );
						recNew.Add<Boolean>( "bRemoveCharSpace", recOld.Get<Boolean>("bRemoveCharSpace") );
						recNew.Add<Boolean>( "bRemoveCharEnlarge", recOld.Get<Boolean>("bRemoveCharEnlarge") );
						recNew.Add<Boolean>( "bDpsComp", recOld.Get<Boolean>("bDpsComp") );
						recNew.Add<Boolean>( "bSupportJ11_FeedSystemOpeCmd", recOld.Get<Boolean>("bSupportJ11_FeedSystemOpeCmd") );

						recNew.Add<Boolean>( "bInhibitFileDownloadMsg", recOld.Get<Boolean>("bInhibitFileDownloadMsg") );
						recNew.Add<Boolean>( "bStdoutFormFeedCR", recOld.Get<Boolean>("bStdoutFormFeedCR") );
						recNew.Add<Boolean>( "bAdjustEan128Font", recOld.Get<Boolean>("bAdjustEan128Font") );
						recNew.Add<Boolean>( "bHitachiStyleFunc", recOld.Get<Boolean>("bHitachiStyleFunc") );
						recNew.Add<Boolean>( "bFXEWTR_J11Comp", recOld.Get<Boolean>("bFXEWTR_J11Comp") );
						recNew.Add<Boolean>( "bNecLF_J11Comp", recOld.Get<Boolean>("bNecLF_J11Comp") );
						recNew.Add<Boolean>( "bInhibitUnisysCoverPage", recOld.Get<Boolean>("bInhibitUnisysCoverPage") );
						recNew.Add<Boolean>( "bCheckPageEdge", recOld.Get<Boolean>("bCheckPageEdge") );
						recNew.Add<Boolean>( "bFullBitmapMode", recOld.Get<Boolean>("bFullBitmapMode") );
						recNew.Add<UInt32>( "substituteChar", recOld.Get<UInt32>("substituteChar") );
						recNew.Add<UInt32>( "kbMapSys", recOld.Get<UInt32>("kbMapSys") );
						recNew.Add<UInt32>( "paperSizeClipMode", recOld.Get<UInt32>("paperSizeClipMode") );
						recNew.Add<Boolean>( "bFujitsuGothicFunc", recOld.Get<Boolean>("bFujitsuGothicFunc") );
						recNew.Add<Boolean>( "bFujitsuVerticalFunc", recOld.Get<Boolean>("bFujitsuVerticalFunc") );
						recNew.Add<Boolean>( "bKeis78Table", recOld.Get<Boolean>("bKeis78Table") );
						recNew.Add<Boolean>( "bFxewtrCpiCtrl", recOld.Get<Boolean>("bFxewtrCpiCtrl") );

						RecSetAry.Add<PropDict>( recNew );
					}
				}
			}

			// 設定変更通知を送信する
			PropDict recRes = new PropDict();

			// The reply is always success with TicketId 0, whether or not anything was copied.
			recRes.Add<Boolean>( "bResult", true );						//エラーの無し
			recRes.Add<int>( "nDetail", 0 );			//エラーフラグ（0x00:エラーなし）
			recRes.Add<UInt32>( "TicketId", 0);

			result( recRes );
		}

		/// <summary>
		/// Does no work: props is not read, and the callback receives an empty PropDict with
		/// ServiceResult.OK at once.
		/// </summary>
		public void CancelResourceSetCopy(PropDict props, Action<PropDict, ServiceResult> callback)
		{
			callback( new PropDict(), ServiceResult.OK );
		}
	}
}
