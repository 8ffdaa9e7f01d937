/*
 * Base model for a job property dialog that checks every property write against conflict rules
 * read from the JobPropertyItems settings XML. A write through _set finds each Option whose Key
 * matches and keeps only the Condition elements whose Products list fits the first device's engine
 * type. It tests each Condition's Source rules against the new value and, when one matches, tests
 * its Target rules against the values already stored, collecting every conflicting property into a
 * PropDict. A conflict opens an asynchronous question or warning, and the write, any substitutions
 * and the caller's changed callback happen only in that dialog's handler; with no conflict the
 * value is stored at once. GetKeyString and GetKeyValueString turn keys and values into the text
 * of those messages, while the paper size lists and the selected size are kept here so a
 * ChgPrintPaperSizeType substitution can update them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Controls.Helper.DependencyInjection;

namespace VELDEVAN.JobProperty.Models
{
    public abstract class JobPropsFoundationModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
		protected PaperSizeListModel _paperSizeCollection;	/* 定型サイズ設定リスト（Back Upアクセス）	*/
		protected PaperSizeListModel _fimpPaperSizeCollection;	/* FIMP用定型サイズ設定リスト（表示アクセス）	*/
		protected PaperSizeItemModel _selectedPaperSizeItem;	/* 定型サイズ選択解除用アイテム			*/
		protected PaperSizeItemModel _defaultdPaperSizeItem;	/* FIMP,解除用以外にプリンタから来たデフォルトの設定値	*/
        /// <summary>
        /// Settings root loaded lazily from "JobPropertyItems" by whichever of _set, GetKeyString
        /// or GetKeyValueString runs first, then reused by all three for the life of the object.
        /// </summary>
        private XElement _xRoot;

		/// <summary>
		/// Neither constructor touches the paper size fields, so they stay null until something
		/// else fills them; the second one only forwards the initial property dictionary to
		/// PropsDialogModel.
		/// </summary>
		public JobPropsFoundationModel()
		{
		}

		public JobPropsFoundationModel(PropDict props)
			: base(props)
		{
		}

		/// <summary>
		/// 通常・FIMPを含めたプリンタから来たの定型サイズのリストを取得
		/// </summary>
		public virtual PaperSizeListModel PaperSizeCollection
		{
			get
			{
				// Returns the field as is; ChangeSelectedPaperSizeItem and the substitution path
				// in _set search this property rather than the field, so an override changes what
				// they match against.
				return _paperSizeCollection;
			}
		}

		/// <summary>
		/// FIMP用のみの定型サイズのリストを取得
		/// </summary>
		public virtual PaperSizeListModel FIMPPaperSizeCollection
		{
			get
			{
				return _fimpPaperSizeCollection;
			}
		}

		/// <summary>
		/// 選択されている定型サイズの情報		ユーザーが定型サイズを選択を行おうとした際、記録させていく
		/// </summary>
		public virtual PaperSizeItemModel SelectedPaperSizeItem
		{
			get
			{
				return _selectedPaperSizeItem;
			}
			// Raises the notification on every assignment, even when the value is unchanged;
			// ChangeSelectedPaperSizeItem and the substitution handler in _set write the field
			// directly and raise the same notification themselves.
			set
			{
				_selectedPaperSizeItem = value;
				this.OnPropertyChanged("SelectedPaperSizeItem");
			}
		}

		/// <summary>
		/// 用紙サイズの名前を取得/設定するプロパティです。
		/// </summary>
		public virtual string ChgPrintPaperSizeName
		{
            // Reads straight from the property dictionary, but the setter goes through _set, so
            // assigning this property can open a conflict dialog and stores nothing until the user
            // answers.
            get { return Get<string>("ChgPrintPaperSizeName"); }
            set { _set("ChgPrintPaperSizeName", value); }
		}

		/// <summary>
		/// 用紙サイズの種類を取得/設定するプロパティです。
		/// </summary>
		public virtual int ChgPrintPaperSizeType
		{
            // Same pattern as the name: assignment runs the rules keyed ChgPrintPaperSizeType, and
            // when _set applies a substitution for this key it also brings name, width, length and
            // selection into line with the new type.
            get { return Get<int>("ChgPrintPaperSizeType"); }
			set { _set("ChgPrintPaperSizeType", value); }
		}

		/// <summary>
		/// 用紙サイズの横幅を取得/設定するプロパティです。
		/// </summary>
		public virtual int ChgPrintPaperSizeWidth
		{
            // When set by a paper size substitution, the value is the result of
            // InternationalPreference.ConvertUiToCep on the size's UI width; direct assignment is
            // checked against the rules keyed ChgPrintPaperSizeWidth.
            get { return Get<int>("ChgPrintPaperSizeWidth"); }
			set { _set("ChgPrintPaperSizeWidth", value); }
		}

		/// <summary>
		/// 用紙サイズの縦幅を取得/設定するプロパティです。
		/// </summary>
		public virtual int ChgPrintPaperSizeLength
		{
            get { return Get<int>("ChgPrintPaperSizeLength"); }
			set { _set("ChgPrintPaperSizeLength", value); }
		}

		/// <summary>
		/// 選択した定型サイズの情報へアクセスするようにする(CepとUIの変換がさせるため)
		/// </summary>
		/// <param name="sizeItem">通常定型サイズのみ</param>
		public void ChangeSelectedPaperSizeItem(PaperSizeItemModel sizeItem)
		{
			// Matches on both PaperSizeValue and PaperSizeName, so entries sharing a value but
			// differing in name stay distinct; the first entry meeting both wins, and the
			// selection becomes the collection's own instance rather than the argument.
			PaperSizeItemModel item = PaperSizeCollection.FirstOrDefault((item2) =>
					{
						return (item2.PaperSizeValue == sizeItem.PaperSizeValue) && (item2.PaperSizeName == sizeItem.PaperSizeName);
					});

			// With no match the selection is left unchanged and no notification is raised, so a
			// size missing from PaperSizeCollection has no effect.
			if (item != null)
			{
				_selectedPaperSizeItem = item;
				this.OnPropertyChanged("SelectedPaperSizeItem");
			}
		}

		/// <summary>
		/// Stores a value only after checking it against the Option rules for key; changed receives
		/// true when the value was stored and false when the user declined or a warning blocked it.
		/// When a dialog is shown the method returns before anything is stored, so callers must act
		/// in changed rather than after the call.
		/// </summary>
		protected void _set<T>(string key, T val, Action<bool> changed = null)
		{
            // Same lazy load as in GetKeyString and GetKeyValueString; the XML is read once and
            // then shared.
            if (_xRoot == null)
            {
                ItemsReader itemsReader = new ItemsReader();
                _xRoot = itemsReader.GetItemsSettingsRoot("JobPropertyItems");
            }

            // Every Option with a matching Key is scanned, and within it every Condition in
            // document order; the first target that reports a conflict shows a message and ends
            // the method, so later conditions are not checked.
            foreach (XElement element in _xRoot.Elements(XName.Get("Option")))
            {
                if (element.Attribute(XName.Get("Key")).Value ==  key)
                {
                    foreach (XElement condition in element.Elements(XName.Get("Condition")))
                    {

                        // The comma-separated Products names are compared with the ToString of the
                        // first device's EngineType and the condition is skipped if none match;
                        // names are not trimmed. Example: Products="A,B" on an engine named B lets
                        // the condition run, and without the attribute it applies to every engine.
                        if (condition.Attribute(XName.Get("Products")) != null)
                        {
                            string[] products = condition.Attribute(XName.Get("Products")).Value.Split(',');
                            bool isContinue = false;
                            foreach (string product in products)
                            {
                                UPRTStructuresEnum.UPD_ENGINE printEngine = DeviceInfo.Items[0].EngineType;
                                if (product == printEngine.ToString())
                                {
                                    isContinue = true;
                                    break;
                                }
                            }
                            if (!isContinue)
                                continue;
                        }

                        // Source items act as alternatives: the new value only needs to satisfy
                        // one, though all are evaluated. Source checks compare val itself and
                        // never record conflicts, so the scratch array is discarded.
                        bool sourceMatched = false;
                        XElement source = condition.Element(XName.Get("Source"));
                        if (source != null)
                        {
                            foreach (XElement sourceItem in source.Elements())
                            {
                                PropArray dummy = new PropArray();
                                if (_checkCondition(true, sourceItem, key, val, dummy))
                                    sourceMatched = true;
                            }
                        }
  
                        // Without a matching source, or with no Source element at all, the
                        // condition is ignored and the loop moves on.
                        if (sourceMatched)
                        {
                            XElement target = condition.Element(XName.Get("Target"));
                            if (target != null)
                            {
                                // Each Target child gets a fresh conflict array and is checked
                                // against values already stored; the first child that matches
                                // triggers the message.
                                foreach (XElement targetItem in target.Elements())
                                {
									PropArray conflictionArray = new PropArray();
									if (_checkCondition(false, targetItem, key, val, conflictionArray))
                                    {
										// The message starts with the property being changed and
										// its proposed value, followed by one line per displayed
										// conflict with its current value, while strMsg2 collects
										// the lines for the substitute values that would be
										// applied.
										string strMsg = string.Format("[{0}] : [{1}]\n", GetKeyString(key), GetKeyValueString(key, val));

                                        string strMsg2 = "";
                                        bool haveSubstitutionProperty = false;

										if (conflictionArray.Length > 0)
										{
											foreach (PropDict dict in conflictionArray.item)
											{
												// Entries flagged NoDisplay=true are left out of
												// both texts and do not count towards
												// haveSubstitutionProperty, but the Yes handler
												// below still applies their substitutions.
												if (!dict.Contains("NoDisplay") || !dict.Get<bool>("NoDisplay"))
												{
													bool b = dict.Contains("Substitution");
													// The flag only ever flips from false to true, so
													// one displayed conflict carrying a Substitution is
													// enough to choose the question dialog.
													if (!haveSubstitutionProperty)
													{
														haveSubstitutionProperty = b;
													}
													string dictKey = dict.Get<string>("Key");
													string type = dict.Get<string>("Type");

													// The Type stored in the dict decides which typed
													// Get reads Current and Substitution, matching how
													// _checkCondition stored them; any Type other than
													// int, uint or bool is read as string.
													if (type == "int")
													{
														strMsg += string.Format("[{0}] : [{1}]\n", GetKeyString(dictKey), GetKeyValueString(dictKey, dict.Get<int>("Current")));
														
														if (b)
														{
															strMsg2 += string.Format("[{0}] : [{1}]\n", GetKeyString(dictKey), GetKeyValueString(dictKey, dict.Get<int>("Substitution")));
														}
													}
													else if (type == "uint")
													{
														strMsg += string.Format("[{0}] : [{1}]\n", GetKeyString(dictKey), GetKeyValueString(dictKey, dict.Get<uint>("Current")));

														if (b)
														{
															strMsg2 += string.Format("[{0}] : [{1}]\n", GetKeyString(dictKey), GetKeyValueString(dictKey, dict.Get<uint>("Substitution")));
														}
													}
													else if (type == "bool"){
														// For these two keys the current value is shown as a
														// fixed check text instead of its formatted value.
														if (dictKey == "ExceptionPage" || dictKey == "RepeatExceptionPage")
															strMsg += string.Format("[{0}] : [{1}]\n", GetKeyString(dictKey), ApplicationStrings.specialPages_Check);
														else
															strMsg += string.Format("[{0}] : [{1}]\n", GetKeyString(dictKey), GetKeyValueString(dictKey, dict.Get<bool>("Current")));

														if (b)
														{
															strMsg2 += string.Format("[{0}] : [{1}]\n", GetKeyString(dictKey), GetKeyValueString(dictKey, dict.Get<bool>("Substitution")));
														}
													}
													else
													{
														strMsg += string.Format("[{0}] : [{1}]\n", GetKeyString(dictKey), GetKeyValueString(dictKey, dict.Get<string>("Current")));
														if (b)
														{
															strMsg2 += string.Format("[{0}] : [{1}]\n", GetKeyString(dictKey), GetKeyValueString(dictKey, dict.Get<string>("Substitution")));
														}
													}
												}
											}
										}

                                        // Question path: the user either accepts the change
                                        // together with every substitution or declines it.
                                        if (haveSubstitutionProperty)
                                        {
                                            string msgType = string.Empty;

                                            // A QuestionMsg attribute on the Condition overrides
                                            // the default message type.
                                            XAttribute questionMsgType = condition.Attribute(XName.Get("QuestionMsg"));
                                            if (questionMsgType != null)
                                                msgType = questionMsgType.Value;
                                            else
                                                msgType = "jobProps_conflict_change_question";

                                            // The handler runs after the user answers and uses the
                                            // captured val and conflictionArray, so Current values
                                            // are not re-read at answer time; a result other than
                                            // Yes or No neither stores anything nor calls changed.
                                            AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                                    {
                                                        if (e.result == AsyncMessageResult.Yes) // [Yes]
                                                        {
                                                            // The requested value is stored first and then each
                                                            // substitution in array order, so a substitution for
                                                            // the same key would overwrite it.
                                                            Set(key, val);
                                                            foreach (PropDict dict in conflictionArray.item)
                                                            {
                                                                if (dict.Contains("Substitution"))
                                                                {
                                                                    string dictKey = dict.Get<string>("Key");
                                                                    string type = dict.Get<string>("Type");
                                                                    if (type == "int")
                                                                    {
                                                                        Set(dictKey, dict.Get<int>("Substitution"));
                                                                    }
                                                                    else if (type == "uint")
                                                                    {
                                                                        Set(dictKey, dict.Get<uint>("Substitution"));
                                                                    }
                                                                    else if (type == "bool")
                                                                    {
                                                                        Set(dictKey, dict.Get<bool>("Substitution"));
                                                                    }
                                                                    else
                                                                    {
                                                                        Set(dictKey, dict.Get<string>("Substitution"));
                                                                    }

                                                                    // A paper size type substitution also updates name,
                                                                    // width, length and selection so they describe the
                                                                    // same size; First requires an entry in
                                                                    // PaperSizeCollection with that value.
                                                                    if ((dictKey == "ChgPrintPaperSizeType") && (type == "int"))
                                                                    {
                                                                            PaperSizeItemModel selectedPaperSize = PaperSizeCollection.First(item => (int)item.PaperSizeValue == dict.Get<int>("Substitution"));
                                                                            // These assignments go through the property setters
                                                                            // and therefore through _set again, which can run
                                                                            // further conflict checks for the name, width and
                                                                            // length keys.
                                                                            ChgPrintPaperSizeName = selectedPaperSize.PaperSizeName;

                                                                            // Width and length are converted only when both
                                                                            // parsed dimensions are non-zero; otherwise the
                                                                            // previously stored width and length remain.
                                                                            // double.Parse uses the current culture.
                                                                            if ((double.Parse(selectedPaperSize.PaperSizeHeight) != 0) && (double.Parse(selectedPaperSize.PaperSizeWidth) != 0))
                                                                            {
                                                                                ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(selectedPaperSize.PaperSizeWidth);
                                                                                ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(selectedPaperSize.PaperSizeHeight);
                                                                            }

                                                                            _selectedPaperSizeItem = selectedPaperSize;
                                                                            this.OnPropertyChanged("SelectedPaperSizeItem");
                                                                     }
                                                                }
                                                            }
                                                            if (changed != null)
                                                                changed(true);
                                                        }
                                                        else if (e.result == AsyncMessageResult.No) // [No]
                                                        {
                                                            // 再度UIの変更を促すために強制的に再表示し、UIの変更を抑止する。
                                                            this.OnPropertyChanged(key);

															if (changed != null)
																changed(false);
                                                        }
                                                    }
                                                    , msgType
                                                    , strMsg
                                                    , strMsg2
                                                    );

                                            // Returns at once; the write, if any, happens later in
                                            // the handler.
                                            return;
                                        }
                                        else
                                        {
											// Warning path: strMsg3 shows the key with its
											// currently stored value, read through base.Get, which
											// is the value that stays in place.
											string strMsg3 = string.Format("[{0}] : [{1}]\n",
																			GetKeyString(key),
																			GetKeyValueString(key, base.Get<T>(key)));
											string msgType = string.Empty;
											// A WarningMsg attribute supplies the message type;
											// without it the default warning is used, except in
											// the case just below.
											XAttribute warningMsgType = condition.Attribute(XName.Get("WarningMsg"));
											if (warningMsgType != null)
												msgType = warningMsgType.Value;
											else
											{
												// Without WarningMsg, a conflict whose text contains
												// the BookBind_CutStack_Title string but neither
												// mapping title is stored without any dialog and
												// reported to changed as true; the test runs on
												// localized text, so it follows the resource
												// strings.
												if (strMsg.Contains(ApplicationStrings.BookBind_CutStack_Title) &&
													!strMsg.Contains(JobPropertyStrings.FormJobMapping_Title) &&
													!strMsg.Contains(JobPropertyStrings.ImpositionFormJobMapping_Title))
												{
													Set(key, val);
													if (changed != null)
														changed(true);
													return;
												}
												msgType = "jobProps_conflict_warning";
											}

											// The warning offers no choice: its handler
											// re-announces key so bound controls reread the
											// unchanged value, and reports false.
											AsyncMessage.ShowWarningMessage(
												delegate(object sender, AsyncMessageNotifyEventArgs e)
												{
													OnPropertyChanged(key);
													if (changed != null)
														changed(false);
												}
												, 1
												, msgType
												, strMsg
												, strMsg3);

											return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }                    
            }

            // Reached when no Option, condition or target produced a conflict, including keys with
            // no Option at all; the value is stored synchronously and changed is called before
            // returning.
            Set(key, val);
            if (changed != null)
                changed(true);
		}

		/// <summary>
		/// Evaluates one rule element recursively. With isSource true, leaf rules test the proposed
		/// val; with isSource false, they read the stored value named by their Key attribute and,
		/// on a match, append a PropDict with Key, Type, Current and optional Substitution and
		/// NoDisplay to parentConflictArray. Unknown element names return false.
		/// </summary>
		private bool _checkCondition<T>(bool isSource ,XElement element, string key, T val, PropArray parentConflictArray)
		{
			// AND requires every child to match and returns false at the first that does not,
			// leaving parentConflictArray untouched because children write into temporary arrays;
			// an AND with no children returns true with no conflicts.
			if (element.Name == XName.Get("AND"))
			{
				PropArray andConflictArray = new PropArray();
				foreach (XElement childElement in element.Elements())
				{
					PropArray tmpConflictArray = new PropArray();
					if (!_checkCondition(isSource, childElement, key, val, tmpConflictArray))
						return false;
					else
					{
						if (tmpConflictArray.Length > 0)
						{
							foreach (PropDict dict in tmpConflictArray.item)
							{
								andConflictArray.Add(dict);
							}
						}
					}
				}

				// Collected entries are merged into the parent with duplicate keys dropped, so the
				// first entry for each key is kept.
				if (andConflictArray.Length > 0)
				{
					foreach (PropDict dict in andConflictArray.item)
					{
						_AddConflictDict(parentConflictArray, dict);
					}
				}
				return true;
			}
			else if (element.Name == XName.Get("OR"))
			{
				// OR evaluates every child without stopping early and merges the conflicts of each
				// matching child, again keeping only the first entry per key.
				bool isMatched = false;
				foreach (XElement childElement in element.Elements())
				{
					PropArray tmpConflictArray = new PropArray();

					if (_checkCondition(isSource, childElement, key, val, tmpConflictArray))
					{
						isMatched = true;
						if (tmpConflictArray.Length > 0)
						{
							foreach (PropDict dict in tmpConflictArray.item)
							{
								_AddConflictDict(parentConflictArray, dict);
							}
						}
					}
				}

				return isMatched;
			}
			else if (element.Name == XName.Get("Equal"))
			{
				// Source mode ignores the Type and Key attributes and compares val against Value.
				if (isSource)
				{
					return _checkEqual(val, element.Attribute(XName.Get("Value")).Value);
				}
				else
				{
					PropDict tmpDict = new PropDict();
					// Target mode needs Type, Key and Value attributes; a Key missing from the
					// property set counts as no match, and a Type other than string, int, uint or
					// bool returns false.
					if (element.Attribute(XName.Get("Type")).Value == "string")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						string tmpVal = Get<string>(element.Attribute(XName.Get("Key")).Value);
						if (_checkEqual(tmpVal, element.Attribute(XName.Get("Value")).Value))
						{
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "string");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
                                tmpDict.Add("Substitution", element.Attribute(XName.Get("Substitution")).Value);
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
					else if (element.Attribute(XName.Get("Type")).Value == "int")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						int tmpVal = Get<int>(element.Attribute(XName.Get("Key")).Value); 
						if (_checkEqual(tmpVal, element.Attribute(XName.Get("Value")).Value))
						{
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "int");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								// Substitution text is parsed to the same type as Current so the
								// Yes handler in _set can read it back with the matching Get.
								tmpDict.Add("Substitution", int.Parse(element.Attribute(XName.Get("Substitution")).Value));
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
                    else if (element.Attribute(XName.Get("Type")).Value == "uint")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						uint tmpVal = Get<uint>(element.Attribute(XName.Get("Key")).Value);
						if (_checkEqual(tmpVal, element.Attribute(XName.Get("Value")).Value))
						{
							// For the two purge action keys a match is dropped when the first
							// device reports no purge connection, so those settings raise no
							// conflict without one.
							if (!DeviceInfo.Items[0].IsPurgeConnected && (element.Attribute(XName.Get("Key")).Value == "InspectionPurgeAction" || element.Attribute(XName.Get("Key")).Value == "DecodePurgeAction"))
									return false;

							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "uint");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								tmpDict.Add("Substitution", uint.Parse(element.Attribute(XName.Get("Substitution")).Value));
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
					else if (element.Attribute(XName.Get("Type")).Value == "bool")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						bool tmpVal = Get<bool>(element.Attribute(XName.Get("Key")).Value);
						if (_checkEqual(tmpVal, element.Attribute(XName.Get("Value")).Value))
						{
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "bool");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								tmpDict.Add("Substitution", bool.Parse(element.Attribute(XName.Get("Substitution")).Value));
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
				}
				return false;
			}
			else if (element.Name == XName.Get("EqualRange"))
			{
				// Ranges are inclusive; in target mode only int and uint are handled, so a string
				// or bool EqualRange target never matches.
				if (isSource)
				{
					return _checkEqualRange(val
												, element.Attribute(XName.Get("Min")).Value
												, element.Attribute(XName.Get("Max")).Value);
				}
				else
				{
					if (element.Attribute(XName.Get("Type")).Value == "int")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						int tmpVal = Get<int>(element.Attribute(XName.Get("Key")).Value);
						if (_checkEqualRange(tmpVal
												, element.Attribute(XName.Get("Min")).Value
												, element.Attribute(XName.Get("Max")).Value))
						{
							PropDict tmpDict = new PropDict();
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "int");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								tmpDict.Add("Substitution", int.Parse(element.Attribute(XName.Get("Substitution")).Value));
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
					else if (element.Attribute(XName.Get("Type")).Value == "uint")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						uint tmpVal = Get<uint>(element.Attribute(XName.Get("Key")).Value);
						if (_checkEqualRange(tmpVal
												, element.Attribute(XName.Get("Min")).Value
												, element.Attribute(XName.Get("Max")).Value))
						{
							PropDict tmpDict = new PropDict();
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "uint");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								tmpDict.Add("Substitution", uint.Parse(element.Attribute(XName.Get("Substitution")).Value));
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
				}
				return false;
			}
			else if (element.Name == XName.Get("NotEqual"))
			{
				// NotEqual mirrors Equal with the comparison inverted, including the Contains
				// check and the recorded fields.
				if (isSource)
				{
					return _checkNotEqual(val, element.Attribute(XName.Get("Value")).Value);
				}
				else
				{
					PropDict tmpDict = new PropDict();
					if (element.Attribute(XName.Get("Type")).Value == "string")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						string tmpVal = Get<string>(element.Attribute(XName.Get("Key")).Value);
						if (_checkNotEqual(tmpVal, element.Attribute(XName.Get("Value")).Value))
						{
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "string");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								tmpDict.Add("Substitution", element.Attribute(XName.Get("Substitution")).Value);
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
					else if (element.Attribute(XName.Get("Type")).Value == "int")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						int tmpVal = Get<int>(element.Attribute(XName.Get("Key")).Value);
						if (_checkNotEqual(tmpVal, element.Attribute(XName.Get("Value")).Value))
						{
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "int");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								tmpDict.Add("Substitution", int.Parse(element.Attribute(XName.Get("Substitution")).Value));
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
                    else if (element.Attribute(XName.Get("Type")).Value == "uint")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						uint tmpVal = Get<uint>(element.Attribute(XName.Get("Key")).Value);
						if (_checkNotEqual(tmpVal, element.Attribute(XName.Get("Value")).Value))
						{
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "uint");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								tmpDict.Add("Substitution", uint.Parse(element.Attribute(XName.Get("Substitution")).Value));
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
					else if (element.Attribute(XName.Get("Type")).Value == "bool")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						bool tmpVal = Get<bool>(element.Attribute(XName.Get("Key")).Value);
						if (_checkNotEqual(tmpVal, element.Attribute(XName.Get("Value")).Value))
						{
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "bool");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								tmpDict.Add("Substitution", bool.Parse(element.Attribute(XName.Get("Substitution")).Value));
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
				}
				return false;
			}
			else if (element.Name == XName.Get("NotEqualRange"))
			{
				// Matches values outside [Min, Max]: with Min 10 and Max 20, 9 and 21 match while
				// 10 and 20 do not; target mode again handles only int and uint.
				if (isSource)
				{
					return _checkNotEqualRange(val
														, element.Attribute(XName.Get("Min")).Value
														, element.Attribute(XName.Get("Max")).Value);
				}
				else
				{
					if (element.Attribute(XName.Get("Type")).Value == "int")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						int tmpVal = Get<int>(element.Attribute(XName.Get("Key")).Value);
						if (_checkNotEqualRange(tmpVal
														, element.Attribute(XName.Get("Min")).Value
														, element.Attribute(XName.Get("Max")).Value))
						{
							PropDict tmpDict = new PropDict();
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "int");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								tmpDict.Add("Substitution", int.Parse(element.Attribute(XName.Get("Substitution")).Value));
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
					else if (element.Attribute(XName.Get("Type")).Value == "uint")
					{
						if (!Contains(element.Attribute(XName.Get("Key")).Value))
							return false;

						uint tmpVal = Get<uint>(element.Attribute(XName.Get("Key")).Value);
						if (_checkNotEqualRange(tmpVal
														, element.Attribute(XName.Get("Min")).Value
														, element.Attribute(XName.Get("Max")).Value))
						{
							PropDict tmpDict = new PropDict();
							tmpDict.Add("Key", element.Attribute(XName.Get("Key")).Value);
							tmpDict.Add("Type", "uint");
							tmpDict.Add("Current", tmpVal);
							if (element.Attribute(XName.Get("Substitution")) != null)
							{
								tmpDict.Add("Substitution", uint.Parse(element.Attribute(XName.Get("Substitution")).Value));
							}
							if (element.Attribute(XName.Get("NoDisplay")) != null)
							{
								tmpDict.Add("NoDisplay", bool.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
							}
							parentConflictArray.Add(tmpDict);
							return true;
						}
					}
				}
				return false;
			}
            else if (element.Name == XName.Get("NoLicense"))
            {
				// NoLicense ignores isSource and val and depends only on system configuration, so
				// it behaves the same in Source and Target blocks and never records a conflict.
				string value = element.Attribute(XName.Get("Key")).Value;
				if (value == "APPE")
				{
                    // For APPE a disabled license matches unless ServiceLocator.Standalone is
                    // true; with the license enabled the check falls through to false.
                    if (!SystemConfiguration.Current.Enable_APPE)
                    {
                        return ServiceLocator.Standalone ? false : true;
                    }

				}
				else if (value == "IRT")
				{
					// For IRT the rule matches exactly when IRT is disabled; any other Key value
					// never matches.
					return !SystemConfiguration.Current.Enable_IRT;
				}
                
                return false;
            }

			return false;
		}

		/// <summary>
		/// Dispatches on the runtime type of val1; types other than string, int, uint and bool give
		/// false. Numbers and bools are compared after parsing, so "007" equals 7 and "true" equals
		/// True.
		/// </summary>
		private bool _checkEqual<T>(T val1, string val2)
		{
			if (val1.GetType() == typeof(string))
			{
				return val1.ToString() == val2;
			}
			else if (val1.GetType() == typeof(int))
			{
				int tmpVal;
				// Rule text that does not parse as the value's type gives false.
				if (!int.TryParse(val2, out tmpVal))
					return false;
				return int.Parse(val1.ToString()) == tmpVal;
			}
			else if (val1.GetType() == typeof(uint))
			{
				uint tmpVal;
				if (!uint.TryParse(val2, out tmpVal))
					return false;
				return uint.Parse(val1.ToString()) == tmpVal;
			}
			else if (val1.GetType() == typeof(bool))
			{
				bool tmpVal;
				if (!bool.TryParse(val2, out tmpVal))
					return false;
				return bool.Parse(val1.ToString()) == tmpVal;
			}
			return false;
		}

		/// <summary>
		/// Same dispatch as _checkEqual, and an unparsable rule value also gives false here, so
		/// with val1 3 and Value "abc" both Equal and NotEqual fail.
		/// </summary>
		private bool _checkNotEqual<T>(T val1, string val2)
		{
			if (val1.GetType() == typeof(string))
			{
				return val1.ToString() != val2;
			}
			else if (val1.GetType() == typeof(int))
			{
				int tmpVal;
				if (!int.TryParse(val2, out tmpVal))
					return false;
				return int.Parse(val1.ToString()) != tmpVal;
			}
			else if (val1.GetType() == typeof(uint))
			{
				uint tmpVal;
				if (!uint.TryParse(val2, out tmpVal))
					return false;
				return uint.Parse(val1.ToString()) != tmpVal;
			}
			else if (val1.GetType() == typeof(bool))
			{
				bool tmpVal;
				if (!bool.TryParse(val2, out tmpVal))
					return false;
				return bool.Parse(val1.ToString()) != tmpVal;
			}
			return false;
		}

		/// <summary>
		/// Parses the value's ToString as int, so bool or non-numeric values and uint values above
		/// int.MaxValue never match; bounds are inclusive, so Min 1 and Max 5 accept both 1 and 5.
		/// </summary>
		private bool _checkEqualRange<T>(T valString, string MinString, string MaxString)
		{
			int val;
			int min;
			int max;
			if (!int.TryParse(valString.ToString(), out val))
				return false;
			if (!int.TryParse(MinString.ToString(), out min))
				return false;
			if (!int.TryParse(MaxString.ToString(), out max))
				return false;

			return ((val >= min) && (val <= max));
		}

		/// <summary>
		/// Any parse failure returns false here too, so a value outside int range counts as neither
		/// inside nor outside the range.
		/// </summary>
		private bool _checkNotEqualRange<T>(T valString, string MinString, string MaxString)
		{
			int val;
			int min;
			int max;
			if (!int.TryParse(valString.ToString(), out val))
				return false;
			if (!int.TryParse(MinString.ToString(), out min))
				return false;
			if (!int.TryParse(MaxString.ToString(), out max))
				return false;

            return ((val < min) || (val > max));
		}

        /// <summary>
        /// Builds the display name from the Option's Resource and optional ResourceParameter, then
        /// trims trailing spaces and colons, so "Paper Size :" becomes "Paper Size"; an unknown key
        /// gives an empty string.
        /// </summary>
        public string GetKeyString(string key)
        {
            if (_xRoot == null)
            {
                ItemsReader itemsReader = new ItemsReader();
                _xRoot = itemsReader.GetItemsSettingsRoot("JobPropertyItems");
            }

            foreach (XElement element in _xRoot.Elements(XName.Get("Option")))
            {
				if (element.Attribute(XName.Get("Key")).Value == key)
				{

					string message = _getResourceSting(element.Attribute(XName.Get("Resource")).Value.Split('.')
													, element.Element(XName.Get("ResourceParameter")));
					char[] subString = new char[] { ' ', ':' };
					return message.TrimEnd(subString);
				}
			}

            return "";
        }

        /// <summary>
        /// With an Enum element, the Item whose Value equals value.ToString() supplies a resource
        /// string, except that ChgPrintPaperSizeType takes its text from paper size data; without
        /// an Enum, bools become the on/off strings. Every other case, including an Enum with no
        /// matching Item, returns value.ToString().
        /// </summary>
        public string GetKeyValueString<T>(string key, T value)
        {
            if (_xRoot == null)
            {
                ItemsReader itemsReader = new ItemsReader();
                _xRoot = itemsReader.GetItemsSettingsRoot("JobPropertyItems");
            }

            foreach (XElement element in _xRoot.Elements(XName.Get("Option")))
            {
                if (element.Attribute(XName.Get("Key")).Value == key)
                {
                    XElement enumElement = element.Element(XName.Get("Enum"));
                    if (enumElement != null)
                    {
                        foreach (XElement item in enumElement.Elements(XName.Get("Item")))
                        {
							if (item.Attribute(XName.Get("Value")).Value == value.ToString())
                            {
                                // Value 20 is shown as the selected item's name with direction;
                                // any other value comes from the first size in
                                // PaperSizeInfo.Current.AllPaperSizes with that numeric value.
                                if (key == "ChgPrintPaperSizeType")
                                {
									if (value.ToString() == "20")
									{
										return _selectedPaperSizeItem.DisplayNameWithDirection;
									}
									else
									{
										return PaperSizeInfo.Current.AllPaperSizes.FirstOrDefault((sizeInfo) =>
										{
											return ((int)sizeInfo.PaperSizeValue == int.Parse(value.ToString()));
										}).DisplayNameWithDirection;
									}                                    
                                }
                                else
                                {
									return _getResourceSting(item.Attribute(XName.Get("Resource")).Value.Split('.'));
                                }
                            }
                        }
                    }
                    else
                    {
                        if (value.GetType() == typeof(bool))
                        {
                            if (value.ToString() == bool.TrueString)
                                return JobPropertyStrings.common_check_on;
                            else
                                return JobPropertyStrings.common_check_off;
                        }
                    }
                }
            }
            
            return value.ToString();
        }

		/// <summary>
		/// Formats the resource text with parameters taken in order from the Item elements, each
		/// looked up as Class.Name, so "{0} x {1}" with two items gets both strings; without
		/// parameters the text is formatted with an empty array, so it must hold no placeholders.
		/// </summary>
		private string _getResourceSting(string[] resource, XElement element = null)
		{
			string tmpMessage = _getString(resource);
			string[] parameters = new string[] { };
			if (element != null)
			{
				foreach (XElement parameter in element.Elements(XName.Get("Item")))
				{
					List<string> tmpParameter = new List<string>(parameters);
					tmpParameter.Add(_getString(parameter.Attribute(XName.Get("Resource")).Value.Split('.')));
					parameters = tmpParameter.ToArray();
				}
			}
			return string.Format(tmpMessage, parameters);
		}

		/// <summary>
		/// Expects Class.Name split into two parts: the first selects the resource class and the
		/// second the entry; an unknown class gives an empty string.
		/// </summary>
		private string _getString(string[] resource)
		{
			if (resource[0] == "ComboStrings")
			{
				return ComboStrings.ResourceManager.GetString(resource[1]);
			}
			else if ((resource[0] == "JobPropertyStrings") )
			{
				// RasterType_Title is swapped for RasterType2_Title when the first device uses
				// continuous sheets or has one particular engine type.
				if ((resource[1].Equals("RasterType_Title")) &&
					 (DeviceInfo.Items[0].IsContinuousSheet || (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.INDIGO_SB212_ENGINE))
					 )
				{		
					return JobPropertyStrings.ResourceManager.GetString("RasterType2_Title");
				}
				else
				{
					return JobPropertyStrings.ResourceManager.GetString(resource[1]);
				}
			}
			else if (resource[0] == "EnumStrings")
			{
				return EnumStrings.ResourceManager.GetString(resource[1]);
			}
			else if (resource[0] == "TabStrings")
			{
				return TabStrings.ResourceManager.GetString(resource[1]);
			}
            else if (resource[0] == "ApplicationStrings")
            {
                return ApplicationStrings.ResourceManager.GetString(resource[1]);
            }
			return "";
		}

		/// <summary>
		/// Appends dict unless an entry with the same Key is already present, so with two entries
		/// for key X only the first survives, together with its Current and Substitution.
		/// </summary>
		private void _AddConflictDict(PropArray ary, PropDict dict)
		{
			string key = dict.Get<string>("Key");
			if (ary.Length > 0)
			{
				foreach (var dict2 in ary.item)
				{
					string key2 = ((PropDict)dict2).Get<string>("Key");
					if (key == key2)
						return;
				}
			}
			ary.Add(dict);
		}

        /// <summary>
        /// Every write made by _set, including substitutions, passes through this virtual method,
        /// so a derived class can observe or adjust them.
        /// </summary>
        protected virtual void Set<T>(string key, T val)
        {
            base.Set<T>(key, val);
        }
    }
}
