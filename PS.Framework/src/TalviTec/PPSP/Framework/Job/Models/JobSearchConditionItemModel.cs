/*
 * Wraps one saved job search condition, held as a property dictionary, and turns it into
 * multi-line tooltip text. The constructor checks which keys the dictionary carries and records
 * one display entry per condition group, in a fixed order. The ToolTip getter later walks that
 * list and formats one line per entry from the typed properties. Each typed property reads its key
 * through the base class and falls back to a default when the key is absent, and each setter
 * writes back through the base class. The private converters map stored option codes to localized
 * combo texts and return an empty string for any code they do not list.
 */
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.CommonInfoEnum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Resources = TalviTec.PPSP.Foundation.Resources;

namespace TalviTec.PPSP.Framework.Job.Models
{
    /// <summary>
    /// Each property getter returns a fixed fallback when its key is missing: an empty string for
    /// texts, -1 for option and code values, false or true for the flags, and DateTime.MinValue for
    /// dates.
    /// </summary>
    public class JobSearchConditionItemModel : PropsItemModel
    {
        /// <summary>
        /// Fills _displayList once, from the keys present in dict when the model is built; values
        /// changed later through the setters do not add or remove entries. The field initializer
        /// for _displayList runs before the base constructor call, so the list already exists here.
        /// A key's presence, not its value, decides inclusion, so a key stored as an empty string
        /// still adds its entry. The order of these checks is the order of lines in ToolTip.
        /// </summary>
        public JobSearchConditionItemModel(PropDict dict)
            : base(dict)
        {
            // 各項目を表示するか設定する

            // ジョブ名
            if (dict.Contains("JobName") || dict.Contains("JobNameOption"))
            {
                // Either the text or its match option is enough to show the job name; the tooltip
                // line then prints both, so the missing one appears as an empty string.
                _displayList.Add((int)JobSearchConditionEnums.JobName);
            }

            // ファイル名
            if (dict.Contains("FileName") || dict.Contains("FileNameOption"))
            {
                _displayList.Add((int)JobSearchConditionEnums.FileName);
            }

            // 用紙サイズ
            if (dict.Contains("PaperSizeType"))
            {
                // Paper size is a single code with no text part, so only its own key counts.
                _displayList.Add((int)JobSearchConditionEnums.StockSize);
            }

            // ジョブの所有者
            if (dict.Contains("Owner") || dict.Contains("OwnerOption"))
            {
                _displayList.Add((int)JobSearchConditionEnums.Owner);
            }

            // 論理プリンター
            if (dict.Contains("LogicalPrinter") || dict.Contains("LogicalPrinterOption"))
            {
                _displayList.Add((int)JobSearchConditionEnums.LogicalPrinter);
            }

            // テンプレート名
            if (dict.Contains("Template") || dict.Contains("TemplateOption"))
            {
                _displayList.Add((int)JobSearchConditionEnums.Template);
            }

            // ファイル形式
            if (dict.Contains("FileType"))
            {
                _displayList.Add((int)JobSearchConditionEnums.FileType);
            }

            // 受信日時
            if (dict.Contains("ReceiveDateSpecifyPeriod") ||
                dict.Contains("ReceiveDateSpecifyFromToday") ||
                dict.Contains("ReceiveStartDate") ||
                dict.Contains("ReceiveEndDate") ||
                dict.Contains("ReceiveDateFromTodayText"))
            {
                // Any one of the five receive-date keys adds a single entry; ToolTip then uses
                // ReceiveDateSpecifyPeriod to choose between the period form and the from-today
                // form.
                _displayList.Add((int)JobSearchConditionEnums.ReceivedDate);
            }

            // 出力日時
            if (dict.Contains("OutputDateSpecifyPeriod") ||
                dict.Contains("OutputDateSpecifyFromToday") ||
                dict.Contains("OutputStartDate") ||
                dict.Contains("OutputEndDate") ||
                dict.Contains("OutputDateFromTodayText"))
            {
                // Same rule as the received date: any of the five output-date keys adds one entry.
                _displayList.Add((int)JobSearchConditionEnums.OutputDate);
            }

            // アプリケーション名
            if (dict.Contains("ApplicationText") || dict.Contains("ApplicationOption"))
            {
                _displayList.Add((int)JobSearchConditionEnums.Application);
            }

            // アカウント名
            if (dict.Contains("AccountText") || dict.Contains("AccountOption"))
            {
                _displayList.Add((int)JobSearchConditionEnums.Account);
            }

            // ジョブ情報
            if (dict.Contains("UserCommentText") || dict.Contains("UserCommentOption"))
            {
                _displayList.Add((int)JobSearchConditionEnums.UserComment);
            }

            // カラーモード
            if (dict.Contains("ColorMode"))
            {
                _displayList.Add((int)JobSearchConditionEnums.ColorMode);
            }

            // Ripステータス
            if (dict.Contains("RipStatus"))
            {
                _displayList.Add((int)JobSearchConditionEnums.RipStatus);
            }

            // 面付け方法
            if (dict.Contains("ImpositionMode"))
            {
                _displayList.Add((int)JobSearchConditionEnums.ImpositionMode);
            }

            // 印刷後にジョブを削除
            if (dict.Contains("AllowDeleteJob"))
            {
                _displayList.Add((int)JobSearchConditionEnums.AllowDeleteJob);
            }

            // 可変印刷モード
            if (dict.Contains("VariablePrintMode"))
            {
                _displayList.Add((int)JobSearchConditionEnums.VariablePrintMode);
            }

            // カラーパッチ
            if (dict.Contains("ColorPatch"))
            {
                _displayList.Add((int)JobSearchConditionEnums.ColorPatch);
            }

            // オプションメモ
            if (dict.Contains("OptionMemo"))
            {
                _displayList.Add((int)JobSearchConditionEnums.OptionMemo);
            }

            // 用紙メモ
            if (dict.Contains("CustomMemo"))
            {
                _displayList.Add((int)JobSearchConditionEnums.CustomMemo);
            }

            // メモコメント
            if (dict.Contains("MemoComment"))
            {
                _displayList.Add((int)JobSearchConditionEnums.MemoComment);
            }

            // メモコメント内容
            if (dict.Contains("MemoCommentText") || dict.Contains("MemoCommentTextOption"))
            {
                _displayList.Add((int)JobSearchConditionEnums.MemoCommentText);
            }
        }

        /// <summary>
        /// Exposes the base class's _dict field to callers.
        /// </summary>
        public PropDict Dict
        {
            get { return _dict; }
        }

        public string Name
        {
            // Name is not part of DisplayList or ToolTip; JobSearchConditionListModel sorts
            // conditions by it, and an absent name reads as an empty string, which sorts before
            // any non-empty name.
            get { return Contains("Name") ? Get<string>("Name") : ""; }
            set { Set<string>("Name", value); }
        }

        public bool CaseSensitive
        {
            // Like Name, CaseSensitive is stored and read but never shown in ToolTip; it reads as
            // false when the key is absent.
            get { return Contains("CaseSensitive") ? Get<bool>("CaseSensitive") : false; }
            set { Set<bool>("CaseSensitive", value); }
        }

        // ジョブ名
        public string JobName
        {
            get { return Contains("JobName") ? Get<string>("JobName") : ""; }
            set { Set<string>("JobName", value); }
        }
        public int JobNameOption
        {
            // Returns -1 when the key is absent; the tooltip passes the value through
            // _convStringOption, whose default case yields an empty string for any code outside
            // its four options.
            get { return Contains("JobNameOption") ? Get<int>("JobNameOption") : -1; }
            set { Set<int>("JobNameOption", value); }
        }

        // ファイル名
        public string FileName
        {
            get { return Contains("FileName") ? Get<string>("FileName") : ""; }
            set { Set<string>("FileName", value); }
        }
        public int FileNameOption
        {
            get { return Contains("FileNameOption") ? Get<int>("FileNameOption") : -1; }
            set { Set<int>("FileNameOption", value); }
        }

        // テンプレート名
        public string Template
        {
            get { return Contains("Template") ? Get<string>("Template") : ""; }
            set { Set<string>("Template", value); }
        }
        public int TemplateOption
        {
            get { return Contains("TemplateOption") ? Get<int>("TemplateOption") : -1; }
            set { Set<int>("TemplateOption", value); }
        }

        // 用紙サイズ
        public int PaperSizeType
        {
            get { return Contains("PaperSizeType") ? Get<int>("PaperSizeType") : -1; }
            set { Set<int>("PaperSizeType", value); }
        }

        // ジョブの所有者
        public string Owner
        {
            get { return Contains("Owner") ? Get<string>("Owner") : ""; }
            set { Set<string>("Owner", value); }
        }
        public int OwnerOption
        {
            get { return Contains("OwnerOption") ? Get<int>("OwnerOption") : -1; }
            set { Set<int>("OwnerOption", value); }
        }

        // 論理プリンター
        public string LogicalPrinter
        {
            get { return Contains("LogicalPrinter") ? Get<string>("LogicalPrinter") : ""; }
            set { Set<string>("LogicalPrinter", value); }
        }
        public int LogicalPrinterOption
        {
            get { return Contains("LogicalPrinterOption") ? Get<int>("LogicalPrinterOption") : -1; }
            set { Set<int>("LogicalPrinterOption", value); }
        }

        // ファイル形式
        public int FileType
        {
            get { return Contains("FileType") ? Get<int>("FileType") : -1; }
            set { Set<int>("FileType", value); }
        }

        // 受信日時
        public bool ReceiveDateSpecifyPeriod
        {
            // Defaults to true, unlike ReceiveDateSpecifyFromToday, so ToolTip formats a condition
            // with neither flag stored as a period built from the start and end dates.
            get { return Contains("ReceiveDateSpecifyPeriod") ? Get<bool>("ReceiveDateSpecifyPeriod") : true; }
            set { Set<bool>("ReceiveDateSpecifyPeriod", value); }
        }
        public bool ReceiveDateSpecifyFromToday
        {
            get { return Contains("ReceiveDateSpecifyFromToday") ? Get<bool>("ReceiveDateSpecifyFromToday") : false; }
            set { Set<bool>("ReceiveDateSpecifyFromToday", value); }
        }
        public DateTime ReceiveStartDate
        {
            // DateTime.MinValue doubles as "no date"; ToolTip skips the start or end part when the
            // value equals it.
            get { return Contains("ReceiveStartDate") ? Get<DateTime>("ReceiveStartDate") : DateTime.MinValue; }
            set { Set<DateTime>("ReceiveStartDate", value); }
        }
        public DateTime ReceiveEndDate
        {
            get { return Contains("ReceiveEndDate") ? Get<DateTime>("ReceiveEndDate") : DateTime.MinValue; }
            set { Set<DateTime>("ReceiveEndDate", value); }
        }
        public string ReceiveDateFromTodayText
        {
            get { return Contains("ReceiveDateFromTodayText") ? Get<string>("ReceiveDateFromTodayText") : ""; }
            set { Set<string>("ReceiveDateFromTodayText", value); }
        }

        // 出力日時
        public bool OutputDateSpecifyPeriod
        {
            get { return Contains("OutputDateSpecifyPeriod") ? Get<bool>("OutputDateSpecifyPeriod") : true; }
            set { Set<bool>("OutputDateSpecifyPeriod", value); }
        }
        public bool OutputDateSpecifyFromToday
        {
            get { return Contains("OutputDateSpecifyFromToday") ? Get<bool>("OutputDateSpecifyFromToday") : false; }
            set { Set<bool>("OutputDateSpecifyFromToday", value); }
        }
        public DateTime OutputStartDate
        {
            get { return Contains("OutputStartDate") ? Get<DateTime>("OutputStartDate") : DateTime.MinValue; }
            set { Set<DateTime>("OutputStartDate", value); }
        }
        public DateTime OutputEndDate
        {
            get { return Contains("OutputEndDate") ? Get<DateTime>("OutputEndDate") : DateTime.MinValue; }
            set { Set<DateTime>("OutputEndDate", value); }
        }
        public string OutputDateFromTodayText
        {
            get { return Contains("OutputDateFromTodayText") ? Get<string>("OutputDateFromTodayText") : ""; }
            set { Set<string>("OutputDateFromTodayText", value); }
        }

        // アプリケーション名
        public string ApplicationText
        {
            get { return Contains("ApplicationText") ? Get<string>("ApplicationText") : ""; }
            set { Set<string>("ApplicationText", value); }
        }
        public int ApplicationOption
        {
            get { return Contains("ApplicationOption") ? Get<int>("ApplicationOption") : -1; }
            set { Set<int>("ApplicationOption", value); }
        }

        // アカウント名
        public string AccountText
        {
            get { return Contains("AccountText") ? Get<string>("AccountText") : ""; }
            set { Set<string>("AccountText", value); }
        }
        public int AccountOption
        {
            get { return Contains("AccountOption") ? Get<int>("AccountOption") : -1; }
            set { Set<int>("AccountOption", value); }
        }

        // ジョブ情報
        public string UserCommentText
        {
            get { return Contains("UserCommentText") ? Get<string>("UserCommentText") : ""; }
            set { Set<string>("UserCommentText", value); }
        }
        public int UserCommentOption
        {
            get { return Contains("UserCommentOption") ? Get<int>("UserCommentOption") : -1; }
            set { Set<int>("UserCommentOption", value); }
        }

        // カラーモード
        public int ColorMode
        {
            get { return Contains("ColorMode") ? Get<int>("ColorMode") : -1; }
            set { Set<int>("ColorMode", value); }
        }

        // Ripステータス
        public int RipStatus
        {
            get { return Contains("RipStatus") ? Get<int>("RipStatus") : -1; }
            set { Set<int>("RipStatus", value); }
        }

        // 面付け方法
        public int ImpositionMode
        {
            get { return Contains("ImpositionMode") ? Get<int>("ImpositionMode") : -1; }
            set { Set<int>("ImpositionMode", value); }
        }

        // 印刷後にジョブを削除
        public int AllowDeleteJob
        {
            get { return Contains("AllowDeleteJob") ? Get<int>("AllowDeleteJob") : -1; }
            set { Set<int>("AllowDeleteJob", value); }
        }

        // Ripデータ保存期間
        public int SaveRipData
        {
            // SaveRipData and SaveFile have no constructor check and no ToolTip case, so they can
            // be read and written here but are never listed in DisplayList.
            get { return Contains("SaveRipData") ? Get<int>("SaveRipData") : -1; }
            set { Set<int>("SaveRipData", value); }
        }

        // ファイル保存期間
        public int SaveFile
        {
            get { return Contains("SaveFile") ? Get<int>("SaveFile") : -1; }
            set { Set<int>("SaveFile", value); }
        }

        // 可変印刷モード
        public int VariablePrintMode
        {
            get { return Contains("VariablePrintMode") ? Get<int>("VariablePrintMode") : -1; }
            set { Set<int>("VariablePrintMode", value); }
        }

        // カラーパッチ
        public int ColorPatch
        {
            get { return Contains("ColorPatch") ? Get<int>("ColorPatch") : -1; }
            set { Set<int>("ColorPatch", value); }
        }

        // オプションメモ
        public int OptionMemo
        {
            get { return Contains("OptionMemo") ? Get<int>("OptionMemo") : -1; }
            set { Set<int>("OptionMemo", value); }
        }

        // ユーザーメモ
        public int CustomMemo
        {
            get { return Contains("CustomMemo") ? Get<int>("CustomMemo") : -1; }
            set { Set<int>("CustomMemo", value); }
        }

        // メモコメント
        public int MemoComment
        {
            get { return Contains("MemoComment") ? Get<int>("MemoComment") : -1; }
            set { Set<int>("MemoComment", value); }
        }

        // メモコメント内容
        public string MemoCommentText
        {
            get { return Contains("MemoCommentText") ? Get<string>("MemoCommentText") : ""; }
            set { Set<string>("MemoCommentText", value); }
        }
        public int MemoCommentTextOption
        {
            get { return Contains("MemoCommentTextOption") ? Get<int>("MemoCommentTextOption") : -1; }
            set { Set<int>("MemoCommentTextOption", value); }
        }

        /// <summary>
        /// Holds JobSearchConditionEnums values cast to int, in the order the constructor found
        /// their keys; ToolTip reads them back as the enum.
        /// </summary>
        private List<int> _displayList = new List<int>();
        public List<int> DisplayList
        {
            get { return _displayList; }
            // Assigning a new list changes the tooltip's content and order, because ToolTip reads
            // only this list to decide which lines to build; a value with no matching case adds
            // just an empty line.
            set { _displayList = value; }
        }

        // ツールチップ用テキスト
        public string ToolTip
        {
            get
            {
                // Builds one line per DisplayList entry by string concatenation. Each line is
                // "label : value", and the text conditions put the match option between them; for
                // example, a job name stored with the starts-with option and the text abc gives
                // "job name label : starts-with text : abc".
                string temp = "";

                // The foreach casts each stored int to JobSearchConditionEnums explicitly, so any
                // int is accepted and simply matches no case if it is not a known member. Each
                // iteration handles one item, so the printed order follows DisplayList, not the
                // order of the checks below.
                foreach (JobSearchConditionEnums item in DisplayList)
                {
                    // ジョブ名
                    if (item == JobSearchConditionEnums.JobName)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_jobName_lbl + " : " + _convStringOption(JobNameOption) + " : " + JobName;
                    }

                    // ファイル名
                    if (item == JobSearchConditionEnums.FileName)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_fileName_lbl + " : " + _convStringOption(FileNameOption) + " : " + FileName;
                    }

                    // 用紙サイズ
                    if (item == JobSearchConditionEnums.StockSize)
                    {
                        // Code 0 is printed with a fixed enum resource text instead of being
                        // looked up in the paper size table.
                        if (PaperSizeType == 0)
                        {
                            temp += Resources.Messages.ApplicationStrings.jobSearch_stockSize_lbl + " : " + Resources.Messages.EnumStrings.COMM_MEDIA_SIZE_SIZE_NO_CHANGE;
                        }
                        else
                        {
                            // Other codes are matched against PaperSizeForSearch by
                            // PaperSizeValue; the first match supplies its display name with
                            // direction and ends the search. If no size matches, nothing is
                            // appended and the entry becomes an empty line in the result.
                            foreach (var paperSize in PaperSizeInfo.Current.PaperSizeForSearch)
                            {
                                if ((int)paperSize.PaperSizeValue == PaperSizeType)
                                {
                                    temp += Resources.Messages.ApplicationStrings.jobSearch_stockSize_lbl + " : " + paperSize.DisplayNameWithDirection;
                                    break;
                                }
                            }
                        }
                    }

                    // ジョブの所有者
                    if (item == JobSearchConditionEnums.Owner)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_owner_lbl + " : " + _convStringOption(OwnerOption) + " : " + Owner;
                    }

                    // 論理プリンター
                    if (item == JobSearchConditionEnums.LogicalPrinter)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_logicalPrinter_lbl + " : " + _convStringOption(LogicalPrinterOption) + " : " + LogicalPrinter;
                    }

                    // ファイル形式
                    if (item == JobSearchConditionEnums.FileType)
                    {
                        // FileType 0 uses its own resource text. Every other value is shifted down
                        // by one before the cast, so stored 1 maps to COMM_INPUT_FILE value 0,
                        // stored 2 maps to value 1, and so on.
                        if (FileType == 0)
                        {
                            temp += Resources.Messages.ApplicationStrings.jobSearch_fileType_lbl + " : " + Resources.Messages.EnumStrings.COMM_INPUT_FILE_BJ;
                        }
                        else
                        {
                            temp += Resources.Messages.ApplicationStrings.jobSearch_fileType_lbl + " : " + EnumUtility.GetString((COMM_INPUT_FILE)(FileType - 1));
                        }
                    }

                    // 受信日時
                    if (item == JobSearchConditionEnums.ReceivedDate)
                    {
                        // The label is written first, then zero, one or two parts each prefixed
                        // with " : ", so a period with neither date set prints the label alone.
                        temp += Resources.Messages.ApplicationStrings.jobSearch_receivedDate_lbl;
                        if (ReceiveDateSpecifyPeriod)
                        {
                            if (ReceiveStartDate != DateTime.MinValue)
                            {
                                // Dates are converted with ToLocalTime before short-date
                                // formatting; for a DateTime of Unspecified kind, .NET treats the
                                // value as UTC during that conversion.
                                temp += " : " + Resources.Messages.ApplicationStrings.jobSearch_receivedDateStart_lbl + " : " + InternationalPreference.Current.ConvertShortDateString(ReceiveStartDate.ToLocalTime());
                            }
                            if (ReceiveEndDate != DateTime.MinValue)
                            {
                                temp += " : " + Resources.Messages.ApplicationStrings.jobSearch_receivedDateEnd_lbl + " : " + InternationalPreference.Current.ConvertShortDateString(ReceiveEndDate.ToLocalTime());
                            }
                        }
                        else
                        {
                            // In the from-today form the free text is printed as stored, and the
                            // start and end dates are ignored even if they are set.
                            temp += " : " + Resources.Messages.ApplicationStrings.jobSearch_dateFromToday_lbl + " : " + ReceiveDateFromTodayText;
                        }
                    }
                    
                    // 出力日時
                    if (item == JobSearchConditionEnums.OutputDate)
                    {
                        // Same layout as the received-date block, reusing its start and end
                        // labels.
                        temp += Resources.Messages.ApplicationStrings.jobSearch_outputDate_lbl;
                        if (OutputDateSpecifyPeriod)
                        {
                            if (OutputStartDate != DateTime.MinValue)
                            {
                                temp += " : " + Resources.Messages.ApplicationStrings.jobSearch_receivedDateStart_lbl + " : " + InternationalPreference.Current.ConvertShortDateString(OutputStartDate.ToLocalTime());
                            }
                            if (OutputEndDate != DateTime.MinValue)
                            {
                                temp += " : " + Resources.Messages.ApplicationStrings.jobSearch_receivedDateEnd_lbl + " : " + InternationalPreference.Current.ConvertShortDateString(OutputEndDate.ToLocalTime());
                            }
                        }
                        else
                        {
                            temp += " : " + Resources.Messages.ApplicationStrings.jobSearch_dateFromToday_lbl + " : " + OutputDateFromTodayText;
                        }
                    }
                    
                    // アプリケーション名
                    if (item == JobSearchConditionEnums.Application)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_application_lbl + " : " + _convStringOption(ApplicationOption) + " : " + ApplicationText;
                    }

                    // アカウント名
                    if (item == JobSearchConditionEnums.Account)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_account_lbl + " : " + _convStringOption(AccountOption) + " : " + AccountText;
                    }

                    // ジョブ情報
                    if (item == JobSearchConditionEnums.UserComment)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_comment_lbl + " : " + _convStringOption(UserCommentOption) + " : " + UserCommentText;
                    }

                    // カラーモード
                    if (item == JobSearchConditionEnums.ColorMode)
                    {
                        // ColorMode is cast to COMM_COLOR_MODE as stored, with no offset, and its
                        // text comes from EnumUtility.GetString.
                        temp += Resources.Messages.ApplicationStrings.jobSearch_colorMode_lbl + " : " + EnumUtility.GetString((COMM_COLOR_MODE)ColorMode);
                    }

                    // 面付け方法
                    if (item == JobSearchConditionEnums.ImpositionMode)
                    {
                        // ImpositionMode values outside the five cases in _convImpositionMode
                        // print an empty text after the label.
                        temp += Resources.Messages.ApplicationStrings.jobSearch_impositionMode_lbl + " : " + _convImpositionMode(ImpositionMode);
                    }

                    // 印刷後にジョブを削除
                    if (item == JobSearchConditionEnums.AllowDeleteJob)
                    {
                        // _convEnable maps the stored int through OffOnEnable; values other than
                        // Enable and Disable print an empty text after the label.
                        temp += Resources.Messages.ApplicationStrings.jobSearch_allowDeleteJob_lbl + " : " + _convEnable(AllowDeleteJob);
                    }

                    // 可変印刷モード
                    if (item == JobSearchConditionEnums.VariablePrintMode)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_variablePrintMode_lbl + " : " + _convEnable(VariablePrintMode);
                    }

                    // カラーパッチ
                    if (item == JobSearchConditionEnums.ColorPatch)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_colorPatch_lbl + " : " + _convEnable(ColorPatch);
                    }

                    // オプションメモ
                    if (item == JobSearchConditionEnums.OptionMemo)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_optionMemo_lbl + " : " + _convEnable(OptionMemo);
                    }

                    // 用紙メモ
                    if (item == JobSearchConditionEnums.CustomMemo)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_customMemo_lbl + " : " + _convEnable(CustomMemo);
                    }

                    // メモコメント
                    if (item == JobSearchConditionEnums.MemoComment)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_memoComment_lbl + " : " + _convEnable(MemoComment);
                    }

                    // メモコメント内容
                    if (item == JobSearchConditionEnums.MemoCommentText)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_memoCommentContent_lbl + " : " + _convStringOption(MemoCommentTextOption) + " : " + MemoCommentText;
                    }

                    // Ripステータス
                    if (item == JobSearchConditionEnums.RipStatus)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_ripStatus_lbl + " : " + _convRipStatus(RipStatus);
                    }

                    // テンプレート名
                    if (item == JobSearchConditionEnums.Template)
                    {
                        temp += Resources.Messages.ApplicationStrings.jobSearch_templateName_lbl + " : " + _convStringOption(TemplateOption) + " : " + Template;
                    }

                    // 改行
                    temp += "\n";
                }

                // 最後の改行をとる
                temp = temp.TrimEnd(new char[] { '\n' });
                // A newline follows every entry, so the trailing run is trimmed here. TrimEnd
                // removes all trailing newlines, including those from empty entries at the end,
                // while empty lines in the middle stay. An empty DisplayList gives an empty
                // string.
                return temp;
            }
        }

        /// <summary>
        /// Turns a FilterStringOption code into its combo text; codes outside the four cases give
        /// an empty string.
        /// </summary>
        private string _convStringOption(int option)
        {
            switch (option)
            {
                case (int)FilterStringOption.Correspond:
                    return Resources.Messages.ComboStrings.jobSearch_correspond;
                case (int)FilterStringOption.StartWith:
                    return Resources.Messages.ComboStrings.jobSearch_startWith;
                case (int)FilterStringOption.EndWith:
                    return Resources.Messages.ComboStrings.jobSearch_endWith;
                case (int)FilterStringOption.Include:
                    return Resources.Messages.ComboStrings.jobSearch_include;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Maps an imposition code to its combo text for five COMM_IMPOSITION_MODE members; any
        /// other value gives an empty string.
        /// </summary>
        private string _convImpositionMode(int imposition)
        {
            switch (imposition)
            {
                case (int)COMM_IMPOSITION_MODE.PRINT_TEMPLATE_OFF:
                    return Resources.Messages.ComboStrings.jobSearch_impositionMode_off;
                case (int)COMM_IMPOSITION_MODE.PRINT_TEMPLATE_LIBRARY:
                    return Resources.Messages.ComboStrings.jobSearch_impositionMode_template;
                case (int)COMM_IMPOSITION_MODE.PRINT_TEMPLATE_CUSTOM:
                    return Resources.Messages.ComboStrings.jobSearch_impositionMode_Custom;
                case (int)COMM_IMPOSITION_MODE.PRINT_TEMPLATE_NUP:
                    return Resources.Messages.ComboStrings.jobSearch_impositionMode_Nup;
                case (int)COMM_IMPOSITION_MODE.PRINT_TEMPLATE_BOOKLET:
                    return Resources.Messages.ComboStrings.jobSearch_impositionMode_Booklet;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Maps a JobReRipStatus code to its combo text for three members; unmatched codes give an
        /// empty string.
        /// </summary>
        private string _convRipStatus(int status)
        {
            switch (status)
            {
                case (int)JobReRipStatus.None:
                    return Resources.Messages.ComboStrings.jobSearch_ripStatus_none;
                case (int)JobReRipStatus.AfterRip:
                    return Resources.Messages.ComboStrings.jobSearch_ripStatus_rip;
                case (int)JobReRipStatus.AfterRaster:
                    return Resources.Messages.ComboStrings.jobSearch_ripStatus_raster;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Shared by AllowDeleteJob, VariablePrintMode, ColorPatch, OptionMemo, CustomMemo and
        /// MemoComment; only Enable and Disable have texts.
        /// </summary>
        private string _convEnable(int enable)
        {
            switch (enable)
            {
                case (int)OffOnEnable.Enable:
                    return Resources.Messages.ComboStrings.jobSearch_enable;
                case (int)OffOnEnable.Disable:
                    return Resources.Messages.ComboStrings.jobSearch_disable;
                default:
                    return "";
            }
        }
    }
}
