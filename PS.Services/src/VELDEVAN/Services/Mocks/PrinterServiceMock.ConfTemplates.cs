/*
 * Supplies fixed, in-process replies for chart-print, print-template and adjustment requests, each
 * answering synchronously through the caller's callback with an OK result or a zero nDetail. The
 * template requests share the PrintTempelete list. GetPrinterConfTemplateList fills it with five
 * generated entries when it is null or empty. SetPrinterConfTemplate and CopyPrinterConfTemplate
 * append to or edit that list, and GetPrinterConfTemplate looks an entry up by RscName.
 * CreateTemplateDict builds the full nested template dictionary returned by both template getters,
 * taking HeadGap and RuleAdj from the matching list entry when a name is given. The two
 * chart-print requests also dispatch a server event after their callback returns.
 */
using System;
using PrintService = VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
	/// <summary>
	/// プリントサーバーモック
	/// </summary>
	public partial class PrinterServiceMock : ServiceBase, IPrinterService
	{
		/// <summary>
		/// チャートPrint終了要求
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void ChartPrintEndReq( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropDict, PrintService.ServiceResult> callback)
		{
			// The reply is always an empty dictionary, and props is not read.
			PrintService.PropDict res_data = new PrintService.PropDict();

			// The callback runs synchronously before the event below is dispatched, so a
			// ChartPrintEndResponse handler sees the callback's side effects already applied.
			callback(res_data, PrintService.ServiceResult.OK);

			// Mockで空のイベントを返す
			var evt = new PrintService.ServerEvent()
			{
				type = "ChartPrintEndResponse",
				args = new PrintService.PropDict(),
			};
			// The event goes through the ServiceLocator event hub with an empty args dictionary,
			// so listeners get no payload keys.
			ServiceLocator.Event.DispatchEvent(evt);
		}

		/// <summary>
		/// チャートPrintキャンセル
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void ChartPrintCancelReq( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropDict, PrintService.ServiceResult> callback)
		{
			// This has the same shape as ChartPrintEndReq: an empty reply, with props unused.
			PrintService.PropDict res_data = new PrintService.PropDict();

			// The callback runs first and the ChartPrintCancelResponse event follows, the same
			// order as the end request.
			callback(res_data, PrintService.ServiceResult.OK);

			// Mockで空のイベントを返す
			var evt = new PrintService.ServerEvent()
			{
				type = "ChartPrintCancelResponse",
				args = new PrintService.PropDict(),
			};
			ServiceLocator.Event.DispatchEvent(evt);
		}

		/// <summary>
		/// プリント情報リストの取得
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void GetPrinterConfTemplateList( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropArray, PrintService.ServiceResult> callback)
		{
			// テンプレートデータがない場合
			if (this.PrintTempelete == null || this.PrintTempelete.Length <= 0)
			{
				// The list is built lazily, only when it is absent or empty, so entries added
				// later by Set or Copy survive further calls to this method.
				this.PrintTempelete = new PrintService.PropArray();

				// Five entries are created, indexed 0 to 4, and the values below are derived from
				// the index.
				for (int index = 0; index < 5; index++)
				{
					PrintService.PropDict tmpDict = new PrintService.PropDict();

					// 登録条件をDictionaryに格納していく
					tmpDict.Add("RscName", "Template_" + index);							// 登録条件（テンプレート名）
					tmpDict.Add("Comment", "This is comment " + index);						// 登録条件（コメント）
					// CreateTime is stamped when the list is generated, so all five entries carry
					// nearly the same time and it does not change on later calls.
					tmpDict.Add("CreateTime", DateTime.Now);								// 登録条件（作成日時）
					// isSpeed and isPaper alternate and are always opposite. Index 0 gives isSpeed
					// false and isPaper true; index 3 gives isSpeed true and isPaper false.
					tmpDict.Add("isSpeed", (index % 2 == 0) ? false : true);				// 登録条件（速度依存補正）
					tmpDict.Add("isPaper", (index % 2 == 1) ? false : true);				// 登録条件（紙依存補正）
					// printSpeed is 10 × index, giving 0, 10, 20, 30 and 40 across the five
					// entries.
					tmpDict.Add("printSpeed", 10 * index);									// 登録条件（印刷速度）
					tmpDict.Add("rscsetName", "rscsetName" + index);						// 登録条件（ヘッドオーバーラップ名）
					tmpDict.Add("mediaName", "mediaName" + index);                          // 登録条件（新紙情報名）
					// Every generated entry starts with HeadGap 2, the same value
					// CreateTemplateDict uses for the default template.
					tmpDict.Add("HeadGap", 2);                                              // ヘッドオーバーラップ位置補正値[m]
                    PrintService.PropDict ruleAdj =  new PrintService.PropDict();           // ヘッド調整パラメータ
                    // CreateAdjustLineData fills the dictionary passed to it; a separate instance
                    // is created for each entry.
                    CreateAdjustLineData(ruleAdj);
                    tmpDict.Add("RuleAdj", ruleAdj);                                        // ヘッド調整パラメータ_登録条件

					// Entries keep insertion order. Lookups elsewhere scan from the front and stop
					// at the first RscName match.
					PrintTempelete.Add(tmpDict); // プリント情報データを格納
				}
			}
			// The list field itself is passed to the callback rather than a copy made here.
			callback(this.PrintTempelete, PrintService.ServiceResult.OK);
		}

		/// <summary>
		/// プリントデフォルトテンプレートの取得
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void GetPrinterConfTemplateDefault( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropDict, PrintService.ServiceResult> callback)
		{
			// Passing null to CreateTemplateDict skips the list lookup and uses the default
			// HeadGap with a freshly filled RuleAdj. props is ignored.
			PrintService.PropDict resData = new PrintService.PropDict();

			// Print情報テンプレートを作成
			resData.Add("Template", this.CreateTemplateDict(null));
			 
			// The reply holds a single Template key containing the nested dictionary.
			callback(resData, PrintService.ServiceResult.OK);
		}

		/// <summary>
		/// プリントテンプレートの取得
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void GetPrinterConfTemplate( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropDict, PrintService.ServiceResult> callback)
		{
			// Unlike the default getter, this reads RscName from props and uses it to pull HeadGap
			// and RuleAdj from the matching list entry.
			PrintService.PropDict resData = new PrintService.PropDict();

			// Print情報テンプレートを作成
			resData.Add("Template", this.CreateTemplateDict(props.Get<string>("RscName")));

			// If no list entry has that RscName, a Template still comes back. Its Head.HeadGap
			// dictionary is empty and Head.RuleAdj is a new empty dictionary.
			callback(resData, PrintService.ServiceResult.OK);
		}


		/// <summary>
		/// プリントテンプレートの設定
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void SetPrinterConfTemplate( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropDict, PrintService.ServiceResult> callback)
		{
			// res_data is filled only on the new-template branch, so after an overwrite the
			// callback receives it empty.
			PrintService.PropDict res_data = new PrintService.PropDict();

			// An OriginName equal to "" takes the new-template branch and registers under RscName.
			// Any other value overwrites the stored entry whose RscName matches.
			if (props.Get<string>("OriginName") == "")
			{       // 新規登録の場合。

				// 登録条件をDictionaryに格納していく
				res_data.Add("RscName", props.Get<string>("RscName"));	        // 登録条件（テンプレート名）
				// Apart from the name, HeadGap and RuleAdj, the new entry gets fixed values rather
				// than anything from props.
				res_data.Add("Comment", "new");					                // 登録条件（コメント）
				res_data.Add("CreateTime", DateTime.Now);		                // 登録条件（作成日時）
				res_data.Add("isSpeed", true);					                // 登録条件（速度依存補正）
				res_data.Add("isPaper", true);					                // 登録条件（紙依存補正）
				res_data.Add("printSpeed", 10);				                    // 登録条件（印刷速度）
				res_data.Add("rscsetName", "new");				                // 登録条件（ヘッドオーバーラップ名）
				res_data.Add("mediaName", "new");					            // 登録条件（新紙情報名）
				// This reads the nested path Template → Head → HeadGap → headgap_status, the
				// layout CreateTemplateDict produces. A template fetched with
				// GetPrinterConfTemplate can therefore be passed straight back.
				int headGap = props.Get<PrintService.PropDict>("Template").Get<PrintService.PropDict>("Head").Get<PrintService.PropDict>("HeadGap").Get<int>("headgap_status");
				res_data.Add("HeadGap", headGap);
				// RuleAdj is taken from Template → Head → RuleAdj, again following
				// CreateTemplateDict's layout.
				PrintService.PropDict ruleAdj = props.Get<PrintService.PropDict>("Template").Get<PrintService.PropDict>("Head").Get<PrintService.PropDict>("RuleAdj");
				res_data.Add("RuleAdj", ruleAdj);		// ヘッド調整パラメータ_登録条件
				// The entry is appended without checking for an existing RscName. A repeated name
				// yields two entries, and lookups find the earlier one first.
				PrintTempelete.Add(res_data);		// Print情報データを格納
			}
			else
			{
				// 上書き保存の場合

				// 上書きテンプレートを探す
				for (int index = 0; index < PrintTempelete.Length; index++)
				{
					// Entries are read by position from the underlying item array and cast to
					// PropDict.
					PrintService.PropDict tmp_props = (PrintService.PropDict)PrintTempelete.item[index];

					// テンプレートが見つかったら、上書き保存する
					if (tmp_props.Get<string>("RscName") == props.Get<string>("RscName"))
					{
						// ヘッドオーバーラップ位置補正値を上書きする
						{
							// On overwrite only HeadGap is rewritten; RuleAdj and the other stored
							// fields keep their values.
							int headGap = props.Get<PrintService.PropDict>("Template").Get<PrintService.PropDict>("Head").Get<PrintService.PropDict>("HeadGap").Get<int>("headgap_status");
							tmp_props.Set("HeadGap", headGap); // ヘッドオーバーラップ位置補正値

							// The entry is written back into the same slot of the item array.
							PrintTempelete.item.SetValue(tmp_props, index);
						}
						// The loop stops at the first match. If nothing matches, the list is left
						// unchanged and the callback still reports OK.
						break;
					}
				}
			}
			callback(res_data, PrintService.ServiceResult.OK);
		}

		/// <summary>
		/// プリントテンプレートのコピー
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void CopyPrinterConfTemplate( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropDict, PrintService.ServiceResult> callback)
		{
			// res_data serves both as the reply and, when the source is found, as the new list
			// entry.
			PrintService.PropDict res_data = new PrintService.PropDict();

			for (int index = 0; index < PrintTempelete.Length; index++)
			{
				PrintService.PropDict tmpDict = (PrintService.PropDict)PrintTempelete.item[index];

				// The source is looked up by RscNameFrom, and the copy is stored under RscName.
				if (tmpDict.Get<string>("RscName") == props.Get<string>("RscNameFrom"))
				{
					res_data.Add("RscName", props.Get<string>("RscName"));            // 登録条件（テンプレート名）
					res_data.Add("Comment", tmpDict.Get<string>("Comment"));          // 登録条件（コメント）
					// CreateTime is re-stamped for the copy; every other field is read from the
					// source entry.
					res_data.Add("CreateTime", DateTime.Now);                         // 登録条件（作成日時）

					res_data.Add("isSpeed", tmpDict.Get<bool>("isSpeed"));            // 登録条件（速度依存補正）
					res_data.Add("isPaper", tmpDict.Get<bool>("isPaper"));            // 登録条件（紙依存補正）
					res_data.Add("printSpeed", tmpDict.Get<int>("printSpeed"));       // 登録条件（印刷速度）
					res_data.Add("rscsetName", tmpDict.Get<string>("rscsetName"));    // 登録条件（ヘッドオーバーラップ名）
					res_data.Add("mediaName", tmpDict.Get<string>("mediaName"));      // 登録条件（新紙情報名）
					res_data.Add("HeadGap", tmpDict.Get<int>("HeadGap"));              // ヘッドオーバーラップ位置補正値
					res_data.Add("RuleAdj", tmpDict.Get<PrintService.PropDict>("RuleAdj"));  // ヘッド調整パラメータ_登録条件
					// The break that follows at once keeps the loop from iterating onto the entry
					// it just added.
					PrintTempelete.Add(res_data);							 		  // プリント情報データを格納

					break;
				}
			}

			// With no source match, res_data stays empty, nothing is added and OK is still
			// returned.
			callback(res_data, PrintService.ServiceResult.OK);
		}

		/// <summary>
		/// カレントテンプレート名の取得です
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void GetCurrentPrinterConfTemplateName( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropDict, PrintService.ServiceResult> callback)
		{
			PrintService.PropDict resData = new PrintService.PropDict();

			// This always returns the fixed name MockTemplateName, regardless of
			// SetCurrentPrinterConfTemplateName or the list contents.
			resData.Add("CurRscName", "MockTemplateName");

			callback(resData, PrintService.ServiceResult.OK);
		}

		/// <summary>
		/// カレントテンプレート名の設定です
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void SetCurrentPrinterConfTemplateName( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropDict, PrintService.ServiceResult> callback)
		{
			// The name in props is not stored, so a later GetCurrentPrinterConfTemplateName still
			// returns the fixed name.
			PrintService.PropDict resData = new PrintService.PropDict();

			callback(resData, PrintService.ServiceResult.OK);
		}

		/// <summary>
		/// 非均一補正テーブル再作成
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void UpdateUnevenAdjustLut( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropDict, PrintService.ServiceResult> callback)
		{
			// The reply is empty with OK; no table is built and props is not read.
			PrintService.PropDict resData = new PrintService.PropDict();

			callback(resData, PrintService.ServiceResult.OK);
		}

		/// <summary>
		/// フチなし検出レベル変更
		/// </summary>
		/// <param name="props"></param>
		/// <param name="callback"></param>
		public void UpdateFtnDetect( // #mock#
			PrintService.PropDict props,
			Action<PrintService.PropDict, PrintService.ServiceResult> callback)
		{
			// This gives the same empty OK reply as UpdateUnevenAdjustLut.
			PrintService.PropDict resData = new PrintService.PropDict();

			callback(resData, PrintService.ServiceResult.OK);
		}

		/// <summary>
		/// OCHIRAXプリント情報テンプレートのExport要求
		/// struct PrintReq_ExportPrinterConfTemplate
		/// 戻り値あり
		/// </summary>
		/// <param name="props"></param>
		/// <param name="result"></param>
		public void ExportPrinterConfTemplate(PrintService.PropDict props, Action<PrintService.PropDict> result)
		{
			// Export, import and delete use a single-argument callback with no ServiceResult. Each
			// reply carries only nDetail set to 0.
			PrintService.PropDict resData = new PrintService.PropDict();

			resData.Add<int>("nDetail", 0);

			result(resData);
		}

		/// <summary>
		/// OCHIRAXプリント情報テンプレートのImport要求
		/// struct PrintReq_ImportPrinterConfTemplate
		/// 戻り値あり
		/// </summary>
		/// <param name="props"></param>
		/// <param name="result"></param>
		public void ImportPrinterConfTemplate(PrintService.PropDict props, Action<PrintService.PropDict> result)
		{
			// Nothing is read from props, so an import leaves the shared template list unchanged.
			PrintService.PropDict resData = new PrintService.PropDict();

			resData.Add<int>("nDetail", 0);

			result(resData);
		}

		/// <summary>
		/// プリント情報テンプレートの削除要求
		/// </summary>
		/// <param name="props"></param>
		/// <param name="result"></param>
		public void DeletePrinterConfTemplate(PrintService.PropDict props, Action<PrintService.PropDict> result)
		{
			// Nothing is removed from the shared template list, so entries stay visible to
			// GetPrinterConfTemplateList.
			PrintService.PropDict resData = new PrintService.PropDict();

			resData.Add<int>("nDetail", 0);

			result(resData);
		}

		/// <summary>
		/// プリント情報テンプレートの作成
		/// </summary>
		/// <param name="templateName"></param>
		/// <returns></returns>
		private PrintService.PropDict CreateTemplateDict(string templateName)
		{
			// A fresh nested dictionary is built on every call, with top-level keys Print, Head,
			// Dryer, Trans, Body, Speed and Paper. Only the Head section depends on templateName
			// and the shared list.
			PrintService.PropDict resData = new PrintService.PropDict();

			// Print情報テンプレート
			PrintService.PropDict printProps = new PrintService.PropDict();

			// 位置調整
			PrintService.PropDict posAdjProps = new PrintService.PropDict();
			// Positions for sides A and B are stored as int values.
			posAdjProps.Add("AHorizontal", 300);
			posAdjProps.Add("AVertical", 400);
			posAdjProps.Add("BHorizontal", 500);
			posAdjProps.Add("BVertical", 600);
			printProps.Add("PosAdj", posAdjProps);

			// 予備ビーム変動
			PrintService.PropDict rsvVmtProps = new PrintService.PropDict();
			rsvVmtProps.Add("IsLineDrop", true);        // ライン抜け検知の有効無効,TRUE:有効
			rsvVmtProps.Add("LdPageNum", (uint)1);      // LD抜きが連続検知した場合の出力ページ枚数で、LdPageNum[ペ-ジ数]=検出回数+1である。
			rsvVmtProps.Add("LdLineNum", (uint)2);      // LD抜き数
			rsvVmtProps.Add("IsStarDrop", true);        // ジェット停止完他あり無効,TRUE:有効
			rsvVmtProps.Add("SdInkEmisionNum", (uint)3);    // 吐出回数
			printProps.Add("RsvVmt", rsvVmtProps);		// 予備ビーム変動

			// マージン
			PrintService.PropDict marginProps = new PrintService.PropDict();
			// Margins are added as uint, while PosAdj and Offset hold int values, so the element
			// type differs between sections.
			marginProps.Add("Left", (uint)100);
			marginProps.Add("Right", (uint)110);
			printProps.Add("Margin", marginProps);

			// 中心線のズレ補正[m]
			PrintService.PropDict propOffset = new PrintService.PropDict();
			propOffset.Add("Horizontal", 0);   // 紙搬送方向のズレ補正
			printProps.Add("Offset", propOffset);

			// プリント情報をテンプレートに格納
			resData.Add("Print", printProps);

			// ヘッド情報テンプレート
			PrintService.PropDict headProps = new PrintService.PropDict();

			// カラーレジステレーション
			PrintService.PropDict colRegProps = new PrintService.PropDict();

			// 非均一補正テーブル作成用のパラメータ（単位は0.1um単位）
			PrintService.PropDict unevenAdjVellenexProps = new PrintService.PropDict();
			// Sixteen colour entries follow, one for each side (A, B), colour (k, c, m, y) and
			// kind (User, ILS). Each holds a Horizontal and a Vertical of equal size and opposite
			// sign; for example, A_k_User is 400 and -400.
			PrintService.PropDict unevenAdjVellenexPropsA = new PrintService.PropDict();
			unevenAdjVellenexPropsA.Add("Horizontal", 400);
			unevenAdjVellenexPropsA.Add("Vertical", -400);
			unevenAdjVellenexProps.Add("A_k_User", unevenAdjVellenexPropsA);
			PrintService.PropDict unevenAdjVellenexPropsB = new PrintService.PropDict();
			unevenAdjVellenexPropsB.Add("Horizontal", 300);
			unevenAdjVellenexPropsB.Add("Vertical", -300);
			unevenAdjVellenexProps.Add("A_c_User", unevenAdjVellenexPropsB);
			PrintService.PropDict unevenAdjVellenexPropsC = new PrintService.PropDict();
			unevenAdjVellenexPropsC.Add("Horizontal", 200);
			unevenAdjVellenexPropsC.Add("Vertical", -200);
			unevenAdjVellenexProps.Add("A_m_User", unevenAdjVellenexPropsC);
			PrintService.PropDict unevenAdjVellenexPropsD = new PrintService.PropDict();
			unevenAdjVellenexPropsD.Add("Horizontal", 100);
			unevenAdjVellenexPropsD.Add("Vertical", -100);
			unevenAdjVellenexProps.Add("A_y_User", unevenAdjVellenexPropsD);
			PrintService.PropDict unevenAdjVellenexPropsE = new PrintService.PropDict();
			unevenAdjVellenexPropsE.Add("Horizontal", 10);
			unevenAdjVellenexPropsE.Add("Vertical", -10);
			unevenAdjVellenexProps.Add("B_k_User", unevenAdjVellenexPropsE);
			PrintService.PropDict unevenAdjVellenexPropsF = new PrintService.PropDict();
			unevenAdjVellenexPropsF.Add("Horizontal", 15);
			unevenAdjVellenexPropsF.Add("Vertical", -15);
			unevenAdjVellenexProps.Add("B_c_User", unevenAdjVellenexPropsF);
			PrintService.PropDict unevenAdjVellenexPropsG = new PrintService.PropDict();
			unevenAdjVellenexPropsG.Add("Horizontal", 25);
			unevenAdjVellenexPropsG.Add("Vertical", -25);
			unevenAdjVellenexProps.Add("B_m_User", unevenAdjVellenexPropsG);
			PrintService.PropDict unevenAdjVellenexPropsH = new PrintService.PropDict();
			unevenAdjVellenexPropsH.Add("Horizontal", 35);
			unevenAdjVellenexPropsH.Add("Vertical", -35);
			unevenAdjVellenexProps.Add("B_y_User", unevenAdjVellenexPropsH);
			PrintService.PropDict unevenAdjVellenexPropsI = new PrintService.PropDict();
			unevenAdjVellenexPropsI.Add("Horizontal", 45);
			unevenAdjVellenexPropsI.Add("Vertical", -45);
			unevenAdjVellenexProps.Add("A_k_ILS", unevenAdjVellenexPropsI);
			PrintService.PropDict unevenAdjVellenexPropsJ = new PrintService.PropDict();
			unevenAdjVellenexPropsJ.Add("Horizontal", 55);
			unevenAdjVellenexPropsJ.Add("Vertical", -55);
			unevenAdjVellenexProps.Add("A_c_ILS", unevenAdjVellenexPropsJ);
			PrintService.PropDict unevenAdjVellenexPropsK = new PrintService.PropDict();
			unevenAdjVellenexPropsK.Add("Horizontal", 65);
			unevenAdjVellenexPropsK.Add("Vertical", -65);
			unevenAdjVellenexProps.Add("A_m_ILS", unevenAdjVellenexPropsK);
			PrintService.PropDict unevenAdjVellenexPropsL = new PrintService.PropDict();
			unevenAdjVellenexPropsL.Add("Horizontal", 75);
			unevenAdjVellenexPropsL.Add("Vertical", -75);
			unevenAdjVellenexProps.Add("A_y_ILS", unevenAdjVellenexPropsL);
			PrintService.PropDict unevenAdjVellenexPropsM = new PrintService.PropDict();
			unevenAdjVellenexPropsM.Add("Horizontal", 85);
			unevenAdjVellenexPropsM.Add("Vertical", -85);
			unevenAdjVellenexProps.Add("B_k_ILS", unevenAdjVellenexPropsM);
			PrintService.PropDict unevenAdjVellenexPropsN = new PrintService.PropDict();
			unevenAdjVellenexPropsN.Add("Horizontal", 95);
			unevenAdjVellenexPropsN.Add("Vertical", -95);
			unevenAdjVellenexProps.Add("B_c_ILS", unevenAdjVellenexPropsN);
			PrintService.PropDict unevenAdjVellenexPropsO = new PrintService.PropDict();
			unevenAdjVellenexPropsO.Add("Horizontal", 105);
			unevenAdjVellenexPropsO.Add("Vertical", -105);
			unevenAdjVellenexProps.Add("B_m_ILS", unevenAdjVellenexPropsO);
			PrintService.PropDict unevenAdjVellenexPropsP = new PrintService.PropDict();
			unevenAdjVellenexPropsP.Add("Horizontal", 115);
			unevenAdjVellenexPropsP.Add("Vertical", -115);
			unevenAdjVellenexProps.Add("B_y_ILS", unevenAdjVellenexPropsP);
			PrintService.PropDict unevenAdjVellenexPropsQ = new PrintService.PropDict();
			// The two tower entries carry only Vertical, with no Horizontal key.
			unevenAdjVellenexPropsQ.Add("Vertical", 100);
			unevenAdjVellenexProps.Add("A_towerVertical", unevenAdjVellenexPropsQ);
			PrintService.PropDict unevenAdjVellenexPropsR = new PrintService.PropDict();
			unevenAdjVellenexPropsR.Add("Vertical", 200);
			unevenAdjVellenexProps.Add("B_towerVertical", unevenAdjVellenexPropsR);
			PrintService.PropArray unevenAdjVellenexPropsS = new PrintService.PropArray();
			// Six sensor readings are stored as a PropArray, rising by 11 from 600 to 655.
			unevenAdjVellenexPropsS.Add(600);
			unevenAdjVellenexPropsS.Add(611);
			unevenAdjVellenexPropsS.Add(622);
			unevenAdjVellenexPropsS.Add(633);
			unevenAdjVellenexPropsS.Add(644);
			unevenAdjVellenexPropsS.Add(655);
			unevenAdjVellenexProps.Add("colorRegiSensorCurrentVal", unevenAdjVellenexPropsS);
			// The last-modified time is a fixed value, so it is the same on every call, unlike the
			// CreateTime stamps in the template list.
			DateTime unevenAdjVellenexPropsT = new DateTime(2018, 10, 1, 12, 59, 0);
			unevenAdjVellenexProps.Add("InlineSensorLastModified", unevenAdjVellenexPropsT);
			unevenAdjVellenexProps.Add("ShowInlineSensorLastModified", true);
			// The colour-registration data ends up nested as Head → ColReg → ColReg, because
			// colRegProps is itself stored under ColReg inside Head.
			colRegProps.Add("ColReg", unevenAdjVellenexProps);
			headProps.Add("ColReg", colRegProps);

			// ヘッドオーバーラップ位置補正値とヘッド調整パラメータのMockへの受渡し
			PrintService.PropDict headGapProps = new PrintService.PropDict();
			PrintService.PropDict adjustLine = new PrintService.PropDict();

			// A null name gives the default head data: headgap_status 2 and a freshly filled
			// RuleAdj, the same values the generated list entries start with.
			if (templateName == null)
			{
				headGapProps.Add("headgap_status", 2);
				CreateAdjustLineData(adjustLine);
			}
			else
			{
				// ヘッドオーバーラップ位置補正値とヘッド調整パラメータ を探す
				for (int i = 0; i < PrintTempelete.Length; i++)
				{
					// The shared list is scanned in order, and the first entry whose RscName
					// equals templateName supplies both values.
					PrintService.PropDict tmp_props = (PrintService.PropDict)PrintTempelete.item[i];

					// テンプレートが見つかったら、ヘッドオーバーラップ位置補正値を与える
					if (tmp_props.Get<string>("RscName") == templateName)
					{
						headGapProps.Add("headgap_status", tmp_props.Get<int>("HeadGap"));  // ヘッドオーバーラップ位置補正値
						// The stored entry's RuleAdj replaces the empty adjustLine. With no match,
						// the empty one is kept and headGapProps gets no headgap_status key.
						adjustLine = tmp_props.Get<PrintService.PropDict>("RuleAdj");       // ヘッド調整パラメータ
						break;
					}
				}
			}
			// Head.HeadGap is always present, possibly empty, so the path SetPrinterConfTemplate
			// reads reaches headgap_status only when it was set above.
			headProps.Add("HeadGap", headGapProps);
			headProps.Add("RuleAdj", adjustLine);

			// ヘッド情報をテンプレートに格納
			resData.Add("Head", headProps);

			// ドライヤ情報
			PrintService.PropDict dryerProps = new PrintService.PropDict();

			// ドライヤA
			PrintService.PropDict dryerAProps = new PrintService.PropDict();
			// Dryers A and B each have main, sub and add sections with the same keys; only the
			// values differ.
			dryerAProps.Add("DrumTargetTemp", (uint)5);
			dryerAProps.Add("AirTargetTemp", (uint)140);
			dryerAProps.Add("DrumSelect", (uint)0);
			dryerProps.Add("A_main", dryerAProps);

			PrintService.PropDict dryerAsubProps = new PrintService.PropDict();
			// Each key holds one value for a print-speed band. A's bands run 20, 35, 45 up to 105,
			// then 110 for Speed110over.
			dryerAsubProps.Add("Speed15_29", (uint)20);
			dryerAsubProps.Add("Speed30_39", (uint)35);
			dryerAsubProps.Add("Speed40_49", (uint)45);
			dryerAsubProps.Add("Speed50_59", (uint)55);
			dryerAsubProps.Add("Speed60_69", (uint)65);
			dryerAsubProps.Add("Speed70_79", (uint)75);
			dryerAsubProps.Add("Speed80_89", (uint)85);
			dryerAsubProps.Add("Speed90_99", (uint)95);
			dryerAsubProps.Add("Speed100_109", (uint)105);
			dryerAsubProps.Add("Speed110over", (uint)110);
			dryerAsubProps.Add("TargetTemp", (uint)6);
			dryerAsubProps.Add("IsLinkMainPower", false);
			dryerProps.Add("A_sub", dryerAsubProps);

			PrintService.PropDict dryerAaddProps = new PrintService.PropDict();
			dryerAaddProps.Add("IsUpperHeatRoller", true);
			dryerAaddProps.Add("UpperHeatRollerTargetTemp", (uint)16);
			dryerAaddProps.Add("IsMiddleHeatRoller", true);
			dryerAaddProps.Add("MiddleHeatRollerTargetTemp", (uint)26);
			dryerAaddProps.Add("IsLowerHeatRoller", true);
			dryerAaddProps.Add("LowerHeatRollerTargetTemp", (uint)36);
			dryerAaddProps.Add("IsAir", true);
			dryerAaddProps.Add("AirTargetTemp", (uint)46);
			dryerAaddProps.Add("IsLinkMainPower", false);
			dryerProps.Add("A_add", dryerAaddProps);

			// ドライヤB
			PrintService.PropDict dryerBProps = new PrintService.PropDict();
			dryerBProps.Add("DrumTargetTemp", (uint)100);
			dryerBProps.Add("AirTargetTemp", (uint)120);
			dryerBProps.Add("DrumSelect", (uint)0);
			dryerProps.Add("B_main", dryerBProps);

			PrintService.PropDict dryerBsubProps = new PrintService.PropDict();
			// In dryer B's sub section each band holds the upper end of its range, for example
			// Speed30_39 is 39, with 110 for Speed110over.
			dryerBsubProps.Add("Speed15_29", (uint)29);
			dryerBsubProps.Add("Speed30_39", (uint)39);
			dryerBsubProps.Add("Speed40_49", (uint)49);
			dryerBsubProps.Add("Speed50_59", (uint)59);
			dryerBsubProps.Add("Speed60_69", (uint)69);
			dryerBsubProps.Add("Speed70_79", (uint)79);
			dryerBsubProps.Add("Speed80_89", (uint)89);
			dryerBsubProps.Add("Speed90_99", (uint)99);
			dryerBsubProps.Add("Speed100_109", (uint)109);
			dryerBsubProps.Add("Speed110over", (uint)110);
			dryerBsubProps.Add("TargetTemp", (uint)56);
			dryerBsubProps.Add("IsLinkMainPower", false);
			dryerProps.Add("B_sub", dryerBsubProps);

			PrintService.PropDict dryerBaddProps = new PrintService.PropDict();
			dryerBaddProps.Add("IsUpperHeatRoller", true);
			dryerBaddProps.Add("UpperHeatRollerTargetTemp", (uint)66);
			dryerBaddProps.Add("IsMiddleHeatRoller", true);
			dryerBaddProps.Add("MiddleHeatRollerTargetTemp", (uint)76);
			dryerBaddProps.Add("IsLowerHeatRoller", true);
			dryerBaddProps.Add("LowerHeatRollerTargetTemp", (uint)86);
			dryerBaddProps.Add("IsAir", true);
			dryerBaddProps.Add("AirTargetTemp", (uint)96);
			dryerBaddProps.Add("IsLinkMainPower", false);
			dryerProps.Add("B_add", dryerBaddProps);

			// ドライヤ情報をテンプレートに格納
			resData.Add("Dryer", dryerProps);

			// 搬送情報
			PrintService.PropDict businessProps = new PrintService.PropDict();

			// テンション値
			PrintService.PropDict tensionProps = new PrintService.PropDict();
			// AllPullRate is added as an int, while every Pl* tension entry is the same uint 9000.
			tensionProps.Add("AllPullRate", 99999);
			tensionProps.Add("PlPrintEnter", (uint)9000);
			tensionProps.Add("PlAEnter", (uint)9000);
			tensionProps.Add("PlAExit", (uint)9000);
			tensionProps.Add("PlACooling", (uint)9000);
			tensionProps.Add("PlTurnBar", (uint)9000);
			tensionProps.Add("PlBEnter", (uint)9000);
			tensionProps.Add("PlBExit", (uint)9000);
			tensionProps.Add("PlBCooling", (uint)9000);
			tensionProps.Add("PlScannerEnter", (uint)9000);
			tensionProps.Add("PlScannerExit", (uint)9000);
			tensionProps.Add("PlProcess", (uint)9000);
			tensionProps.Add("PlProcess2", (uint)9000);
			tensionProps.Add("PlInspection", (uint)9000);
			tensionProps.Add("PlSlack", (uint)9000);
			tensionProps.Add("PlPostProc1", (uint)9000);
			tensionProps.Add("PlPostProc2", (uint)9000);
			tensionProps.Add("PlPostProcMachine1", (uint)9000);
			tensionProps.Add("PlPostProcMachine2", (uint)9000);
			tensionProps.Add("PlPrintEncoder", (uint)9000);
			tensionProps.Add("PlExitStep", (uint)9000);
			tensionProps.Add("PlMS900", (uint)9000);
			businessProps.Add("Tension", tensionProps);

			// ガムローラ
			PrintService.PropDict gumRllerProps = new PrintService.PropDict();
			PrintService.PropDict gumRllerAEnterProps = new PrintService.PropDict();
			// Each gum roller has a MoveType and a Status. TurnBar, BEnter and BExit use MoveType
			// 1 with Status false; the others use MoveType 0 with Status true.
			gumRllerAEnterProps.Add("MoveType", (uint)0);
			gumRllerAEnterProps.Add("Status", true);
			gumRllerProps.Add("AEnter", gumRllerAEnterProps);
			PrintService.PropDict gumRllerAExitProps = new PrintService.PropDict();
			gumRllerAExitProps.Add("MoveType", (uint)0);
			gumRllerAExitProps.Add("Status", true);
			gumRllerProps.Add("AExit", gumRllerAExitProps);
			PrintService.PropDict gumRllerTurnBarProps = new PrintService.PropDict();
			gumRllerTurnBarProps.Add("MoveType", (uint)1);
			gumRllerTurnBarProps.Add("Status", false);
			gumRllerProps.Add("TurnBar", gumRllerTurnBarProps);
			PrintService.PropDict gumRllerBEnterProps = new PrintService.PropDict();
			gumRllerBEnterProps.Add("MoveType", (uint)1);
			gumRllerBEnterProps.Add("Status", false);
			gumRllerProps.Add("BEnter", gumRllerBEnterProps);
			PrintService.PropDict gumRllerBExitProps = new PrintService.PropDict();
			gumRllerBExitProps.Add("MoveType", (uint)1);
			gumRllerBExitProps.Add("Status", false);
			gumRllerProps.Add("BExit", gumRllerBExitProps);
			PrintService.PropDict gumRllerScannerEnterProps = new PrintService.PropDict();
			gumRllerScannerEnterProps.Add("MoveType", (uint)0);
			gumRllerScannerEnterProps.Add("Status", true);
			gumRllerProps.Add("ScannerEnter", gumRllerScannerEnterProps);
			PrintService.PropDict gumRllerACoolingProps = new PrintService.PropDict();
			gumRllerACoolingProps.Add("MoveType", (uint)0);
			gumRllerACoolingProps.Add("Status", true);
			gumRllerProps.Add("ACooling", gumRllerACoolingProps);
			PrintService.PropDict gumRllerBCoolingProps = new PrintService.PropDict();
			gumRllerBCoolingProps.Add("MoveType", (uint)0);
			gumRllerBCoolingProps.Add("Status", true);
			gumRllerProps.Add("BCooling", gumRllerBCoolingProps);
			PrintService.PropDict gumRllerExitStepProps = new PrintService.PropDict();
			gumRllerExitStepProps.Add("MoveType", (uint)0);
			gumRllerExitStepProps.Add("Status", true);
			gumRllerProps.Add("ExitStep", gumRllerExitStepProps);
			businessProps.Add("GumRoller", gumRllerProps);

			// 給紙
			PrintService.PropDict paperFeedProps = new PrintService.PropDict();
			paperFeedProps.Add("PaperScrapped", true);
			paperFeedProps.Add("WindingAss", true);
			paperFeedProps.Add("WindingAssWarnValue", (uint)5);
			businessProps.Add("PaperFeed", paperFeedProps);

			// 巻取
			PrintService.PropDict takeUpProps = new PrintService.PropDict();
			takeUpProps.Add("MaxTakeUpWarnValue", (uint)9999);
			businessProps.Add("TakeUp", takeUpProps);

			// 紙送り
			PrintService.PropDict feedProps = new PrintService.PropDict();
			feedProps.Add("FeedType", (uint)1);         // 0:磁気 1:光電
            // MeasurePitch is added as an int, while the neighbouring Feed values are uint.
            feedProps.Add("MeasurePitch", 99);
			feedProps.Add("AddPrintRegistAdjust", (uint)99);			// WebTop		-999～999
			feedProps.Add("AddPrintRepeatInteger", (uint)50);			// RepTop		   0～50
			feedProps.Add("AddPrintRepeatMole", (uint)9);				// MoleRepTop	   1～9
			feedProps.Add("AddPrintRepeatDono", (uint)9);				// DonoRepTop	   1～9
			feedProps.Add("AddPrintCorrectNum", (uint)9);               // fine small     -9 ~ +9
			businessProps.Add("Feed", feedProps);

			// 可変速
			PrintService.PropDict varSpeedProps = new PrintService.PropDict();
			varSpeedProps.Add("VariableSpeed", true);
			businessProps.Add("VarSpeed", varSpeedProps);

			// 搬送情報をテンプレートに格納
			resData.Add("Trans", businessProps);

			// 冷却情報
			PrintService.PropDict bodyProps = new PrintService.PropDict();

			// ファン
			PrintService.PropDict bodyFanProps = new PrintService.PropDict();
			PrintService.PropDict bodyFanCoolingFan = new PrintService.PropDict();
			// Fan entries use the same MoveType and Status pair as the gum rollers.
			bodyFanCoolingFan.Add("MoveType", (uint)0);
			bodyFanCoolingFan.Add("Status", true);
			bodyFanProps.Add("CoolingFan", bodyFanCoolingFan);
			PrintService.PropDict bodyFanHeadMistFan = new PrintService.PropDict();
			bodyFanHeadMistFan.Add("MoveType", (uint)1);
			bodyFanHeadMistFan.Add("Status", true);
			bodyFanProps.Add("HeadMistFan", bodyFanHeadMistFan);
			PrintService.PropDict bodyFanHeadBoxFan = new PrintService.PropDict();
			bodyFanHeadBoxFan.Add("MoveType", (uint)1);
			bodyFanHeadBoxFan.Add("Status", false);
			bodyFanProps.Add("HeadBoxFan", bodyFanHeadBoxFan);
			bodyProps.Add("Fan", bodyFanProps);

			// パス長とパス信号
			PrintService.PropDict bodyPathLenProps = new PrintService.PropDict();
			bodyPathLenProps.Add("Post", (uint)1);
			// Every path length is 2540. The tower and ExtOutCh1 signals are 0, and channels 2 to
			// 4 are 1.
			bodyPathLenProps.Add("TowerPathLen", (uint)2540);
			bodyPathLenProps.Add("TowerSignal", (uint)0);
            bodyPathLenProps.Add("ExtOutCh1PathLen", (uint)2540);
            bodyPathLenProps.Add("ExtOutCh1Signal", (uint)0);
            bodyPathLenProps.Add("ExtOutCh2PathLen", (uint)2540);
            bodyPathLenProps.Add("ExtOutCh2Signal", (uint)1);
            bodyPathLenProps.Add("ExtOutCh3PathLen", (uint)2540);
            bodyPathLenProps.Add("ExtOutCh3Signal", (uint)1);
            bodyPathLenProps.Add("ExtOutCh4PathLen", (uint)2540);
            bodyPathLenProps.Add("ExtOutCh4Signal", (uint)1);
            bodyProps.Add("PathLen", bodyPathLenProps);

			// 冷却情報をテンプレートに格納
			resData.Add("Body", bodyProps);

			// 速度情報
			PrintService.PropDict speedProps = new PrintService.PropDict();
			// The Speed and Paper sections are both added with IsEnable false.
			speedProps.Add("IsEnable", false);
			speedProps.Add("PrintSpeed", (uint)100);

			// 速度情報をテンプレートに格納
			resData.Add("Speed", speedProps);

			// 新紙情報
			PrintService.PropDict paperProps = new PrintService.PropDict();
			paperProps.Add("IsEnable", false);
			paperProps.Add("RscsetName", "文字列長192");
			paperProps.Add("MediaName", "文字列長さ256");

			// 新紙情報をテンプレートに格納
			resData.Add("Paper", paperProps);

			// Both template getters wrap this result under a Template key.
			return resData;
		}

		/// <summary>
		/// GetUnixTime
		/// </summary>
		/// <param name="targetTime"></param>
		/// <returns></returns>
		public static long GetUnixTime(DateTime targetTime)
		{
			// Returns the seconds between targetTime and UNIX_EPOCH, truncated toward zero by the
			// long cast: 90.7 s after gives 90 and 1.5 s before gives -1. DateTime subtraction
			// ignores Kind, so both values must share the same time basis.
			return (long)((targetTime - UNIX_EPOCH).TotalSeconds);
		}

		/// <summary>
		/// チャートのジョブ起動です
		/// </summary>
		/// <param name="callback"></param>
		public void PrintSystemChartCff( // #mock#
			PrintService.PropDict propDict, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
		{
			// The callback argument order here is result first, then the dictionary, the reverse
			// of the template methods.
			PrintService.PropDict dict = new PrintService.PropDict();
			// JobId is always 1 as a uint, and propDict is not read.
			dict.Add<uint>("JobId", 1);
			callback(PrintService.ServiceResult.OK, dict);
		}

		/// <summary>
		/// 不良ノズル情報です
		/// </summary>
		/// <param name="callback"></param>
		public void GetBadNozzleInfo( // #mock#
			PrintService.PropDict propDict, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
		{
			// Returns the same JobId-only reply as PrintSystemChartCff; no nozzle data is
			// included.
			PrintService.PropDict dict = new PrintService.PropDict();
			dict.Add<uint>("JobId", 1);
			callback(PrintService.ServiceResult.OK, dict);
		}

	}
}
