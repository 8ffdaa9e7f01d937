/*
 * Wraps one saved job-search condition, held as a PropDict key/value bag, and turns it into a
 * readable multi-line summary. The constructor checks which keys are present and records one
 * JobSearchConditionEnums value for each condition group that has any of its keys, in a fixed
 * order. That DisplayList then drives ToolTip. The typed properties read and write the bag through
 * the inherited Contains, Get and Set, and return a fixed default when a key is absent. ToolTip
 * builds one line per DisplayList entry from localized labels, the typed properties and the
 * private _conv helpers, which map stored integers to combo-box strings.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using static VELDEVAN.Services.CommonInfoEnum;

namespace VELDEVAN.Framework.Job.Models
{
	/// <summary>
	/// Property values are not cached in this class; each getter looks the key up again through the
	/// base class, so a value set after construction is seen by the next ToolTip read.
	/// </summary>
	public class JobSearchConditionItemModel : PropsItemModel
	{
		#region フィールド
		/// <summary>
		/// Holds the condition groups to show, as int-cast JobSearchConditionEnums values. Only the
		/// constructor fills it, in the order of its checks, so ToolTip lines appear in that order
		/// rather than in enum order. Keys added to or removed from the dictionary later do not
		/// update it.
		/// </summary>
		List<int> _displayList = new List<int>();
		#endregion フィールド

		#region コンストラクタ
		public JobSearchConditionItemModel( PropDict dict ) : base( dict )
		{
			// A group is listed when either its value key or its option key exists. Only presence
			// matters, so an empty string or -1 stored under the key still counts. Each group is
			// checked once, so no value is added twice.
			if( dict.Contains( "JobName" ) || dict.Contains( "JobNameOption" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.JobName );
			}

			if( dict.Contains( "FileName" ) || dict.Contains( "FileNameOption" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.FileName );
			}

			// Paper size, file type and the flag-like groups further down have a single key, so
			// that key alone decides.
			if( dict.Contains( "PaperSizeType" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.MediaSize );
			}

			if( dict.Contains( "Owner" ) || dict.Contains( "OwnerOption" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.Owner );
			}

			if( dict.Contains( "LogicalPrinter" ) || dict.Contains( "LogicalPrinterOption" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.LogicalPrinter );
			}

			if( dict.Contains( "Template" ) || dict.Contains( "TemplateOption" ) )
			{
				_displayList.Add( (int) JobSearchConditionEnums.Template );
			}

			if( dict.Contains( "ImpositionName" ) || dict.Contains( "ImpositionOption" ) )
			{
				_displayList.Add( (int) JobSearchConditionEnums.ImpositionName );
			}

			if( dict.Contains( "FileType" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.FileType );
			}

			// Keys from either date mode count: the period start and end dates, the from-today
			// text, or either mode flag on its own makes ReceivedDate appear.
			if( dict.Contains( "ReceiveDateSpecifyPeriod" ) || dict.Contains( "ReceiveDateSpecifyFromToday" ) ||
				dict.Contains( "ReceiveStartDate" ) || dict.Contains( "ReceiveEndDate" ) || dict.Contains( "ReceiveDateFromTodayText" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.ReceivedDate );
			}

			// Same five-key rule as the received date, applied to the output date.
			if( dict.Contains( "OutputDateSpecifyPeriod" ) || dict.Contains( "OutputDateSpecifyFromToday" ) || 
				dict.Contains( "OutputStartDate" ) || dict.Contains( "OutputEndDate" ) || dict.Contains( "OutputDateFromTodayText" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.OutputDate );
			}

			if( dict.Contains( "ApplicationText" ) || dict.Contains( "ApplicationOption" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.Application );
			}

			if( dict.Contains( "AccountText" ) || dict.Contains( "AccountOption" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.Account );
			}

			if( dict.Contains( "UserCommentText" ) || dict.Contains( "UserCommentOption" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.UserComment );
			}

			if( dict.Contains( "ColorMode" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.ColorMode );
			}

			if( dict.Contains( "RipStatus" ) )
			{
				_displayList.Add( (int) JobSearchConditionEnums.RipStatus );
			}

			if( dict.Contains( "ImpositionMode" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.ImpositionMode );
			}

			if( dict.Contains( "AllowDeleteJob" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.AllowDeleteJob );
			}

			if( dict.Contains( "VariablePrintMode" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.VariablePrintMode );
			}

			if( dict.Contains( "ColorPatch" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.ColorPatch );
			}

			if( dict.Contains( "OptionMemo" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.OptionMemo );
			}

			if( dict.Contains( "CustomMemo" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.CustomMemo );
			}

			if( dict.Contains( "MemoComment" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.MemoComment );
			}

			if( dict.Contains( "MemoCommentText" ) || dict.Contains( "MemoCommentTextOption" ) )
			{
				_displayList.Add( (int)JobSearchConditionEnums.MemoCommentText );
			}
		}
		#endregion コンストラクタ

		#region プロパティ
		/// <summary>
		/// Returns the reference held in the inherited _dict field itself, not a copy.
		/// </summary>
		public PropDict Dict
		{
			get { return _dict; }
		}

		/// <summary>
		/// Like each property below, the getter checks Contains first, so a missing key gives a
		/// default (here an empty string) instead of reaching Get. Setting a value does not change
		/// DisplayList, which the constructor fixed.
		/// </summary>
		public string Name
		{
			get 
			{
				if( !Contains( "Name" ) )
				{
					return "";
				}
				return Get<string>( "Name" ); 
			}
			set
			{
				Set<string>( "Name" , value ); 
			}
		}

		public bool CaseSensitive
		{
			get 
			{
				if( !Contains( "CaseSensitive" ) )
				{
					return false;
				}
				return Get<bool>( "CaseSensitive" ); 
			}
			set
			{
				Set<bool>( "CaseSensitive" , value ); 
			}
		}

		public string JobName
		{
			get 
			{
				if( !Contains( "JobName" ) )
				{
					return "";
				}
				return Get<string>( "JobName" ); 
			}
			set
			{
				Set<string>( "JobName" , value ); 
			}
		}

		/// <summary>
		/// Option properties default to -1 when absent. ToolTip passes them to _convStringOption,
		/// which turns any value outside its four cases into an empty string.
		/// </summary>
		public int JobNameOption
		{
			get 
			{
				if( !Contains( "JobNameOption" ) )
				{
					return -1;
				}
				return Get<int>( "JobNameOption" ); 
			}
			set
			{
				Set<int>( "JobNameOption" , value ); 
			}
		}

		public string FileName
		{
			get 
			{
				if( !Contains( "FileName" ) )
				{
					return "";
				}
				return Get<string>( "FileName" ); 
			}
			set
			{
				Set<string>( "FileName" , value ); 
			}
		}

		public int FileNameOption
		{
			get 
			{
				if( !Contains( "FileNameOption" ) )
				{
					return -1;
				}
				return Get<int>( "FileNameOption" ); 
			}
			set
			{
				Set<int>( "FileNameOption" , value ); 
			}
		}

		public string Template
		{
			get
			{
				if( !Contains( "Template" ) )
				{
					return "";
				}
				return Get<string>( "Template" );
			}
			set
			{
				Set<string>( "Template" , value );
			}
		}

		public int TemplateOption
		{
			get
			{
				if( !Contains( "TemplateOption" ) )
				{
					return -1;
				}
				return Get<int>( "TemplateOption" );
			}
			set
			{
				Set<int>( "TemplateOption" , value );
			}
		}

		public string ImpositionName
		{
			get
			{
				if( !Contains( "ImpositionName" ) )
				{
					return "";
				}
				return Get<string>( "ImpositionName" );
			}
			set 
			{
				Set<string>( "ImpositionName" , value );
			}
		}

		public int ImpositionNameOption
		{
			get
			{
				if( !Contains( "ImpositionNameOption" ) )
				{
					return -1;
				}
				return Get<int>( "ImpositionNameOption" );
			}
			set
			{
				Set<int>( "ImpositionNameOption" , value );
			}
		}

		/// <summary>
		/// Absent yields -1. ToolTip treats 0 as "no change" and otherwise looks the value up in
		/// the search paper-size list.
		/// </summary>
		public int PaperSizeType
		{
			get 
			{
				if( !Contains( "PaperSizeType" ) )
				{
					return -1;
				}
				return Get<int>( "PaperSizeType" ); 
			}
			set
			{
				Set<int>( "PaperSizeType" , value ); 
			}
		}

		public string Owner
		{
			get 
			{
				if( !Contains( "Owner" ) )
				{
					return "";
				}
				return Get<string>( "Owner" ); 
			}
			set
			{
				Set<string>( "Owner" , value ); 
			}
		}

		public int OwnerOption
		{
			get 
			{
				if( !Contains( "OwnerOption" ) )
				{
					return -1;
				}
				return Get<int>( "OwnerOption" ); 
			}
			set
			{
				Set<int>( "OwnerOption" , value ); 
			}
		}

		public string LogicalPrinter
		{
			get 
			{
				if( !Contains( "LogicalPrinter" ) )
				{
					return "";
				}
				return Get<string>( "LogicalPrinter" ); 
			}
			set
			{
				Set<string>( "LogicalPrinter" , value ); 
			}
		}

		public int LogicalPrinterOption
		{
			get 
			{
				if( !Contains( "LogicalPrinterOption" ) )
				{
					return -1;
				}
				return Get<int>( "LogicalPrinterOption" ); 
			}
			set
			{
				Set<int>( "LogicalPrinterOption" , value ); 
			}
		}

		/// <summary>
		/// Absent yields -1. In ToolTip, 0 has its own label, and other values are shifted down by
		/// one before being cast to COMM_INPUT_FILE.
		/// </summary>
		public int FileType
		{
			get 
			{
				if( !Contains( "FileType" ) )
				{
					return -1;
				}
				return Get<int>( "FileType" ); 
			}
			set
			{
				Set<int>( "FileType" , value ); 
			}
		}

		/// <summary>
		/// Defaults to true when absent, so a condition with no mode flag is shown as a date period
		/// rather than a from-today count. ToolTip chooses its branch from this flag alone and
		/// never reads ReceiveDateSpecifyFromToday.
		/// </summary>
		public bool ReceiveDateSpecifyPeriod
		{
			get
			{
				if( !Contains( "ReceiveDateSpecifyPeriod" ) )
				{
					return true;
				}
				return Get<bool>( "ReceiveDateSpecifyPeriod" );
			}
			set
			{
				Set<bool>( "ReceiveDateSpecifyPeriod" , value );
			}
		}

		public bool ReceiveDateSpecifyFromToday
		{
			get
			{
				if( !Contains( "ReceiveDateSpecifyFromToday" ) )
				{
					return false;
				}
				return Get<bool>( "ReceiveDateSpecifyFromToday" );
			}
			set
			{
				Set<bool>( "ReceiveDateSpecifyFromToday" , value );
			}
		}

		/// <summary>
		/// When the key is absent this returns DateTime.MinValue. ToolTip skips any bound equal to
		/// MinValue, so an open-ended range shows only the bound that was set.
		/// </summary>
		public DateTime ReceiveStartDate
		{
			get
			{
				if( !Contains( "ReceiveStartDate" ) )
				{
					return DateTime.MinValue;
				}
				return Get<DateTime>( "ReceiveStartDate" );
			}
			set
			{
				Set<DateTime>( "ReceiveStartDate" , value );
			}
		}

		public DateTime ReceiveEndDate
		{
			get
			{
				if( !Contains( "ReceiveEndDate" ) )
				{
					return DateTime.MinValue;
				}
				return Get<DateTime>( "ReceiveEndDate" );
			}
			set
			{
				Set<DateTime>( "ReceiveEndDate" , value );
			}
		}

		public string ReceiveDateFromTodayText
		{
			get
			{
				if( !Contains( "ReceiveDateFromTodayText" ) )
				{
					return "";
				}
				return Get<string>( "ReceiveDateFromTodayText" );
			}
			set
			{
				Set<string>( "ReceiveDateFromTodayText" , value );
			}
		}

		/// <summary>
		/// Same default-true rule as ReceiveDateSpecifyPeriod, applied to the output date.
		/// </summary>
		public bool OutputDateSpecifyPeriod
		{
			get
			{
				if( !Contains( "OutputDateSpecifyPeriod" ) )
				{
					return true;
				}
				return Get<bool>( "OutputDateSpecifyPeriod" );
			}
			set
			{
				Set<bool>( "OutputDateSpecifyPeriod" , value );
			}
		}

		public bool OutputDateSpecifyFromToday
		{
			get
			{
				if( !Contains( "OutputDateSpecifyFromToday" ) )
				{
					return false;
				}
				return Get<bool>( "OutputDateSpecifyFromToday" );
			}
			set
			{
				Set<bool>( "OutputDateSpecifyFromToday" , value );
			}
		}

		public DateTime OutputStartDate
		{
			get
			{
				if( !Contains( "OutputStartDate" ) )
				{
					return DateTime.MinValue;
				}
				return Get<DateTime>( "OutputStartDate" );
			}
			set
			{
				Set<DateTime>( "OutputStartDate" , value );
			}
		}

		public DateTime OutputEndDate
		{
			get
			{
				if( !Contains( "OutputEndDate" ) )
				{
					return DateTime.MinValue;
				}
				return Get<DateTime>( "OutputEndDate" );
			}
			set
			{
				Set<DateTime>( "OutputEndDate" , value );
			}
		}

		public string OutputDateFromTodayText
		{
			get
			{
				if( !Contains( "OutputDateFromTodayText" ) )
				{
					return "";
				}
				return Get<string>( "OutputDateFromTodayText" );
			}
			set
			{
				Set<string>( "OutputDateFromTodayText" , value );
			}
		}

		public string ApplicationText
		{
			get 
			{
				if( !Contains( "ApplicationText" ) )
				{
					return "";
				}
				return Get<string>( "ApplicationText" ); 
			}
			set
			{
				Set<string>( "ApplicationText" , value ); 
			}
		}

		public int ApplicationOption
		{
			get 
			{
				if( !Contains( "ApplicationOption" ) )
				{
					return -1;
				}
				return Get<int>( "ApplicationOption" ); 
			}
			set
			{
				Set<int>( "ApplicationOption" , value ); 
			}
		}

		public string AccountText
		{
			get 
			{
				if( !Contains( "AccountText" ) )
				{
					return "";
				}
				return Get<string>( "AccountText" ); 
			}
			set
			{
				Set<string>( "AccountText" , value ); 
			}
		}

		public int AccountOption
		{
			get 
			{
				if( !Contains( "AccountOption" ) )
				{
					return -1;
				}
				return Get<int>( "AccountOption" ); 
			}
			set
			{
				Set<int>( "AccountOption" , value ); 
			}
		}

		public string UserCommentText
		{
			get 
			{
				if( !Contains( "UserCommentText" ) )
				{
					return "";
				}
				return Get<string>( "UserCommentText" ); 
			}
			set
			{
				Set<string>( "UserCommentText" , value ); 
			}
		}

		public int UserCommentOption
		{
			get 
			{
				if( !Contains( "UserCommentOption" ) )
				{
					return -1;
				}
				return Get<int>( "UserCommentOption" ); 
			}
			set
			{
				Set<int>( "UserCommentOption" , value ); 
			}
		}

		/// <summary>
		/// Absent yields -1. ToolTip casts this value straight to COMM_COLOR_MODE with no offset,
		/// unlike FileType.
		/// </summary>
		public int ColorMode
		{
			get 
			{
				if( !Contains( "ColorMode" ) )
				{
					return -1;
				}
				return Get<int>( "ColorMode" ); 
			}
			set
			{
				Set<int>( "ColorMode" , value ); 
			}
		}

		/// <summary>
		/// ToolTip maps this through _convRipStatus; a value matching none of its three cases shows
		/// as empty text.
		/// </summary>
		public int RipStatus
		{
			get
			{
				if( !Contains( "RipStatus" ) )
				{
					return -1;
				}
				return Get<int>( "RipStatus" );
			}
			set
			{
				Set<int>( "RipStatus" , value );
			}
		}

		public int ImpositionMode
		{
			get
			{
				if( !Contains( "ImpositionMode" ) )
				{
					return -1;
				}
				return Get<int>( "ImpositionMode" );
			}
			set
			{
				Set<int>( "ImpositionMode" , value );
			}
		}

		/// <summary>
		/// This and the later flag-like settings are stored as ints rather than bools. ToolTip maps
		/// them through _convEnable, so a value matching neither EnableDisable case shows as empty
		/// text.
		/// </summary>
		public int AllowDeleteJob
		{
			get 
			{
				if( !Contains( "AllowDeleteJob" ) )
				{
					return -1;
				}
				return Get<int>( "AllowDeleteJob" ); 
			}
			set
			{
				Set<int>( "AllowDeleteJob" , value ); 
			}
		}

		public int SaveRipData
		{
			get
			{
				if( !Contains( "SaveRipData" ) )
				{
					return -1;
				}
				return Get<int>( "SaveRipData" );
			}
			set
			{
				Set<int>( "SaveRipData" , value );
			}
		}

		public int SaveFile
		{
			get
			{
				if( !Contains( "SaveFile" ) )
				{
					return -1;
				}
				return Get<int>( "SaveFile" );
			}
			set
			{
				Set<int>( "SaveFile" , value );
			}
		}

		public int VariablePrintMode
		{
			get 
			{
				if( !Contains( "VariablePrintMode" ) )
				{
					return -1;
				}
				return Get<int>( "VariablePrintMode" ); 
			}
			set
			{
				Set<int>( "VariablePrintMode" , value ); 
			}
		}

		public int ColorPatch
		{
			get 
			{
				if( !Contains( "ColorPatch" ) )
				{
					return -1;
				}
				return Get<int>( "ColorPatch" ); 
			}
			set
			{
				Set<int>( "ColorPatch" , value ); 
			}
		}

		public int OptionMemo
		{
			get 
			{
				if( !Contains( "OptionMemo" ) )
				{
					return -1;
				}
				return Get<int>( "OptionMemo" ); 
			}
			set
			{
				Set<int>( "OptionMemo" , value ); 
			}
		}

		public int CustomMemo
		{
			get 
			{
				if( !Contains( "CustomMemo" ) )
				{
					return -1;
				}
				return Get<int>( "CustomMemo" ); 
			}
			set
			{
				Set<int>( "CustomMemo" , value ); 
			}
		}

		public int MemoComment
		{
			get 
			{
				if( !Contains( "MemoComment" ) )
				{
					return -1;
				}
				return Get<int>( "MemoComment" ); 
			}
			set
			{
				Set<int>( "MemoComment" , value ); 
			}
		}

		public string MemoCommentText
		{
			get 
			{
				if( !Contains( "MemoCommentText" ) )
				{
					return "";
				}
				return Get<string>( "MemoCommentText" ); 
			}
			set
			{
				Set<string>( "MemoCommentText" , value ); 
			}
		}

		public int MemoCommentTextOption
		{
			get 
			{
				if( !Contains( "MemoCommentTextOption" ) )
				{
					return -1;
				}
				return Get<int>( "MemoCommentTextOption" ); 
			}
			set
			{
				Set<int>( "MemoCommentTextOption" , value ); 
			}
		}

		/// <summary>
		/// The setter replaces the list outright. ToolTip reads whichever list is current on each
		/// call, so a caller can reorder or filter the summary lines.
		/// </summary>
		public List<int> DisplayList
		{
			get { return _displayList; }
			set { _displayList = value; }
		}

		/// <summary>
		/// Rebuilt on every read with no caching, so it reflects the current dictionary values for
		/// the groups in DisplayList.
		/// </summary>
		public string ToolTip
		{
			get
			{
				String tooltip = "";

				// The foreach casts each int in DisplayList back to JobSearchConditionEnums. A
				// value with no matching case below contributes only the line break added after
				// the switch.
				foreach( JobSearchConditionEnums cond in DisplayList )
				{
					switch( cond )
					{
						case JobSearchConditionEnums.JobName:
							// Text groups render as "label : match-mode text : search text". For
							// example, a JobName of "abc" whose option maps to the include combo
							// string gives "label : include : abc".
							tooltip += ApplicationStrings.jobSearch_jobName_lbl + " : " + _convStringOption( JobNameOption ) + " : " + JobName;
							break;
						case JobSearchConditionEnums.FileName:
							tooltip += ApplicationStrings.jobSearch_fileName_lbl + " : " + _convStringOption( FileNameOption ) + " : " + FileName;
							break;
						case JobSearchConditionEnums.MediaSize:
							// A stored 0 shows the no-change media size string without any lookup.
							if( PaperSizeType == 0 )
							{
								tooltip += ApplicationStrings.jobSearch_mediaSize_lbl + " : " + EnumStrings.COMM_MEDIA_SIZE_SIZE_NO_CHANGE;
							}
							else
							{
								// Linear search for the first entry whose PaperSizeValue equals
								// the stored int; the inner break leaves only this foreach. If no
								// entry matches, nothing is appended and the media-size position
								// stays an empty line.
								foreach( PaperSizeItemModel size in PaperSizeInfo.Current.PaperSizeForSearch )
								{
									if( (Int32)size.PaperSizeValue == PaperSizeType )
									{
										tooltip += ApplicationStrings.jobSearch_mediaSize_lbl + " : " + size.DisplayNameWithDirection;
										break;
									}
								}
							}
							break;
						case JobSearchConditionEnums.Owner:
							tooltip += ApplicationStrings.jobSearch_owner_lbl + " : " + _convStringOption( OwnerOption ) + " : " + Owner;
							break;
						case JobSearchConditionEnums.LogicalPrinter:
							tooltip += ApplicationStrings.jobSearch_logicalPrinter_lbl + " : " + _convStringOption( LogicalPrinterOption ) + " : " + LogicalPrinter;
							break;
						case JobSearchConditionEnums.FileType:
							if( FileType == 0 )
							{
								tooltip += ApplicationStrings.jobSearch_fileType_lbl + " : " + EnumStrings.COMM_INPUT_FILE_BJ;
							}
							else
							{
								// Worked example: a stored FileType of 3 is cast to
								// COMM_INPUT_FILE value 2 and shown through GetString.
								tooltip += ApplicationStrings.jobSearch_fileType_lbl + " : " + ((COMM_INPUT_FILE)(FileType - 1)).GetString();
							}
							break;
						case JobSearchConditionEnums.ReceivedDate:
							// The date label is always appended, and the bounds or the from-today
							// text follow it with " : " separators. With period mode on and both
							// bounds unset, only the label remains.
							tooltip += ApplicationStrings.jobSearch_receivedDate_lbl;
							if( ReceiveDateSpecifyPeriod )
							{
								if( ReceiveStartDate != DateTime.MinValue )
								{
									// Dates pass through ToLocalTime before short-date formatting,
									// so the day shown depends on the machine's time zone and on
									// the stored DateTime's Kind.
									tooltip += " : " + ApplicationStrings.jobSearch_receivedDateStart_lbl + " : " + InternationalPreference.Current.ConvertShortDateString( ReceiveStartDate.ToLocalTime() );
								}
								if( ReceiveEndDate != DateTime.MinValue )
								{
									tooltip += " : " + ApplicationStrings.jobSearch_receivedDateEnd_lbl + " : " + InternationalPreference.Current.ConvertShortDateString( ReceiveEndDate.ToLocalTime() );
								}
							}
							else
							{
								// From-today mode appends the stored text exactly as it is, with
								// no parsing.
								tooltip += " : " + ApplicationStrings.jobSearch_dateFromToday_lbl + " : " + ReceiveDateFromTodayText;
							}
							break;
						case JobSearchConditionEnums.OutputDate:
							// Built the same way as the received-date line, but from the Output
							// properties.
							tooltip += ApplicationStrings.jobSearch_outputDate_lbl;
							if( OutputDateSpecifyPeriod )
							{
								if( OutputStartDate != DateTime.MinValue )
								{
									tooltip += " : " + ApplicationStrings.jobSearch_receivedDateStart_lbl + " : " + InternationalPreference.Current.ConvertShortDateString( OutputStartDate.ToLocalTime() );
								}
								if( OutputEndDate != DateTime.MinValue )
								{
									tooltip += " : " + ApplicationStrings.jobSearch_receivedDateEnd_lbl + " : " + InternationalPreference.Current.ConvertShortDateString( OutputEndDate.ToLocalTime() );
								}
							}
							else
							{
								tooltip += " : " + ApplicationStrings.jobSearch_dateFromToday_lbl + " : " + OutputDateFromTodayText;
							}
							break;
						case JobSearchConditionEnums.Application:
							tooltip += ApplicationStrings.jobSearch_application_lbl + " : " + _convStringOption( ApplicationOption ) + " : " + ApplicationText;
							break;
						case JobSearchConditionEnums.Account:
							tooltip += ApplicationStrings.jobSearch_account_lbl + " : " + _convStringOption( AccountOption ) + " : " + AccountText;
							break;
						case JobSearchConditionEnums.UserComment:
							tooltip += ApplicationStrings.jobSearch_comment_lbl + " : " + _convStringOption( UserCommentOption ) + " : " + UserCommentText;
							break;
						case JobSearchConditionEnums.ColorMode:
							tooltip += ApplicationStrings.jobSearch_colorMode_lbl + " : " + ((COMM_COLOR_MODE)(ColorMode)).GetString();
							break;
						case JobSearchConditionEnums.ImpositionMode:
							tooltip += ApplicationStrings.jobSearch_impositionMode_lbl + " : " + _convImpositionMode( ImpositionMode );
							break;
						case JobSearchConditionEnums.AllowDeleteJob:
							tooltip += ApplicationStrings.jobSearch_allowDeleteJob_lbl + " : " + _convEnable( AllowDeleteJob );
							break;
						case JobSearchConditionEnums.VariablePrintMode:
							tooltip += ApplicationStrings.jobSearch_variablePrintMode_lbl + " : " + _convEnable( VariablePrintMode );
							break;
						case JobSearchConditionEnums.ColorPatch:
							tooltip += ApplicationStrings.jobSearch_colorPatch_lbl + " : " + _convEnable( ColorPatch );
							break;
						case JobSearchConditionEnums.OptionMemo:
							tooltip += ApplicationStrings.jobSearch_optionMemo_lbl + " : " + _convEnable( OptionMemo );
							break;
						case JobSearchConditionEnums.CustomMemo:
							tooltip += ApplicationStrings.jobSearch_customMemo_lbl + " : " + _convEnable( CustomMemo );
							break;
						case JobSearchConditionEnums.MemoComment:
							tooltip += ApplicationStrings.jobSearch_memoComment_lbl + " : " + _convEnable( MemoComment );
							break;
						case JobSearchConditionEnums.MemoCommentText:
							tooltip += ApplicationStrings.jobSearch_memoCommentContent_lbl + " : " + _convStringOption( MemoCommentTextOption ) + " : " + MemoCommentText;
							break;
						case JobSearchConditionEnums.RipStatus:
							tooltip += ApplicationStrings.jobSearch_ripStatus_lbl + " : " + _convRipStatus( RipStatus );
							break;
						case JobSearchConditionEnums.Template:
							tooltip += ApplicationStrings.jobSearch_templateName_lbl + " : " + _convStringOption( TemplateOption ) + " : " + Template;
							break;
					}
					// A newline follows every entry, including entries that added no text, so each
					// DisplayList entry takes exactly one line position.
					tooltip += "\n";
				}
				// TrimEnd drops the final newline and any trailing empty lines. An empty
				// DisplayList gives an empty string.
				return tooltip.TrimEnd( '\n' );
			}
		}
		#endregion プロパティ

		#region プライベートメソッド
		/// <summary>
		/// Maps a stored match-mode int to its localized combo-box label by casting to
		/// JobSearchDialog.StringOptions. Any other value returns an empty string, which leaves
		/// "label :  : text" in the tooltip.
		/// </summary>
		private string _convStringOption( int option )
		{
			switch( (JobSearchDialog.StringOptions)option )
			{
				case JobSearchDialog.StringOptions.Correspond:
					return ComboStrings.jobSearch_correspond;
				case JobSearchDialog.StringOptions.StartWith:
					return ComboStrings.jobSearch_startWith;
				case JobSearchDialog.StringOptions.EndWith:
					return ComboStrings.jobSearch_endWith;
				case JobSearchDialog.StringOptions.Include:
					return ComboStrings.jobSearch_include;
				default:
					return "";
			}
		}

		/// <summary>
		/// Maps the stored imposition mode to one of five localized labels; unmatched values give
		/// an empty string.
		/// </summary>
		private string _convImpositionMode( int imposition )
		{
			switch( (JobSearchDialog.ImpositionMode)imposition )
			{
				case JobSearchDialog.ImpositionMode.None:
					return ComboStrings.jobSearch_impositionMode_off;
				case JobSearchDialog.ImpositionMode.Template:
					return ComboStrings.jobSearch_impositionMode_template;
				case JobSearchDialog.ImpositionMode.Custom:
					return ComboStrings.jobSearch_impositionMode_Custom;
				case JobSearchDialog.ImpositionMode.Nup:
					return ComboStrings.jobSearch_impositionMode_Nup;
				case JobSearchDialog.ImpositionMode.Booklet:
					return ComboStrings.jobSearch_impositionMode_Booklet;
				default:
					return "";
			}
		}

		/// <summary>
		/// Maps the stored RIP status to one of three localized labels; unmatched values give an
		/// empty string.
		/// </summary>
		private string _convRipStatus( int status )
		{
			switch( (JobSearchDialog.RipStatus)status )
			{
				case JobSearchDialog.RipStatus.None:
					return ComboStrings.jobSearch_ripStatus_none;
				case JobSearchDialog.RipStatus.RipData:
					return ComboStrings.jobSearch_ripStatus_rip;
				case JobSearchDialog.RipStatus.RasterData:
					return ComboStrings.jobSearch_ripStatus_raster;
				default:
					return "";
			}
		}

		/// <summary>
		/// Shared by every int-valued on/off setting. Only the Enable and Disable cases produce
		/// text; everything else gives an empty string.
		/// </summary>
		private string _convEnable( int enable )
		{
			switch( (JobSearchDialog.EnableDisable)enable )
			{
				case JobSearchDialog.EnableDisable.Enable:
					return ComboStrings.jobSearch_enable;
				case JobSearchDialog.EnableDisable.Disable:
					return ComboStrings.jobSearch_disable;
				default:
					return "";
			}
		}
		#endregion プライベートメソッド
	}
}
