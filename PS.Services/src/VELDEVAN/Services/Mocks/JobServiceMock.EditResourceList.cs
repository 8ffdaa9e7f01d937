/*
 * Edits one named entry in a named resource set. It works on the class's in-memory RecSetAry_* and
 * RecListAry_* collections for the resource kind picked by type, and reports the outcome through
 * the result callback. Each case first finds the set whose JobRecSetName equals select, then scans
 * that set's list for the entry named in list_src and, in most cases, for an entry already
 * carrying the name in list_dist. A fresh PropDict is built from list_dist, and for file-based
 * kinds also from the matched source entry. Depending on the kind and on bForce, that record is
 * appended, written over an existing entry, or dropped. The locals is_new and bForce, shared by
 * all cases, decide the bResult and nDetail handed to the callback just before the method returns.
 */
using System;

using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks {

	public partial class JobServiceMock : ServiceBase, IJobService {

		/// <summary>
		/// type picks the ResourceType case as an int, select names the resource set, list_src
		/// names the stored entry being edited, and list_dist carries the new name, comment and
		/// settings. The callback is called once at the very end on the caller's thread. Nothing
		/// here catches exceptions, so a throw from a cast or an Equals call means the callback is
		/// never reached. If type matches no case, no collection is touched and success is still
		/// reported, because is_new stays true.
		/// </summary>
		public void EditJobResourceList(int type, string select, PropDict list_src, PropDict list_dist, bool bForce, int clientID, Action<PropDict> result ) {
			//----------------
			PropDict add_list		= new PropDict();
			// Starts as an empty PropDict and is replaced by the stored entry whose JobRecListName
			// equals list_src's. The file-based kinds read their file name, and sometimes
			// JobTemplateName, from it, so the new record inherits the source entry's file rather
			// than anything in list_dist.
			PropDict Target_List	= new PropDict();

			// Cleared only when an entry already carries list_dist's name. The PDFPreflight and
			// InspectionLevel cases never clear it, so both always end with a success result.
			bool	is_new		= true;		// 新規作成 あるいは 編集対象
			int		rsCount		= 0;	// オープン済リソースセット数
			int		rsNum		= 0;	// オープン済リソースセットインデックス
			// Holds the position a write will go to: the clashing entry in most cases, or the
			// list_src entry for PDFPreflight. It starts at 0.
			int		lsNum		= 0;	// 編集対象リソースリストインデックス
			int		lsCount		= 0;	// リソースリスト数

			// Every case repeats the same two-level search. The outer loop runs over the sets
			// comparing JobRecSetName with select, so select must not be null because Equals is
			// called on it. The inner loop runs over that set's list comparing JobRecListName, and
			// each element must be a PropDict for the casts to succeed.
			switch( type ) {
			// PDFPreflight edits in place. It locates the list_src entry and overwrites it with a
			// record built entirely from list_dist. There is no clash check against list_dist's
			// name, and bForce plays no part.
			case (int)ResourceType.PDFPreflight:		// PDF/Xチェック
				rsCount = RecSetAry_PDFPreflight.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_PDFPreflight.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_PDFPreflight[i].Length;//リソースリスト数
						// Both loops break on the first match here. The later cases let their
						// inner loops run to the end instead.
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_PDFPreflight[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								//編集対象リソースリストインデックス保存
								lsNum = j;
								break;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				// Name, comment, creator and company all come from list_dist, so a PDFPreflight
				// edit can rename the entry in place.
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				add_list.Add("JobRecListCreator", list_dist.Get<string>("JobRecListCreator") );
				add_list.Add("JobRecListCompany", list_dist.Get<string>("JobRecListCompany") );
				// The edit time is stored twice: as an int produced by GetUnixTime and cast to 32
				// bits, and as DateTime.ToString text, whose format follows the current culture.
				Int32	unixTime = 0;
				DateTime Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				// Every preflight check and report flag is copied from list_dist. None of the old
				// entry's values survive the overwrite.
				add_list.Add("bDisable_AllFixes", list_dist.Get<bool>("bDisable_AllFixes") );
				add_list.Add("bLogChanges", list_dist.Get<bool>("bLogChanges") );
				add_list.Add("bReport_Font", list_dist.Get<bool>("bReport_Font") );
				add_list.Add("bReport_Photo", list_dist.Get<bool>("bReport_Photo") );
				add_list.Add("bReport_Color", list_dist.Get<bool>("bReport_Color") );
				add_list.Add("bReport_OPI", list_dist.Get<bool>("bReport_OPI") );
				add_list.Add("bReport_PageBox", list_dist.Get<bool>("bReport_PageBox") );
				add_list.Add("bReport_OutputIntent", list_dist.Get<bool>("bReport_OutputIntent") );
				add_list.Add("bEnable_ColorManagement", list_dist.Get<bool>("bEnable_ColorManagement") );
				add_list.Add("bCheck_DocFormat", list_dist.Get<bool>("bCheck_DocFormat") );
				add_list.Add("bCheck_DocCompress", list_dist.Get<bool>("bCheck_DocCompress") );
				add_list.Add("bCheck_DocInfo", list_dist.Get<bool>("bCheck_DocInfo") );
				add_list.Add("bCheck_Security", list_dist.Get<bool>("bCheck_Security") );
				add_list.Add("bCheck_PageBoxLayout", list_dist.Get<bool>("bCheck_PageBoxLayout") );
				add_list.Add("bCheck_PageSize", list_dist.Get<bool>("bCheck_PageSize") );
				add_list.Add("bCheck_PageInfo", list_dist.Get<bool>("bCheck_PageInfo") );
				add_list.Add("bCheck_PageZoom", list_dist.Get<bool>("bCheck_PageZoom") );
				add_list.Add("bCheck_ScreenColor", list_dist.Get<bool>("bCheck_ScreenColor") );
				add_list.Add("bCheck_ProcessColor", list_dist.Get<bool>("bCheck_ProcessColor") );
				add_list.Add("bCheck_SpotColor", list_dist.Get<bool>("bCheck_SpotColor") );
				add_list.Add("bCheck_MultiChannel", list_dist.Get<bool>("bCheck_MultiChannel") );
				add_list.Add("bCheck_ICCColor", list_dist.Get<bool>("bCheck_ICCColor") );
				add_list.Add("bCheck_ColorRemap", list_dist.Get<bool>("bCheck_ColorRemap") );
				add_list.Add("bCheck_SpotColorRemap", list_dist.Get<bool>("bCheck_SpotColorRemap") );
				add_list.Add("bCheck_RenderParam", list_dist.Get<bool>("bCheck_RenderParam") );
				add_list.Add("bCheck_Transparent", list_dist.Get<bool>("bCheck_Transparent") );
				add_list.Add("bCheck_FontType", list_dist.Get<bool>("bCheck_FontType") );
				add_list.Add("bCheck_FontName", list_dist.Get<bool>("bCheck_FontName") );
				add_list.Add("bCheck_FontStyle", list_dist.Get<bool>("bCheck_FontStyle") );
				add_list.Add("bCheck_EmbeddedFonts", list_dist.Get<bool>("bCheck_EmbeddedFonts") );
				add_list.Add("bCheck_Text", list_dist.Get<bool>("bCheck_Text") );
				add_list.Add("bCheck_LineArt", list_dist.Get<bool>("bCheck_LineArt") );
				add_list.Add("bCheck_ImagePos", list_dist.Get<bool>("bCheck_ImagePos") );
				add_list.Add("bCheck_ImageReso", list_dist.Get<bool>("bCheck_ImageReso") );
				add_list.Add("bCheck_ImageCompress", list_dist.Get<bool>("bCheck_ImageCompress") );
				add_list.Add("bCheck_OPI", list_dist.Get<bool>("bCheck_OPI") );
				add_list.Add("bCheck_Layers", list_dist.Get<bool>("bCheck_Layers") );
				add_list.Add("bCheck_Note", list_dist.Get<bool>("bCheck_Note") );
				add_list.Add("bCheck_Metadata", list_dist.Get<bool>("bCheck_Metadata") );
				add_list.Add("bCheck_PDFX", list_dist.Get<bool>("bCheck_PDFX") );
				add_list.Add("bCheck_PDFX_Color", list_dist.Get<bool>("bCheck_PDFX_Color") );
				add_list.Add("bCheck_ActionList", list_dist.Get<bool>("bCheck_ActionList") );
				//
				RecListAry_PDFPreflight[rsNum].Set(lsNum, add_list);
				break;
			// PageNumber and every case after it up to Pcl follow a copy-or-overwrite pattern. The
			// entry named by list_src becomes Target_List, and an entry named like list_dist, if
			// any, marks a clash.
			case (int)ResourceType.PageNumber:	// ページ番号
				rsCount = RecSetAry_PageNumber.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_PageNumber.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_PageNumber[i].Length;//リソースリスト数
						// This loop has no break, so when several entries share a name, the last
						// one wins for both Target_List and lsNum. Example: with entries [X, Y],
						// list_src X and list_dist Y give Target_List = X, is_new = false and
						// lsNum = 1.
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_PageNumber[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								// Keeps the source entry found by list_src's name for the
								// file-based cases below to read.
								Target_List = rl_rec_info_to_tmp;
							}
							// A match on list_dist's name means the target name is taken, and
							// lsNum records where a forced write will land. When list_src and
							// list_dist name the same entry, both checks hit it, so an edit that
							// keeps the name counts as a clash and needs bForce.
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				// unixTime and Now were declared in the PDFPreflight section, but C# scopes them
				// to the whole switch block, so this and later cases reassign them rather than
				// declare new ones.
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				// Every PageNumber setting, including the page range, start number, font, CMYK
				// colour values, position and offsets, is taken from list_dist rather than from
				// the stored source entry.
				add_list.Add("StartPage", list_dist.Get<int>("StartPage") );
				add_list.Add("EndPage", list_dist.Get<int>("EndPage") );
				add_list.Add("StartNumber", list_dist.Get<int>("StartNumber") );
				add_list.Add("IsAllPage", list_dist.Get<bool>("IsAllPage") );
				add_list.Add("PresetString", list_dist.Get<string>("PresetString") );
				add_list.Add("PostsetString", list_dist.Get<string>("PostsetString") );
				add_list.Add("FontName", list_dist.Get<string>("FontName") );
				add_list.Add("FontNameId", list_dist.Get<int>("FontNameId") );
				add_list.Add("FontSizeId", list_dist.Get<int>("FontSizeId") );
				add_list.Add("FontColorId", list_dist.Get<int>("FontColorId") );
				add_list.Add("FontColor_C", list_dist.Get<int>("FontColor_C") );
				add_list.Add("FontColor_M", list_dist.Get<int>("FontColor_M") );
				add_list.Add("FontColor_Y", list_dist.Get<int>("FontColor_Y") );
				add_list.Add("FontColor_K", list_dist.Get<int>("FontColor_K") );
				add_list.Add("BackTransId", list_dist.Get<int>("BackTransId") );
				add_list.Add("IsBackTrans", list_dist.Get<bool>("IsBackTrans") );
				add_list.Add("IsBackColor", list_dist.Get<bool>("IsBackColor") );
				add_list.Add("BackColorId", list_dist.Get<int>("BackColorId") );
				add_list.Add("BackColor_C", list_dist.Get<int>("BackColor_C") );
				add_list.Add("BackColor_M", list_dist.Get<int>("BackColor_M") );
				add_list.Add("BackColor_Y", list_dist.Get<int>("BackColor_Y") );
				add_list.Add("BackColor_K", list_dist.Get<int>("BackColor_K") );
				add_list.Add("PrintPos_Side1", list_dist.Get<int>("PrintPos_Side1") );
				add_list.Add("PrintPos_Side2", list_dist.Get<int>("PrintPos_Side2") );
				add_list.Add("PageOffset_X", list_dist.Get<int>("PageOffset_X") );
				add_list.Add("PageOffset_Y", list_dist.Get<int>("PageOffset_Y") );
				// A new name is appended to the end of the set's list, and the source entry is not
				// removed. Renaming X to Z in the list [X, Y] therefore yields [X, Y, Z].
				if( is_new ) {
					RecListAry_PageNumber[rsNum].Add(add_list);
				}
				// With bForce the clashing entry at lsNum is overwritten. When is_new is true,
				// the entry is only appended.
				if( !is_new && bForce ) {
					RecListAry_PageNumber[rsNum].Set(lsNum, add_list);
				}
				break;
			// CustomNote takes only the name and comment from list_dist. The note file name and
			// strRecData come from the source entry.
			case (int)ResourceType.CustomNote:	// 個別指定メモ
				rsCount = RecSetAry_CustomNote.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_CustomNote.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_CustomNote[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_CustomNote[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								Target_List = rl_rec_info_to_tmp;
							}
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				// Both values come from Target_List, so the new record points at the same file and
				// data as the list_src entry.
				add_list.Add("CustomNoteFileName", Target_List.Get<string>("CustomNoteFileName") );
				add_list.Add("strRecData", Target_List.Get<string>("strRecData") );
				// Outcomes for the list [X, Y] with list_src X: list_dist Z appends a copy;
				// list_dist Y with bForce replaces index 1; list_dist Y without bForce writes
				// nothing and leads to nDetail -16 below.
				if( is_new ) {
					RecListAry_CustomNote[rsNum].Add(add_list);
				}
				if( !is_new && bForce ) {
					RecListAry_CustomNote[rsNum].Set(lsNum, add_list);
				}
				break;
			// Note copies JobRecVersion and every on/off flag from list_dist, so the record is
			// rebuilt from the caller's data rather than from the source entry.
			case (int)ResourceType.Note:	// ノート
				rsCount = RecSetAry_Note.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_Note.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_Note[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_Note[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								Target_List = rl_rec_info_to_tmp;
							}
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				// JobRecVersion is taken from list_dist, not carried over from the stored entry.
				add_list.Add("JobRecVersion", list_dist.Get<string>("JobRecVersion") );
				add_list.Add("bJobName", list_dist.Get<bool>("bJobName") );
				add_list.Add("bLogicPrinterName", list_dist.Get<bool>("bLogicPrinterName") );
				add_list.Add("bJobTemplateName", list_dist.Get<bool>("bJobTemplateName") );
				add_list.Add("bColorMode", list_dist.Get<bool>("bColorMode") );
				add_list.Add("bPrinterMode", list_dist.Get<bool>("bPrinterMode") );
				add_list.Add("bRGB_InputProfile", list_dist.Get<bool>("bRGB_InputProfile") );
				add_list.Add("bRGB_ColorCorrect", list_dist.Get<bool>("bRGB_ColorCorrect") );
				add_list.Add("bRGB_GammaCorrect", list_dist.Get<bool>("bRGB_GammaCorrect") );
				add_list.Add("bRGB_WhitePoint", list_dist.Get<bool>("bRGB_WhitePoint") );
				add_list.Add("bOutputProfile", list_dist.Get<bool>("bOutputProfile") );
				add_list.Add("bRGB_OutputIntent", list_dist.Get<bool>("bRGB_OutputIntent") );
				add_list.Add("bsRGB_CombineSplitImages", list_dist.Get<bool>("bsRGB_CombineSplitImages") );
				add_list.Add("bsRGB_Brightness", list_dist.Get<bool>("bsRGB_Brightness") );
				add_list.Add("bsRGB_Contrast", list_dist.Get<bool>("bsRGB_Contrast") );
				add_list.Add("bsRGB_Saturation", list_dist.Get<bool>("bsRGB_Saturation") );
				add_list.Add("bsRGB_AutoWhiteBalance", list_dist.Get<bool>("bsRGB_AutoWhiteBalance") );
				add_list.Add("bsRGB_FleshColor", list_dist.Get<bool>("bsRGB_FleshColor") );
				add_list.Add("bCMYK_DevLinkProfile", list_dist.Get<bool>("bCMYK_DevLinkProfile") );
				add_list.Add("bCMYK_Simulation", list_dist.Get<bool>("bCMYK_Simulation") );
				add_list.Add("bPDFX_OutputIntent", list_dist.Get<bool>("bPDFX_OutputIntent") );
				add_list.Add("bSpotColor_CorrectProfile", list_dist.Get<bool>("bSpotColor_CorrectProfile") );
				add_list.Add("bSpotColor_CorrectIntent", list_dist.Get<bool>("bSpotColor_CorrectIntent") );
				add_list.Add("bUserAdjust_Photo", list_dist.Get<bool>("bUserAdjust_Photo") );
				add_list.Add("bUserAdjust_Text", list_dist.Get<bool>("bUserAdjust_Text") );
				add_list.Add("bSpotColor_CorrectComposite", list_dist.Get<bool>("bSpotColor_CorrectComposite") );
				add_list.Add("bSmoothing", list_dist.Get<bool>("bSmoothing") );
				add_list.Add("bScreeningType", list_dist.Get<bool>("bScreeningType") );
				add_list.Add("bCalibration", list_dist.Get<bool>("bCalibration") );
				add_list.Add("b2ColorPrintSim", list_dist.Get<bool>("b2ColorPrintSim") );
				add_list.Add("bImageEnhance", list_dist.Get<bool>("bImageEnhance") );
				add_list.Add("bWhiteCharEmphasis", list_dist.Get<bool>("bWhiteCharEmphasis") );
				add_list.Add("bAutoTrapping", list_dist.Get<bool>("bAutoTrapping") );
				add_list.Add("bBrightnessAdjust", list_dist.Get<bool>("bBrightnessAdjust") );
				add_list.Add("bSharpnessAdjust", list_dist.Get<bool>("bSharpnessAdjust") );
				add_list.Add("bPostRIPColor_CorrectMode", list_dist.Get<bool>("bPostRIPColor_CorrectMode") );
				add_list.Add("bTonerQuantity_Adjust", list_dist.Get<bool>("bTonerQuantity_Adjust") );
				add_list.Add("bColorReplace", list_dist.Get<bool>("bColorReplace") );
				add_list.Add("bImageQuality", list_dist.Get<bool>("bImageQuality") );
				add_list.Add("bAdjustStroke", list_dist.Get<bool>("bAdjustStroke") );
				add_list.Add("bGradation", list_dist.Get<bool>("bGradation") );
				add_list.Add("bIgnoreTrapping", list_dist.Get<bool>("bIgnoreTrapping") );
				add_list.Add("bComposite_Overprint", list_dist.Get<bool>("bComposite_Overprint") );
				add_list.Add("bImageScreen", list_dist.Get<bool>("bImageScreen") );
				add_list.Add("bImageCalib", list_dist.Get<bool>("bImageCalib") );
				add_list.Add("bCharScreen", list_dist.Get<bool>("bCharScreen") );
				add_list.Add("bCharCalib", list_dist.Get<bool>("bCharCalib") );
				add_list.Add("bDensityAdjust_Photo", list_dist.Get<bool>("bDensityAdjust_Photo") );
				add_list.Add("bDensityAdjust_Text", list_dist.Get<bool>("bDensityAdjust_Text") );
				add_list.Add("bSpotColor_Transparency", list_dist.Get<bool>("bSpotColor_Transparency") );
				add_list.Add("bOverPrint_K", list_dist.Get<bool>("bOverPrint_K") );
				add_list.Add("bDetectColor", list_dist.Get<bool>("bDetectColor") );
				add_list.Add("bPrintJPEG_EPS", list_dist.Get<bool>("bPrintJPEG_EPS") );
				add_list.Add("bPDF_Preflight", list_dist.Get<bool>("bPDF_Preflight") );
				add_list.Add("bSpotColor_ApplyCMYK", list_dist.Get<bool>("bSpotColor_ApplyCMYK") );
				add_list.Add("bAdvancPGS1297SGPloss", list_dist.Get<bool>("bAdvancPGS1297SGPloss") );
				add_list.Add("bNoiseReduction", list_dist.Get<bool>("bNoiseReduction") );
				// Same append or forced-overwrite choice as PageNumber. When a clash exists and
				// bForce is false, the list is left untouched.
				if( is_new ) {
					RecListAry_Note[rsNum].Add(add_list);
				}
				if( !is_new && bForce ) {
					RecListAry_Note[rsNum].Set(lsNum, add_list);
				}
				break;
			// ColorPatch keeps the source entry's patch file and takes only the name and comment
			// from list_dist.
			case (int)ResourceType.ColorPatch:	// カラーパッチ
				rsCount = RecSetAry_ColorPatch.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_ColorPatch.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_ColorPatch[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_ColorPatch[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								Target_List = rl_rec_info_to_tmp;
							}
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				// Read from Target_List, the entry found by list_src's name, so the renamed or
				// copied patch keeps its file.
				add_list.Add("ColorPatchFileName", Target_List.Get<string>("ColorPatchFileName") );
				if( is_new ) {
					RecListAry_ColorPatch[rsNum].Add(add_list);
				}
				if( !is_new && bForce ) {
					RecListAry_ColorPatch[rsNum].Set(lsNum, add_list);
				}
				break;
			// Watermark, Form and SpecialToner each store a file name plus JobTemplateName, and
			// both are copied from the source entry.
			case (int)ResourceType.Watermark:		// 透かし
				rsCount = RecSetAry_Watermark.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_Watermark.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_Watermark[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_Watermark[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								Target_List = rl_rec_info_to_tmp;
							}
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				// The file and template stay those of the list_src entry even when list_dist names
				// a different entry.
				add_list.Add("WatermarkFileName", Target_List.Get<string>("WatermarkFileName") );
				add_list.Add("JobTemplateName", Target_List.Get<string>("JobTemplateName") );
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				// When the target name is new, the record is added as a copy and the source
				// watermark entry remains.
				if( is_new ) {
					RecListAry_Watermark[rsNum].Add(add_list);
				}
				if( !is_new && bForce ) {
					RecListAry_Watermark[rsNum].Set(lsNum, add_list);
				}
				break;
			// Form mirrors Watermark. Only the file key differs, and the file and template come
			// from the source entry.
			case (int)ResourceType.Form:		// フォーム
				rsCount = RecSetAry_Form.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_Form.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_Form[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_Form[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								Target_List = rl_rec_info_to_tmp;
							}
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				// Copied from Target_List, so a form saved under a new name still refers to the
				// source entry's file.
				add_list.Add("FormFileName", Target_List.Get<string>("FormFileName") );
				add_list.Add("JobTemplateName", Target_List.Get<string>("JobTemplateName") );
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				if( is_new ) {
					RecListAry_Form[rsNum].Add(add_list);
				}
				if( !is_new && bForce ) {
					RecListAry_Form[rsNum].Set(lsNum, add_list);
				}
				break;
			// SpecialToner mirrors Watermark and Form, with its own file key.
			case (int)ResourceType.SpecialToner:		// 特定Markトナー
				rsCount = RecSetAry_SpecialToner.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_SpecialToner.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_SpecialToner[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_SpecialToner[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								Target_List = rl_rec_info_to_tmp;
							}
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				// The toner file and template come from the entry matched by list_src's name.
				add_list.Add("SpecialTonerFileName", Target_List.Get<string>("SpecialTonerFileName") );
				add_list.Add("JobTemplateName", Target_List.Get<string>("JobTemplateName") );
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				if( is_new ) {
					RecListAry_SpecialToner[rsNum].Add(add_list);
				}
				if( !is_new && bForce ) {
					RecListAry_SpecialToner[rsNum].Set(lsNum, add_list);
				}
				break;
			// UserRegistmark carries a file name but no JobTemplateName. Everything else follows
			// the same copy-or-overwrite rule.
			case (int)ResourceType.UserRegistmark:		// 個別定義マーク
				rsCount = RecSetAry_UserRegistmark.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_UserRegistmark.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_UserRegistmark[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_UserRegistmark[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								Target_List = rl_rec_info_to_tmp;
							}
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				// The mark file is inherited from the source entry.
				add_list.Add("UserRegistmarkFileName", Target_List.Get<string>("UserRegistmarkFileName") );
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				if( is_new ) {
					RecListAry_UserRegistmark[rsNum].Add(add_list);
				}
				if( !is_new && bForce ) {
					RecListAry_UserRegistmark[rsNum].Set(lsNum, add_list);
				}
				break;
			// Ipds copies the version, resolution, maintenance flag, forced layout flags,
			// post-processing unit, and the barcode, colour, tray and stacker tables from
			// list_dist.
			case (int)ResourceType.Ipds:	// IPDS
				rsCount = RecSetAry_Ipds.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_Ipds.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_Ipds[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_Ipds[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								Target_List = rl_rec_info_to_tmp;
							}
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				add_list.Add("JobRecVersion", list_dist.Get<string>("JobRecVersion") );

				// Resolution and PostProcessingUnit are read with Get<uint>, unlike the int fields
				// of PageNumber.
				add_list.Add("Resolution", list_dist.Get<uint>("Resolution") );
				add_list.Add("IsMaintenance", list_dist.Get<bool>("IsMaintenance") );
				// The four table-valued keys are read with Get<PropArray> and stored under the
				// same names in the new record.
				add_list.Add("BarcodeInfo", list_dist.Get<PropArray>("BarcodeInfo") );
				add_list.Add("ColorInfo", list_dist.Get<PropArray>("ColorInfo") );
				add_list.Add("ForceLandscape", list_dist.Get<bool>("ForceLandscape") );
				add_list.Add("Force2up", list_dist.Get<bool>("Force2up") );
				add_list.Add("ForceSimplex", list_dist.Get<bool>("ForceSimplex") );
				add_list.Add("PostProcessingUnit", list_dist.Get<uint>("PostProcessingUnit") );
				add_list.Add("TrayInfo", list_dist.Get<PropArray>("TrayInfo") );
				add_list.Add("StackerInfo", list_dist.Get<PropArray>("StackerInfo") );
				// A clash with bForce false leaves the Ipds list unchanged, and the result below
				// reports -16.
				if( is_new ) {
					RecListAry_Ipds[rsNum].Add(add_list);
				}
				if( !is_new && bForce ) {
					RecListAry_Ipds[rsNum].Set(lsNum, add_list);
				}
				break;
			// AFPDS stores the same keys as Ipds except Force2up and ForceSimplex.
			case (int)ResourceType.AFPDS:	// AFPDS
				rsCount = RecSetAry_AFPDS.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_AFPDS.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_AFPDS[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_AFPDS[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								Target_List = rl_rec_info_to_tmp;
							}
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				add_list.Add("JobRecVersion", list_dist.Get<string>("JobRecVersion") );

				// Resolution and PostProcessingUnit are again read as uint, and the table values
				// as PropArray.
				add_list.Add("Resolution", list_dist.Get<uint>("Resolution") );
				add_list.Add("IsMaintenance", list_dist.Get<bool>("IsMaintenance") );
				add_list.Add("BarcodeInfo", list_dist.Get<PropArray>("BarcodeInfo") );
				add_list.Add("ColorInfo", list_dist.Get<PropArray>("ColorInfo") );
				add_list.Add("ForceLandscape", list_dist.Get<bool>("ForceLandscape") );
				add_list.Add("PostProcessingUnit", list_dist.Get<uint>("PostProcessingUnit") );
				add_list.Add("TrayInfo", list_dist.Get<PropArray>("TrayInfo") );
				add_list.Add("StackerInfo", list_dist.Get<PropArray>("StackerInfo") );
				if( is_new ) {
					RecListAry_AFPDS[rsNum].Add(add_list);
				}
				if( !is_new && bForce ) {
					RecListAry_AFPDS[rsNum].Set(lsNum, add_list);
				}
				break;
			// Besides the name, comment and timestamps, Pcl keeps only JobRecVersion and the
			// MediaOptInfo table.
			case (int)ResourceType.Pcl:	// PCLXL
				rsCount = RecSetAry_Pcl.Length;
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_Pcl.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						//リソースセットインデックス保存
						rsNum = i;
						lsCount = RecListAry_Pcl[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_Pcl[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								Target_List = rl_rec_info_to_tmp;
							}
							if( list_dist.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								is_new = false;
								//編集対象リソースリストインデックス保存
								lsNum = j;
							}
						}
						break;
					}
				}
				//データ作成
				add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
				add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
				unixTime = 0;
				Now = DateTime.Now;
				unixTime = (int)GetUnixTime(Now);
				add_list.Add("JobRecListDateTimeValue", unixTime );
				add_list.Add("JobRecListDateTime", Now.ToString() );
				add_list.Add("JobRecVersion", list_dist.Get<string>("JobRecVersion") );
				// MediaOptInfo is the only Pcl setting and comes from list_dist.
				add_list.Add("MediaOptInfo", list_dist.Get<PropArray>("MediaOptInfo") );
				if( is_new ) {
					RecListAry_Pcl[rsNum].Add(add_list);
				}
				if( !is_new && bForce ) {
					RecListAry_Pcl[rsNum].Set(lsNum, add_list);
				}
				break;
			// InspectionLevel rewrites in place. The list_src entry is replaced under list_dist's
			// name, with no clash check, no append and no use of bForce.
			case (int)ResourceType.InspectionLevel:	// 検品レベル
				rsCount = RecSetAry_InspectionLevel.Length;
				// The outer loop does not break after a match, so every set whose name equals
				// select is searched. rsNum is never assigned in this case.
				for( int i=0; i<rsCount; i++ ) {
					PropDict rec_info_to_tmp = (PropDict)(RecSetAry_InspectionLevel.item[i]);
					if( select.Equals(rec_info_to_tmp.Get<string>("JobRecSetName")) ) {		//編集対象を特定
						lsCount = RecListAry_InspectionLevel[i].Length;//リソースリスト数
						for( int j=0; j<lsCount; j++ ) {
							PropDict rl_rec_info_to_tmp = (PropDict)(RecListAry_InspectionLevel[i].item[j]);
							if( list_src.Get<string>("JobRecListName").Equals(rl_rec_info_to_tmp.Get<string>("JobRecListName")) ) { //編集対象を特定
								// The set name stored in the record is fixed to SYSTEM_DEFAULT
								// regardless of select. Unlike the other cases, the record gets
								// only the numeric timestamp and no JobRecListDateTime text.
								add_list.Add("JobRecSetName", "SYSTEM_DEFAULT" );
								add_list.Add("JobRecListName", list_dist.Get<string>("JobRecListName") );
								add_list.Add("JobRecListComment", list_dist.Get<string>("JobRecListComment") );
								Now = DateTime.Now;
								unixTime = (int)GetUnixTime(Now);
								add_list.Add("JobRecListDateTimeValue", unixTime );
								// Counts, the level, both threshold tables, the DetectLevel
								// dictionary and the DogEarCheck flag all come from list_dist.
								add_list.Add("SizeNum", list_dist.Get<int>("SizeNum") );
								add_list.Add("ColorNum", list_dist.Get<int>("ColorNum") );
								add_list.Add("InspectionLevel", list_dist.Get<int>("InspectionLevel") );
								add_list.Add("SizeThreshold", list_dist.Get<PropArray>("SizeThreshold") );
								add_list.Add("ColorThreshold", list_dist.Get<PropArray>("ColorThreshold") );
								add_list.Add("DetectLevel", list_dist.Get<PropDict>("DetectLevel") );
								add_list.Add("DogEarCheck", list_dist.Get<bool>("DogEarCheck") );
								//
								RecSetAry_InspectionLevel.Set(i, add_list);	// レコードセットが１つであることが前提
								// The same add_list object is passed to Set for both the set array
								// at i and the list at (i, j), so both slots are filled from one
								// record.
								RecListAry_InspectionLevel[i].Set(j, add_list);
								break;
							}
						}
					}
				}
				// is_new is still true at this point, so this case always ends with bResult true
				// and nDetail 0.
				break;
			}

			// bRes is the method's only output. bResult and nDetail travel back through the
			// callback, not through a return value.
			PropDict bRes = new PropDict();
			// Success whenever no clash was found or the caller forced the write. In the forced
			// case, the Set calls above have already replaced the clashing entry.
			if( is_new || bForce ) {
				bRes.Add("bResult", true);
				bRes.Add("nDetail", 0);
			} else {
				bRes.Add("bResult", false);
				// -16 marks a name clash with bForce false, and the list has been left unchanged.
				// Example: the list [X, Y] with list_dist Y and bForce false gives bResult false
				// and nDetail -16.
				bRes.Add("nDetail", -16);
			}
			//----------------

			result(bRes);
			// The callback has already run by the time control returns to the caller.
			return;
		}
	}
}
