/*
 * Exposes job settings for front and back blank papers, separators, front and back covers,
 * exception pages, copies, duplex, refresh, collation and output offset as typed properties over a
 * keyed value store that the base class reaches through Get<T> and _set<T>. Most properties read
 * and write the key equal to their own name, so the store holds the state, and any code using the
 * same key sees the same value. The TrayUIEx setters take a tab-separated string and spread it
 * over a tray UI index and a media name in the same group. The Preset properties write the same
 * keys as their plain counterparts but pass a callback to _set that, in multi-selection mode,
 * calls PreIconSet on related icon names.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;

using VELDEVAN.JobProperty.Views;
using static System.Windows.ResourceDictionary;

namespace VELDEVAN.JobProperty.Models
{
	public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomMediaModel
	{
		/// <summary>
		/// Front blank-paper width, an int kept under the key
		/// "BlankPapersFrontMediaPaperSizeWidth". Every key built with nameof follows the property
		/// name, so renaming a property changes the key it reads and writes, and values stored
		/// under the old name no longer match.
		/// </summary>
		public int BlankPapersFrontMediaPaperSizeWidth
		{
			get { return base.Get<int>(nameof(BlankPapersFrontMediaPaperSizeWidth)); }
			set { this._set<int>(nameof(BlankPapersFrontMediaPaperSizeWidth), value, null); }
		}

		/// <summary>
		/// Length is a separate key from the width above, so setting one never adjusts the other,
		/// and a caller changing the size must set both.
		/// </summary>
		public int BlankPapersFrontMediaPaperSizeLength
		{
			get { return base.Get<int>(nameof(BlankPapersFrontMediaPaperSizeLength)); }
			set { this._set<int>(nameof(BlankPapersFrontMediaPaperSizeLength), value, null); }
		}

		/// <summary>
		/// The front media has two color keys, this one and the custom one below; nothing in this
		/// class links them, so whichever code reads them decides which applies.
		/// </summary>
		public string BlankPapersFrontMediaPaperColor
		{
			get { return base.Get<string>(nameof(BlankPapersFrontMediaPaperColor)); }
			set { this._set<string>(nameof(BlankPapersFrontMediaPaperColor), value, null); }
		}

		public string BlankPapersFrontMediaCustomPaperColor
		{
			get { return base.Get<string>(nameof(BlankPapersFrontMediaCustomPaperColor)); }
			set { this._set<string>(nameof(BlankPapersFrontMediaCustomPaperColor), value, null); }
		}

		/// <summary>
		/// Same split as for color: a paper type and a separate custom paper type string, each
		/// stored on its own under its own name.
		/// </summary>
		public string BlankPapersFrontMediaPaperType
		{
			get { return base.Get<string>(nameof(BlankPapersFrontMediaPaperType)); }
			set { this._set<string>(nameof(BlankPapersFrontMediaPaperType), value, null); }
		}

		public string BlankPapersFrontMediaCustomPaperType
		{
			get { return base.Get<string>(nameof(BlankPapersFrontMediaCustomPaperType)); }
			set { this._set<string>(nameof(BlankPapersFrontMediaCustomPaperType), value, null); }
		}

		/// <summary>
		/// Custom paper number is an int, unlike the string custom type beside it; both are plain
		/// store reads and writes with no validation or range check here.
		/// </summary>
		public int BlankPapersFrontMediaCustomPaperNumber
		{
			get { return base.Get<int>(nameof(BlankPapersFrontMediaCustomPaperNumber)); }
			set { this._set<int>(nameof(BlankPapersFrontMediaCustomPaperNumber), value, null); }
		}

		/// <summary>
		/// Weight is held twice, as a string here and as an int in the next property; setting one
		/// does not update the other.
		/// </summary>
		public string BlankPapersFrontMediaWeight
		{
			get { return base.Get<string>(nameof(BlankPapersFrontMediaWeight)); }
			set { this._set<string>(nameof(BlankPapersFrontMediaWeight), value, null); }
		}

		public int BlankPapersFrontMediaWeightValue
		{
			get { return base.Get<int>(nameof(BlankPapersFrontMediaWeightValue)); }
			set { this._set<int>(nameof(BlankPapersFrontMediaWeightValue), value, null); }
		}

		public string BlankPapersFrontMediaPreprinted
		{
			get { return base.Get<string>(nameof(BlankPapersFrontMediaPreprinted)); }
			set { this._set<string>(nameof(BlankPapersFrontMediaPreprinted), value, null); }
		}

		public string BlankPapersFrontMediaDrilled
		{
			get { return base.Get<string>(nameof(BlankPapersFrontMediaDrilled)); }
			set { this._set<string>(nameof(BlankPapersFrontMediaDrilled), value, null); }
		}

		public string BlankPapersFrontMediaTabbed
		{
			get { return base.Get<string>(nameof(BlankPapersFrontMediaTabbed)); }
			set { this._set<string>(nameof(BlankPapersFrontMediaTabbed), value, null); }
		}

		public string BlankPapersFrontMediaCoatingMaterial
		{
			get { return base.Get<string>(nameof(BlankPapersFrontMediaCoatingMaterial)); }
			set { this._set<string>(nameof(BlankPapersFrontMediaCoatingMaterial), value, null); }
		}

		/// <summary>
		/// Sequence is stored as given; this class enforces no ordering or uniqueness across the
		/// media groups.
		/// </summary>
		public int BlankPapersFrontMediaSequence
		{
			get { return base.Get<int>(nameof(BlankPapersFrontMediaSequence)); }
			set { this._set<int>(nameof(BlankPapersFrontMediaSequence), value, null); }
		}

		public string BlankPapersFrontMediaGlossFine
		{
			get { return base.Get<string>(nameof(BlankPapersFrontMediaGlossFine)); }
			set { this._set<string>(nameof(BlankPapersFrontMediaGlossFine), value, null); }
		}

		/// <summary>
		/// FeedAssist and UseDevice are uint keys, so a negative value cannot be passed in without
		/// a cast.
		/// </summary>
		public uint BlankPapersFrontMediaFeedAssist
		{
			get { return base.Get<uint>(nameof(BlankPapersFrontMediaFeedAssist)); }
			set { this._set<uint>(nameof(BlankPapersFrontMediaFeedAssist), value, null); }
		}

		public uint BlankPapersFrontMediaUseDevice
		{
			get { return base.Get<uint>(nameof(BlankPapersFrontMediaUseDevice)); }
			set { this._set<uint>(nameof(BlankPapersFrontMediaUseDevice), value, null); }
		}

		/// <summary>
		/// Back blank-paper block starts here. From width through UseDevice, its media fields match
		/// the front fields above key for key, with Back in place of Front.
		/// </summary>
		public bool BlankPapersBack
		{
			get { return base.Get<bool>(nameof(BlankPapersBack)); }
			set { this._set<bool>(nameof(BlankPapersBack), value, null); }
		}

		/// <summary>
		/// Tray UI index, normally filled by parsing BlankPapersBackTrayUIEx. It can also be set
		/// directly, and then the Ex string keeps its old value, so the two can differ.
		/// </summary>
		public int BlankPapersBackTrayUI
		{
			get { return base.Get<int>(nameof(BlankPapersBackTrayUI)); }
			set { this._set<int>(nameof(BlankPapersBackTrayUI), value, null); }
		}

		/// <summary>
		/// Combined tray selector string: a tray UI number, optionally followed by a tab and a
		/// media name. The getter returns the raw stored string, not one rebuilt from the two
		/// properties it fills.
		/// </summary>
		public string BlankPapersBackTrayUIEx 
		{
			get { return base.Get<string>(nameof(BlankPapersBackTrayUIEx)); }
			set {
				// Stores the raw string before parsing, so the getter returns exactly what was
				// set, including any fields after the second that the parse ignores.
				this._set<string>(nameof(BlankPapersBackTrayUIEx), value, null);
				// Split on tab. "3\tPlain" gives ["3","Plain"], "3" gives ["3"], and "3\tPlain\tX"
				// gives three parts, of which only the first two are used. The value must be
				// non-null to reach this split.
				var vs = value.Split('\t');
				// The media name is overwritten only when a second field exists; with "3" alone,
				// the previously stored BlankPapersBackMediaName stays in place.
				if (vs.Length > 1)
				{
					BlankPapersBackMediaName = vs[1];
				}
				// The first field must parse as an int: "3\tPlain" sets BlankPapersBackTrayUI to
				// 3. This runs last, so a non-numeric first field throws after the raw string and
				// the media name are already stored.
				BlankPapersBackTrayUI = int.Parse(vs[0]);
			}
		}

		/// <summary>
		/// BlankPapersBackTray and BlankPapersBackMediaTray are int keys separate from the UI index
		/// above; nothing in this class derives one from another.
		/// </summary>
		public int BlankPapersBackTray
		{
			get { return base.Get<int>(nameof(BlankPapersBackTray)); }
			set { this._set<int>(nameof(BlankPapersBackTray), value, null); }
		}

		public int BlankPapersBackMediaTray
		{
			get { return base.Get<int>(nameof(BlankPapersBackMediaTray)); }
			set { this._set<int>(nameof(BlankPapersBackMediaTray), value, null); }
		}

		/// <summary>
		/// Written both directly and by the BlankPapersBackTrayUIEx setter when its value has a
		/// second field.
		/// </summary>
		public string BlankPapersBackMediaName
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaName)); }
			set { this._set<string>(nameof(BlankPapersBackMediaName), value, null); }
		}

		/// <summary>
		/// Media type and paper size type are separate int codes; this class stores them without
		/// interpreting their values.
		/// </summary>
		public int BlankPapersBackMediaType
		{
			get { return base.Get<int>(nameof(BlankPapersBackMediaType)); }
			set { this._set<int>(nameof(BlankPapersBackMediaType), value, null); }
		}

		public int BlankPapersBackMediaPaperSizeType
		{
			get { return base.Get<int>(nameof(BlankPapersBackMediaPaperSizeType)); }
			set { this._set<int>(nameof(BlankPapersBackMediaPaperSizeType), value, null); }
		}

		public string BlankPapersBackMediaPaperSizeName
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaPaperSizeName)); }
			set { this._set<string>(nameof(BlankPapersBackMediaPaperSizeName), value, null); }
		}

		public int BlankPapersBackMediaPaperSizeWidth
		{
			get { return base.Get<int>(nameof(BlankPapersBackMediaPaperSizeWidth)); }
			set { this._set<int>(nameof(BlankPapersBackMediaPaperSizeWidth), value, null); }
		}

		public int BlankPapersBackMediaPaperSizeLength
		{
			get { return base.Get<int>(nameof(BlankPapersBackMediaPaperSizeLength)); }
			set { this._set<int>(nameof(BlankPapersBackMediaPaperSizeLength), value, null); }
		}

		public string BlankPapersBackMediaPaperColor
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaPaperColor)); }
			set { this._set<string>(nameof(BlankPapersBackMediaPaperColor), value, null); }
		}

		public string BlankPapersBackMediaCustomPaperColor
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaCustomPaperColor)); }
			set { this._set<string>(nameof(BlankPapersBackMediaCustomPaperColor), value, null); }
		}

		public string BlankPapersBackMediaPaperType
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaPaperType)); }
			set { this._set<string>(nameof(BlankPapersBackMediaPaperType), value, null); }
		}

		public string BlankPapersBackMediaCustomPaperType
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaCustomPaperType)); }
			set { this._set<string>(nameof(BlankPapersBackMediaCustomPaperType), value, null); }
		}

		public int BlankPapersBackMediaCustomPaperNumber
		{
			get { return base.Get<int>(nameof(BlankPapersBackMediaCustomPaperNumber)); }
			set { this._set<int>(nameof(BlankPapersBackMediaCustomPaperNumber), value, null); }
		}

		public string BlankPapersBackMediaWeight
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaWeight)); }
			set { this._set<string>(nameof(BlankPapersBackMediaWeight), value, null); }
		}

		public int BlankPapersBackMediaWeightValue
		{
			get { return base.Get<int>(nameof(BlankPapersBackMediaWeightValue)); }
			set { this._set<int>(nameof(BlankPapersBackMediaWeightValue), value, null); }
		}

		public string BlankPapersBackMediaPreprinted
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaPreprinted)); }
			set { this._set<string>(nameof(BlankPapersBackMediaPreprinted), value, null); }
		}

		public string BlankPapersBackMediaDrilled
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaDrilled)); }
			set { this._set<string>(nameof(BlankPapersBackMediaDrilled), value, null); }
		}

		public string BlankPapersBackMediaTabbed
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaTabbed)); }
			set { this._set<string>(nameof(BlankPapersBackMediaTabbed), value, null); }
		}

		public string BlankPapersBackMediaCoatingMaterial
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaCoatingMaterial)); }
			set { this._set<string>(nameof(BlankPapersBackMediaCoatingMaterial), value, null); }
		}

		public int BlankPapersBackMediaSequence
		{
			get { return base.Get<int>(nameof(BlankPapersBackMediaSequence)); }
			set { this._set<int>(nameof(BlankPapersBackMediaSequence), value, null); }
		}

		public string BlankPapersBackMediaGlossFine
		{
			get { return base.Get<string>(nameof(BlankPapersBackMediaGlossFine)); }
			set { this._set<string>(nameof(BlankPapersBackMediaGlossFine), value, null); }
		}

		public uint BlankPapersBackMediaFeedAssist
		{
			get { return base.Get<uint>(nameof(BlankPapersBackMediaFeedAssist)); }
			set { this._set<uint>(nameof(BlankPapersBackMediaFeedAssist), value, null); }
		}

		public uint BlankPapersBackMediaUseDevice
		{
			get { return base.Get<uint>(nameof(BlankPapersBackMediaUseDevice)); }
			set { this._set<uint>(nameof(BlankPapersBackMediaUseDevice), value, null); }
		}

		/// <summary>
		/// Separator group: a switch, a count of sets, a position string, a tray selector, and
		/// media fields matching the blank-paper groups with Separators in each key.
		/// </summary>
		public bool Separators
		{
			get { return base.Get<bool>(nameof(Separators)); }
			set { this._set<bool>(nameof(Separators), value, null); }
		}

		/// <summary>
		/// The sets count is stored as any int, including zero or negative; no range applies here.
		/// </summary>
		public int SeparatorsSets
		{
			get { return base.Get<int>(nameof(SeparatorsSets)); }
			set { this._set<int>(nameof(SeparatorsSets), value, null); }
		}

		public string SeparatorsPosition
		{
			get { return base.Get<string>(nameof(SeparatorsPosition)); }
			set { this._set<string>(nameof(SeparatorsPosition), value, null); }
		}

		/// <summary>
		/// Integer tray UI index for separators, usually written by SeparatorsTrayUIEx; a direct
		/// write leaves the Ex string unchanged.
		/// </summary>
		public int SeparatorsTrayUI
		{
			get { return base.Get<int>(nameof(SeparatorsTrayUI)); }
			set { this._set<int>(nameof(SeparatorsTrayUI), value, null); }
		}

		/// <summary>
		/// Same tab-separated format and parse order as BlankPapersBackTrayUIEx, but it fills
		/// SeparatorsMediaName and SeparatorsTrayUI.
		/// </summary>
		public string SeparatorsTrayUIEx
		{
			get {
				return base.Get<string>(nameof(SeparatorsTrayUIEx));
			}
			set {
				// The raw string is stored first, so it remains even if the parse below throws.
				this._set<string>(nameof(SeparatorsTrayUIEx), value, null);
				// "7\tColored" yields SeparatorsMediaName "Colored" and SeparatorsTrayUI 7; "7"
				// alone leaves SeparatorsMediaName as it was.
				var vs = value.Split('\t');
				if (vs.Length > 1)
				{
					SeparatorsMediaName = vs[1];
				}
				// int.Parse needs an integer in the first field; an empty field or leading text
				// throws.
				SeparatorsTrayUI = int.Parse(vs[0]);
			}
		}

		public int SeparatorsTray
		{
			get { return base.Get<int>(nameof(SeparatorsTray)); }
			set { this._set<int>(nameof(SeparatorsTray), value, null); }
		}

		public int SeparatorsMediaTray
		{
			get { return base.Get<int>(nameof(SeparatorsMediaTray)); }
			set { this._set<int>(nameof(SeparatorsMediaTray), value, null); }
		}

		/// <summary>
		/// Set directly, or by SeparatorsTrayUIEx when its value has a second field.
		/// </summary>
		public string SeparatorsMediaName
		{
			get { return base.Get<string>(nameof(SeparatorsMediaName)); }
			set { this._set<string>(nameof(SeparatorsMediaName), value, null); }
		}

		public int SeparatorsMediaType
		{
			get { return base.Get<int>(nameof(SeparatorsMediaType)); }
			set { this._set<int>(nameof(SeparatorsMediaType), value, null); }
		}

		public int SeparatorsMediaPaperSizeType
		{
			get { return base.Get<int>(nameof(SeparatorsMediaPaperSizeType)); }
			set { this._set<int>(nameof(SeparatorsMediaPaperSizeType), value, null); }
		}

		public string SeparatorsMediaPaperSizeName
		{
			get { return base.Get<string>(nameof(SeparatorsMediaPaperSizeName)); }
			set { this._set<string>(nameof(SeparatorsMediaPaperSizeName), value, null); }
		}

		public int SeparatorsMediaPaperSizeWidth
		{
			get { return base.Get<int>(nameof(SeparatorsMediaPaperSizeWidth)); }
			set { this._set<int>(nameof(SeparatorsMediaPaperSizeWidth), value, null); }
		}

		public int SeparatorsMediaPaperSizeLength
		{
			get { return base.Get<int>(nameof(SeparatorsMediaPaperSizeLength)); }
			set { this._set<int>(nameof(SeparatorsMediaPaperSizeLength), value, null); }
		}

		public string SeparatorsMediaPaperColor
		{
			get { return base.Get<string>(nameof(SeparatorsMediaPaperColor)); }
			set { this._set<string>(nameof(SeparatorsMediaPaperColor), value, null); }
		}

		public string SeparatorsMediaCustomPaperColor
		{
			get { return base.Get<string>(nameof(SeparatorsMediaCustomPaperColor)); }
			set { this._set<string>(nameof(SeparatorsMediaCustomPaperColor), value, null); }
		}

		public string SeparatorsMediaPaperType
		{
			get { return base.Get<string>(nameof(SeparatorsMediaPaperType)); }
			set { this._set<string>(nameof(SeparatorsMediaPaperType), value, null); }
		}

		public string SeparatorsMediaCustomPaperType
		{
			get { return base.Get<string>(nameof(SeparatorsMediaCustomPaperType)); }
			set { this._set<string>(nameof(SeparatorsMediaCustomPaperType), value, null); }
		}

		public int SeparatorsMediaCustomPaperNumber
		{
			get { return base.Get<int>(nameof(SeparatorsMediaCustomPaperNumber)); }
			set { this._set<int>(nameof(SeparatorsMediaCustomPaperNumber), value, null); }
		}

		public string SeparatorsMediaWeight
		{
			get { return base.Get<string>(nameof(SeparatorsMediaWeight)); }
			set { this._set<string>(nameof(SeparatorsMediaWeight), value, null); }
		}

		public int SeparatorsMediaWeightValue
		{
			get { return base.Get<int>(nameof(SeparatorsMediaWeightValue)); }
			set { this._set<int>(nameof(SeparatorsMediaWeightValue), value, null); }
		}

		public string SeparatorsMediaPreprinted
		{
			get { return base.Get<string>(nameof(SeparatorsMediaPreprinted)); }
			set { this._set<string>(nameof(SeparatorsMediaPreprinted), value, null); }
		}

		public string SeparatorsMediaDrilled
		{
			get { return base.Get<string>(nameof(SeparatorsMediaDrilled)); }
			set { this._set<string>(nameof(SeparatorsMediaDrilled), value, null); }
		}

		public string SeparatorsMediaTabbed
		{
			get { return base.Get<string>(nameof(SeparatorsMediaTabbed)); }
			set { this._set<string>(nameof(SeparatorsMediaTabbed), value, null); }
		}

		public string SeparatorsMediaCoatingMaterial
		{
			get { return base.Get<string>(nameof(SeparatorsMediaCoatingMaterial)); }
			set { this._set<string>(nameof(SeparatorsMediaCoatingMaterial), value, null); }
		}

		public int SeparatorsMediaSequence
		{
			get { return base.Get<int>(nameof(SeparatorsMediaSequence)); }
			set { this._set<int>(nameof(SeparatorsMediaSequence), value, null); }
		}

		public string SeparatorsMediaGlossFine
		{
			get { return base.Get<string>(nameof(SeparatorsMediaGlossFine)); }
			set { this._set<string>(nameof(SeparatorsMediaGlossFine), value, null); }
		}

		public uint SeparatorsMediaFeedAssist
		{
			get { return base.Get<uint>(nameof(SeparatorsMediaFeedAssist)); }
			set { this._set<uint>(nameof(SeparatorsMediaFeedAssist), value, null); }
		}

		public uint SeparatorsMediaUseDevice
		{
			get { return base.Get<uint>(nameof(SeparatorsMediaUseDevice)); }
			set { this._set<uint>(nameof(SeparatorsMediaUseDevice), value, null); }
		}

		/// <summary>
		/// This key is the literal "ExceptionPage", not the property's own name. Any code reading
		/// or writing "ExceptionPage" shares this value, and renaming the property does not move
		/// the key.
		/// </summary>
		public bool InsertsAndExceptions
		{
			get { return base.Get<bool>("ExceptionPage"); }
			set { this._set<bool>("ExceptionPage", value, null); }
		}

		/// <summary>
		/// Front cover group: a switch, a print-side string, trays, and the same media field set as
		/// the other groups, all under FrontCover keys.
		/// </summary>
		public bool AddFrontCover
		{
			get { return base.Get<bool>(nameof(AddFrontCover)); }
			set { this._set<bool>(nameof(AddFrontCover), value, null); }
		}

		/// <summary>
		/// Print side is free text; this class checks it against no allowed values.
		/// </summary>
		public string PrintFrontCoverSide
		{
			get { return base.Get<string>(nameof(PrintFrontCoverSide)); }
			set { this._set<string>(nameof(PrintFrontCoverSide), value, null); }
		}

		/// <summary>
		/// FrontCoverTray and FrontCoverMediaTray are distinct keys, as in the other groups;
		/// neither is derived from the other here.
		/// </summary>
		public int FrontCoverTray
		{
			get { return base.Get<int>(nameof(FrontCoverTray)); }
			set { this._set<int>(nameof(FrontCoverTray), value, null); }
		}

		public int FrontCoverMediaType
		{
			get { return base.Get<int>(nameof(FrontCoverMediaType)); }
			set { this._set<int>(nameof(FrontCoverMediaType), value, null); }
		}

		public string FrontCoverMediaName
		{
			get { return base.Get<string>(nameof(FrontCoverMediaName)); }
			set { this._set<string>(nameof(FrontCoverMediaName), value, null); }
		}

		public int FrontCoverMediaTray
		{
			get { return base.Get<int>(nameof(FrontCoverMediaTray)); }
			set { this._set<int>(nameof(FrontCoverMediaTray), value, null); }
		}

		public int FrontCoverMediaPaperSizeType
		{
			get { return base.Get<int>(nameof(FrontCoverMediaPaperSizeType)); }
			set { this._set<int>(nameof(FrontCoverMediaPaperSizeType), value, null); }
		}

		public string FrontCoverMediaPaperSizeName
		{
			get { return base.Get<string>(nameof(FrontCoverMediaPaperSizeName)); }
			set { this._set<string>(nameof(FrontCoverMediaPaperSizeName), value, null); }
		}

		public int FrontCoverMediaPaperSizeWidth
		{
			get { return base.Get<int>(nameof(FrontCoverMediaPaperSizeWidth)); }
			set { this._set<int>(nameof(FrontCoverMediaPaperSizeWidth), value, null); }
		}

		public int FrontCoverMediaPaperSizeLength
		{
			get { return base.Get<int>(nameof(FrontCoverMediaPaperSizeLength)); }
			set { this._set<int>(nameof(FrontCoverMediaPaperSizeLength), value, null); }
		}

		public string FrontCoverMediaPaperColor
		{
			get { return base.Get<string>(nameof(FrontCoverMediaPaperColor)); }
			set { this._set<string>(nameof(FrontCoverMediaPaperColor), value, null); }
		}

		public string FrontCoverMediaCustomPaperColor
		{
			get { return base.Get<string>(nameof(FrontCoverMediaCustomPaperColor)); }
			set { this._set<string>(nameof(FrontCoverMediaCustomPaperColor), value, null); }
		}

		public string FrontCoverMediaPaperType
		{
			get { return base.Get<string>(nameof(FrontCoverMediaPaperType)); }
			set { this._set<string>(nameof(FrontCoverMediaPaperType), value, null); }
		}

		public string FrontCoverMediaCustomPaperType
		{
			get { return base.Get<string>(nameof(FrontCoverMediaCustomPaperType)); }
			set { this._set<string>(nameof(FrontCoverMediaCustomPaperType), value, null); }
		}

		public int FrontCoverMediaCustomPaperNumber
		{
			get { return base.Get<int>(nameof(FrontCoverMediaCustomPaperNumber)); }
			set { this._set<int>(nameof(FrontCoverMediaCustomPaperNumber), value, null); }
		}

		public string FrontCoverMediaWeight
		{
			get { return base.Get<string>(nameof(FrontCoverMediaWeight)); }
			set { this._set<string>(nameof(FrontCoverMediaWeight), value, null); }
		}

		public int FrontCoverMediaWeightValue
		{
			get { return base.Get<int>(nameof(FrontCoverMediaWeightValue)); }
			set { this._set<int>(nameof(FrontCoverMediaWeightValue), value, null); }
		}

		public string FrontCoverMediaPreprinted
		{
			get { return base.Get<string>(nameof(FrontCoverMediaPreprinted)); }
			set { this._set<string>(nameof(FrontCoverMediaPreprinted), value, null); }
		}

		public string FrontCoverMediaDrilled
		{
			get { return base.Get<string>(nameof(FrontCoverMediaDrilled)); }
			set { this._set<string>(nameof(FrontCoverMediaDrilled), value, null); }
		}

		public string FrontCoverMediaTabbed
		{
			get { return base.Get<string>(nameof(FrontCoverMediaTabbed)); }
			set { this._set<string>(nameof(FrontCoverMediaTabbed), value, null); }
		}

		public string FrontCoverMediaCoatingMaterial
		{
			get { return base.Get<string>(nameof(FrontCoverMediaCoatingMaterial)); }
			set { this._set<string>(nameof(FrontCoverMediaCoatingMaterial), value, null); }
		}

		public int FrontCoverMediaSequence
		{
			get { return base.Get<int>(nameof(FrontCoverMediaSequence)); }
			set { this._set<int>(nameof(FrontCoverMediaSequence), value, null); }
		}

		public string FrontCoverMediaGlossFine
		{
			get { return base.Get<string>(nameof(FrontCoverMediaGlossFine)); }
			set { this._set<string>(nameof(FrontCoverMediaGlossFine), value, null); }
		}

		public uint FrontCoverMediaFeedAssist
		{
			get { return base.Get<uint>(nameof(FrontCoverMediaFeedAssist)); }
			set { this._set<uint>(nameof(FrontCoverMediaFeedAssist), value, null); }
		}

		public uint FrontCoverMediaUseDevice
		{
			get { return base.Get<uint>(nameof(FrontCoverMediaUseDevice)); }
			set { this._set<uint>(nameof(FrontCoverMediaUseDevice), value, null); }
		}

		/// <summary>
		/// The back cover group repeats the front cover keys one for one, with BackCover in place
		/// of FrontCover.
		/// </summary>
		public bool AddBackCover
		{
			get { return base.Get<bool>(nameof(AddBackCover)); }
			set { this._set<bool>(nameof(AddBackCover), value, null); }
		}

		public string PrintBackCoverSide
		{
			get { return base.Get<string>(nameof(PrintBackCoverSide)); }
			set { this._set<string>(nameof(PrintBackCoverSide), value, null); }
		}

		public int BackCoverTray
		{
			get { return base.Get<int>(nameof(BackCoverTray)); }
			set { this._set<int>(nameof(BackCoverTray), value, null); }
		}

		public int BackCoverMediaType
		{
			get { return base.Get<int>(nameof(BackCoverMediaType)); }
			set { this._set<int>(nameof(BackCoverMediaType), value, null); }
		}

		public string BackCoverMediaName
		{
			get { return base.Get<string>(nameof(BackCoverMediaName)); }
			set { this._set<string>(nameof(BackCoverMediaName), value, null); }
		}

		public int BackCoverMediaTray
		{
			get { return base.Get<int>(nameof(BackCoverMediaTray)); }
			set { this._set<int>(nameof(BackCoverMediaTray), value, null); }
		}

		public int BackCoverMediaPaperSizeType
		{
			get { return base.Get<int>(nameof(BackCoverMediaPaperSizeType)); }
			set { this._set<int>(nameof(BackCoverMediaPaperSizeType), value, null); }
		}

		public string BackCoverMediaPaperSizeName
		{
			get { return base.Get<string>(nameof(BackCoverMediaPaperSizeName)); }
			set { this._set<string>(nameof(BackCoverMediaPaperSizeName), value, null); }
		}

		public int BackCoverMediaPaperSizeWidth
		{
			get { return base.Get<int>(nameof(BackCoverMediaPaperSizeWidth)); }
			set { this._set<int>(nameof(BackCoverMediaPaperSizeWidth), value, null); }
		}

		public int BackCoverMediaPaperSizeLength
		{
			get { return base.Get<int>(nameof(BackCoverMediaPaperSizeLength)); }
			set { this._set<int>(nameof(BackCoverMediaPaperSizeLength), value, null); }
		}

		public string BackCoverMediaPaperColor
		{
			get { return base.Get<string>(nameof(BackCoverMediaPaperColor)); }
			set { this._set<string>(nameof(BackCoverMediaPaperColor), value, null); }
		}

		public string BackCoverMediaCustomPaperColor
		{
			get { return base.Get<string>(nameof(BackCoverMediaCustomPaperColor)); }
			set { this._set<string>(nameof(BackCoverMediaCustomPaperColor), value, null); }
		}

		public string BackCoverMediaPaperType
		{
			get { return base.Get<string>(nameof(BackCoverMediaPaperType)); }
			set { this._set<string>(nameof(BackCoverMediaPaperType), value, null); }
		}

		public string BackCoverMediaCustomPaperType
		{
			get { return base.Get<string>(nameof(BackCoverMediaCustomPaperType)); }
			set { this._set<string>(nameof(BackCoverMediaCustomPaperType), value, null); }
		}

		public int BackCoverMediaCustomPaperNumber
		{
			get { return base.Get<int>(nameof(BackCoverMediaCustomPaperNumber)); }
			set { this._set<int>(nameof(BackCoverMediaCustomPaperNumber), value, null); }
		}

		public string BackCoverMediaWeight
		{
			get { return base.Get<string>(nameof(BackCoverMediaWeight)); }
			set { this._set<string>(nameof(BackCoverMediaWeight), value, null); }
		}

		public int BackCoverMediaWeightValue
		{
			get { return base.Get<int>(nameof(BackCoverMediaWeightValue)); }
			set { this._set<int>(nameof(BackCoverMediaWeightValue), value, null); }
		}

		public string BackCoverMediaPreprinted
		{
			get { return base.Get<string>(nameof(BackCoverMediaPreprinted)); }
			set { this._set<string>(nameof(BackCoverMediaPreprinted), value, null); }
		}

		public string BackCoverMediaDrilled
		{
			get { return base.Get<string>(nameof(BackCoverMediaDrilled)); }
			set { this._set<string>(nameof(BackCoverMediaDrilled), value, null); }
		}

		public string BackCoverMediaTabbed
		{
			get { return base.Get<string>(nameof(BackCoverMediaTabbed)); }
			set { this._set<string>(nameof(BackCoverMediaTabbed), value, null); }
		}

		public string BackCoverMediaCoatingMaterial
		{
			get { return base.Get<string>(nameof(BackCoverMediaCoatingMaterial)); }
			set { this._set<string>(nameof(BackCoverMediaCoatingMaterial), value, null); }
		}

		public int BackCoverMediaSequence
		{
			get { return base.Get<int>(nameof(BackCoverMediaSequence)); }
			set { this._set<int>(nameof(BackCoverMediaSequence), value, null); }
		}

		public string BackCoverMediaGlossFine
		{
			get { return base.Get<string>(nameof(BackCoverMediaGlossFine)); }
			set { this._set<string>(nameof(BackCoverMediaGlossFine), value, null); }
		}

		public uint BackCoverMediaFeedAssist
		{
			get { return base.Get<uint>(nameof(BackCoverMediaFeedAssist)); }
			set { this._set<uint>(nameof(BackCoverMediaFeedAssist), value, null); }
		}

		public uint BackCoverMediaUseDevice
		{
			get { return base.Get<uint>(nameof(BackCoverMediaUseDevice)); }
			set { this._set<uint>(nameof(BackCoverMediaUseDevice), value, null); }
		}

		/// <summary>
		/// Repeat switch and uint count for the exception page. Nothing here ties the count to the
		/// switch, so the count keeps its value while the switch is off.
		/// </summary>
		public bool RepeatExceptionPage
		{
			get { return base.Get<bool>(nameof(RepeatExceptionPage)); }
			set { this._set<bool>(nameof(RepeatExceptionPage), value, null); }
		}

		public uint RepeatExceptionPageNum
		{
			get { return base.Get<uint>(nameof(RepeatExceptionPageNum)); }
			set { this._set<uint>(nameof(RepeatExceptionPageNum), value, null); }
		}

		/// <summary>
		/// Plain copies count. Writes through this property pass null to _set, so they never run
		/// the icon callback that PresetNumOfCopies supplies.
		/// </summary>
		public int NumOfCopies
		{
			get { return base.Get<int>(nameof(NumOfCopies)); }
			set { this._set<int>(nameof(NumOfCopies), value, null); }
		}

		/// <summary>
		/// Reads and writes the same "NumOfCopies" key as NumOfCopies, so both see one value; only
		/// writes through this property pass a callback.
		/// </summary>
		public int PresetNumOfCopies
		{
			get { return NumOfCopies; }
			set {
				// Passes nameof(NumOfCopies) rather than this property's name, so the preset has
				// no key of its own.
				this._set<int>(nameof(NumOfCopies), value,
					changed => {
						// The callback acts only when its flag is true and OptionKind is
						// MultiSelection; with a false flag or any other option kind, nothing
						// happens.
						if (changed && OptionKind == PrintOptionKind.MultiSelection)
						{
							// A copies write here calls PreIconSet with true on the collated icon,
							// and PresetCollate does the reverse for the copies icon, so each
							// setting marks the other's icon.
							PreIconSet(nameof(CollatedPreIcon), true);
						}
					}
				);
			}
		}

		/// <summary>
		/// Duplex mode string, stored as given without validation.
		/// </summary>
		public string DuplexMode
		{
			get { return base.Get<string>(nameof(DuplexMode)); }
			set { this._set<string>(nameof(DuplexMode), value, null); }
		}

		/// <summary>
		/// PageOrder is a bool key; this class gives true and false no meaning of its own.
		/// </summary>
		public bool PageOrder
		{
			get { return base.Get<bool>(nameof(PageOrder)); }
			set { this._set<bool>(nameof(PageOrder), value, null); }
		}

		/// <summary>
		/// Rotation is stored as any uint; nothing here limits it to particular values.
		/// </summary>
		public uint Rotation
		{
			get { return base.Get<uint>(nameof(Rotation)); }
			set { this._set<uint>(nameof(Rotation), value, null); }
		}

		public bool MirroredImage
		{
			get { return base.Get<bool>(nameof(MirroredImage)); }
			set { this._set<bool>(nameof(MirroredImage), value, null); }
		}

		/// <summary>
		/// Refresh page setting, followed by start, mid, interval and end sheet numbers. Each is a
		/// separate uint key with no cross-check, so an interval of zero, for example, is stored as
		/// is.
		/// </summary>
		public uint RefreshPage
		{
			get { return base.Get<uint>(nameof(RefreshPage)); }
			set { this._set<uint>(nameof(RefreshPage), value, null); }
		}

		public uint RefreshPageStartSheetNum
		{
			get { return base.Get<uint>(nameof(RefreshPageStartSheetNum)); }
			set { this._set<uint>(nameof(RefreshPageStartSheetNum), value, null); }
		}

		public uint RefreshPageMidSheetNum
		{
			get { return base.Get<uint>(nameof(RefreshPageMidSheetNum)); }
			set { this._set<uint>(nameof(RefreshPageMidSheetNum), value, null); }
		}

		public uint RefreshPageMidSheetInterval
		{
			get { return base.Get<uint>(nameof(RefreshPageMidSheetInterval)); }
			set { this._set<uint>(nameof(RefreshPageMidSheetInterval), value, null); }
		}

		public uint RefreshPageEndSheetNum
		{
			get { return base.Get<uint>(nameof(RefreshPageEndSheetNum)); }
			set { this._set<uint>(nameof(RefreshPageEndSheetNum), value, null); }
		}

		/// <summary>
		/// Blocking measure mode and level are two independent uint keys.
		/// </summary>
		public uint BlockingMeasureMode
		{
			get { return base.Get<uint>(nameof(BlockingMeasureMode)); }
			set { this._set<uint>(nameof(BlockingMeasureMode), value, null); }
		}

		public uint BlockingMeasureLevel
		{
			get { return base.Get<uint>(nameof(BlockingMeasureLevel)); }
			set { this._set<uint>(nameof(BlockingMeasureLevel), value, null); }
		}

		/// <summary>
		/// Collate is a bool key; PresetCollate exposes the same key as the strings "0" and "1".
		/// </summary>
		public bool Collate
		{
			get { return base.Get<bool>(nameof(Collate)); }
			set { this._set<bool>(nameof(Collate), value, null); }
		}

        public string PresetCollate {
            get {
                // The getter maps false to "0" and true to "1", so the preset string read back is
                // always one of those two.
                if (!Collate) return "0";
                else return "1";
            }
            set {
                // Any value other than exactly "0" stores true: "1", "yes" and an empty string all
                // turn collation on, and only "0" turns it off.
                this._set<bool>(nameof(Collate), value != "0",
                    changed => {
                        if (changed && OptionKind == PrintOptionKind.MultiSelection)
                        {
                            // A collate write under the callback's condition calls PreIconSet with
                            // true on the copies icon, the counterpart of PresetNumOfCopies and
                            // the collated icon.
                            PreIconSet(nameof(CopiesPreIcon), true);
                        }
                    }
                );
            }
        }

		/// <summary>
		/// Offset mode string key, shared with PresetOffsetMode.
		/// </summary>
		public string OffsetMode
		{
			get { return base.Get<string>(nameof(OffsetMode)); }
			set { this._set<string>(nameof(OffsetMode), value, null); }
		}

        /// <summary>
        /// Same key as OffsetMode; under the callback's condition it calls PreIconSet with true on
        /// both the output delivery and output location icons.
        /// </summary>
        public string PresetOffsetMode {
			get { return OffsetMode; }
            set {
                this._set<string>(nameof(OffsetMode), value,
                    changed => {
						// Both PreIconSet calls run together under one condition, so an offset
						// mode write in another option kind calls neither.
						if (changed && OptionKind == PrintOptionKind.MultiSelection)
                        {
                            PreIconSet(nameof(OutputDeliveryPreIcon), true);
							PreIconSet(nameof(OutputLocationPreIcon), true);
                        }
                    }
                );
            }
        }
		/// <summary>
		/// Offset unit int key, shared with PresetOffsetUnit.
		/// </summary>
		public int OffsetUnit
		{
			get { return base.Get<int>(nameof(OffsetUnit)); }
			set { this._set<int>(nameof(OffsetUnit), value, null); }
		}
		/// <summary>
		/// Follows the PresetOffsetMode pattern. It writes the OffsetUnit key and, when the flag is
		/// true in multi-selection mode, calls PreIconSet on the same two icons.
		/// </summary>
		public int PresetOffsetUnit
		{
			get { return OffsetUnit; }
			set {
				this._set<int>(nameof(OffsetUnit), value,
					changed => {
						if (changed && OptionKind == PrintOptionKind.MultiSelection)
						{
							PreIconSet(nameof(OutputDeliveryPreIcon), true);
							PreIconSet(nameof(OutputLocationPreIcon), true);
						}
					}
				);
			}
        }
	}
}
