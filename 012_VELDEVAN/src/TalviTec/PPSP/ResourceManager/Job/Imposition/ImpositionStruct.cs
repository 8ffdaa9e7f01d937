using TalviTec.PPSP.Framework;
using System;
using TalviTec.PPSP.Foundation;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
  #region Imposition constants

  /// <summary>
  /// Limits for the imposition editor. Each nullable backing field stays null until Initialize or a
  /// setter assigns it, and while it is null the getter falls back to a default chosen by the first
  /// printer's paper type.
  /// </summary>
  public class ImpositionConstants
  {
    public const int MAX_UNDO_SAVE				  = 5;		// Max undo performance
		public const double DEFAULT_MARGIN_SIZE		= 0.0;	// Default margin
		public const int MIN_REPEATABLE_COUNT			= 1;		// Minimum repeat pages
		/// <summary>
		/// Once assigned, this value wins over the paper-type default for the rest of the process;
		/// nothing here clears it back to null.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT;										// Maximum repeat pages
		static int? _MAX_PLACABLE_PAGE_COUNT;								// Maximum placeable pages

		/// <summary>
		/// Maximum repeated count.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT
		{
			get 
			{ 
				// The default is read from Printer.DeviceInfo.Items[0] on every call, so that list
				// must hold at least one device whenever the value is unset. The result is 100 for
				// cut sheets and 64 for continuous paper.
				if(_MAX_REPEATABLE_COUNT.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT value
					return _MAX_REPEATABLE_COUNT.Value; 
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if(!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 100;
					}
					else
					{
						return 64;
					}
				}

			}
			set
			{
				_MAX_REPEATABLE_COUNT = value;
			}
		}

		/// <summary>
		/// Maximum placeable page.
		/// </summary>
		public static int MAX_PLACABLE_PAGE_COUNT
		{
			get 
			{
				// The default is 50 for cut sheets and 32 for continuous paper, read from the
				// first device.
				if(_MAX_PLACABLE_PAGE_COUNT.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_PLACABLE_PAGE_COUNT value
					return _MAX_PLACABLE_PAGE_COUNT.Value; 
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if(!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 50;
					}
					else
					{
						return 32;
					}
				}
			}
			set
			{
				_MAX_PLACABLE_PAGE_COUNT = value;

			}
		}
		/// <summary>
		/// Booklet 2x1 is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1;

		/// <summary>
		/// Booklet 2x2 is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2;

		/// <summary>
		/// Booklet 4x2 is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2;

		/// <summary>
		/// Booklet 2 up UD is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD;

		/// <summary>
		/// Booklet 2 up LR is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR;

		/// <summary>
		/// Booklet 4 up N is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N;

		/// <summary>
		/// Booklet 4 up Z is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z;

		/// <summary>
		/// 2Fold : Double Gate-Fold is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD;

		/// <summary>
		/// 2Fold : C Fold is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD;

		/// <summary>
		/// 2Fold : Double Parallel Fold is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD;

		/// <summary>
		/// 2Fold : Z-Fold is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD;

		/// <summary>
		/// 3Fold : Accordion Fold is for the available maximum number of repeating count to be setting.
		/// </summary>
		static int? _MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD;

		/// <summary>
		/// Booklet 2x1 is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1
		{
			get
			{
				// Defaults: 50 for cut sheets, 32 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1 value
					return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 50;
					}
					else
					{
						return 32;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1 = value;
			}
		}

		/// <summary>
		/// Booklet 2x2 is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2
		{
			get
			{
				// Defaults: 25 for cut sheets, 16 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2 value
					return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 25;
					}
					else
					{
						return 16;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2 = value;
			}
		}

		/// <summary>
		/// Booklet 4x2 is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2
		{
			get
			{
				// Defaults: 12 for cut sheets, 8 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2 value
					return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 12;
					}
					else
					{
						return 8;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2 = value;
			}
		}

		/// <summary>
		/// Booklet 2 up UD is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD
		{
			get
			{
				// Defaults: 25 for cut sheets, 16 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD value
					return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 25;
					}
					else
					{
						return 16;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD = value;
			}
		}

		/// <summary>
		/// Booklet 2 up LR is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR
		{
			get
			{
				// Defaults: 25 for cut sheets, 16 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR value
					return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 25;
					}
					else
					{
						return 16;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR = value;
			}
		}

		/// <summary>
		/// Booklet 4 up N is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N
		{
			get
			{
				// Defaults: 12 for cut sheets, 8 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N value
					return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 12;
					}
					else
					{
						return 8;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N = value;
			}
		}

		/// <summary>
		/// Booklet 4 up Z is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z
		{
			get
			{
				// Defaults: 12 for cut sheets, 8 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z value
					return _MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 12;
					}
					else
					{
						return 8;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z = value;
			}
		}

		/// <summary>
		/// 2Fold : Double Gate-Fold is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD
		{
			get
			{
				// Defaults: 25 for cut sheets, 16 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD value
					return _MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 25;
					}
					else
					{
						return 16;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD = value;
			}
		}

		/// <summary>
		/// 2Fold : C Fold is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD
		{
			get
			{
				// Defaults: 33 for cut sheets, 21 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD value
					return _MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 33;
					}
					else
					{
						return 21;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD = value;
			}
		}

		/// <summary>
		/// 2Fold : Double Parallel Fold is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD
		{
			get
			{
				// Defaults: 33 for cut sheets, 21 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD value
					return _MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 33;
					}
					else
					{
						return 21;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD = value;
			}
		}

		/// <summary>
		/// 2Fold : Z-Fold is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD
		{
			get
			{
				// Defaults: 25 for cut sheets, 16 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD value
					return _MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 25;
					}
					else
					{
						return 16;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD = value;
			}
		}

		/// <summary>
		/// 3Fold : Accordion Fold is for the available maximum number of repeating count to be setting.
		/// </summary>
		public static int MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD
		{
			get
			{
				// Defaults: 25 for cut sheets, 16 for continuous paper.
				if (_MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD.HasValue)
				{
					//OverWrite with PrinterProps.xml MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD value
					return _MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD.Value;
				}
				else
				{
					//Setting each rendering speed by whether it is a continuous paper
					if (!Printer.DeviceInfo.Items[0].IsContinuousSheet)
					{
						return 25;
					}
					else
					{
						return 16;
					}
				}
			}
			set
			{
				_MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD = value;
			}
		}

		/// <summary>
		/// Initializing static configuration.
		/// </summary>
		/// <param name="dict">Property</param>
		/// <returns>Result of process</returns>
		public static bool Initialize(TalviTec.PPSP.PrintService.PropDict dict)
		{
			// Keys are applied one at a time in a fixed order. If a read throws, the keys already
			// applied keep their new values and the rest stay as they were, and the method returns
			// false. A key that is absent leaves its current value, or its paper-type default, in
			// place.
			try
			{
				//Checking whether there is "MAX_REPEATABLE_COUNT" of dictionary
				if (dict.Contains("MAX_REPEATABLE_COUNT"))
				{
					//Save "MAX_REPEATABLE_COUNT" of dictionary
					MAX_REPEATABLE_COUNT = dict.Get<int>("MAX_REPEATABLE_COUNT");
				}

				//Checking whether there is "MAX_PLACABLE_PAGE_COUNT" of dictionary
				if (dict.Contains("MAX_PLACABLE_PAGE_COUNT"))
				{
					//Save "MAX_PLACABLE_PAGE_COUNT" of dictionary
					MAX_PLACABLE_PAGE_COUNT = dict.Get<int>("MAX_PLACABLE_PAGE_COUNT");
				}

				//Checking whether there is "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1"))
				{
					//Save "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1" of dictionary.
					MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1 = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X1");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2"))
				{
					//Save "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2" of dictionary.
					MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2 = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2X2");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2"))
				{
					//Save "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2" of dictionary.
					MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2 = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4X2");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD"))
				{
					//Save "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD" of dictionary.
					MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_UD");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR"))
				{
					//Save "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR" of dictionary.
					MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_2UP_LR");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N"))
				{
					//Save "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N" of dictionary.
					MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_N");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z"))
				{
					//Save "MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z" of dictionary.
					MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z = dict.Get<int>("MAX_REPEATABLE_COUNT_BOOKLET_LAYOUT_4UP_Z");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD"))
				{
					//Save "MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD" of dictionary.
					MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD = dict.Get<int>("MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_GATE_FOLD");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD"))
				{
					//Save "MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD" of dictionary.
					MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD = dict.Get<int>("MAX_REPEATABLE_COUNT_SPECIALFOLD_C_FOLD");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD"))
				{
					//Save "MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD" of dictionary.
					MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD = dict.Get<int>("MAX_REPEATABLE_COUNT_SPECIALFOLD_DOUBLE_PARALLEL_FOLD");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD"))
				{
					//Save "MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD" of dictionary.
					MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD = dict.Get<int>("MAX_REPEATABLE_COUNT_SPECIALFOLD_Z_FOLD");
				}
				//Checking whether there is "MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD" of dictionary.
				if (dict.Contains("MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD"))
				{
					//Save "MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD" of dictionary.
					MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD = dict.Get<int>("MAX_REPEATABLE_COUNT_SPECIALFOLD_ACCORDION_FOLD");
				}
			}
			catch(Exception ex)
			{
				// The exception is logged and swallowed; callers learn of the failure only through
				// the false return value.
				Logger.Error(ex.ToString());
				return false;
			}

			return true;
		}
	}

  #endregion

  #region ApiResultErrorEnum

  public class ApiResultErrorEnum
  {
    /// <summary>
    /// Imposition resul error code 
    /// </summary>
    public enum IMPOSITION
    {
      /// <summary>
      /// These numeric values are part of the result-code contract and must not be renumbered. The
      /// gaps between 37 and 41 and between 45 and 50 are intentional.
      /// </summary>
      INFO_ERR               = 31,
      PAPERSIZE_OVER_ERR     = 32,
      PRINTABLAREA_OVER_ERR  = 33,
      TOTAL_PAGE_NUMBER_ERR  = 34,
      LP_SIZE_OVER_ERR       = 35,
      NO_TRAY_ERR            = 36,
      FINISHING_POSITION_ERR = 37,
      CATALOG_PAGE_NOTCORRECT= 41,

      NO_LOGICAL_FORM_ERR   = 42,
      NO_PHYSICAL_FORM_ERR  = 43,
      LOGICAL_FORM_MAPPING_UNSUPPORT = 44,
      PHYSICAL_FORM_MAPPING_UNSUPPORT = 45,

      IMPOSITION_ERR         = 50,
      /// <summary>
      /// The value 1001 lies well outside the 31 to 50 block used by the other codes.
      /// </summary>
      TOTAL_PAGE_ZERO_ERR    = 1001
    }

    /// <summary>
    /// PageOrder resul error code 
    /// </summary>
    public enum PAGE_ORDER
    {
      NOT_INITIALIZED = 1,
      INTERNAL_ERROR = 2,
      PARAM_ERROR = 3,
      ALREADY_CREATE_ERROR = 4,
      NO_MEMBER_ERROR = 5,
      NO_PAGE_ERROR = 6,
      NO_THUMBNAIL_EDIT_ERROR = 7,
      PAGE_PROP_ERROR = 8
    }

    /// <summary>
    /// SpecialPage resul error code 
    /// </summary>
    public enum SPECIAL_PAGE
    {
      /// <summary>
      /// The unchecked cast turns these 32-bit patterns into negative ints: -1003, -1004 and -1005.
      /// </summary>
      SPECIALPAGE_RET_ERR_PAGERANGE                 = unchecked((int)(0xFFFFFC15)),
      SPECIALPAGE_RET_ERR_INVALID_OUT_OF_CYCLEPAGE  = unchecked((int)(0xFFFFFC14)),
      SPECIALPAGE_RET_ERR_INVALID_CYCLE_PAGERANGE   = unchecked((int)(0xFFFFFC13))
    }
  }

  #region Threshold

  /// <summary>
  /// Range of size value allowed for each function
  /// </summary>
  public class SizeRangeConstants
  {
    #region 仕上がり(NewLayoutのSheetSize相当)

    /// <summary>
    /// 仕上がり(高さ)の最大
    /// </summary>
    public static int FinishedSizeHeightMax
    {
      get
      {
        // On continuous paper the limit depends on the engine: 439200 for HOUX and HOUX2, and
        // 504000 for any other engine. On cut sheets, PaperSizeLimitBreak overrides the engine
        // check completely.
        if (Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
          if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX || Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX2)
            return 439200;
          return 504000;
        }
        else
        {
          // When the limit is lifted, the extended maximum of 680315 applies to every cut-sheet
          // engine, including CHEETAH2.
          if (SystemConfiguration.Current.PaperSizeLimitBreak)
          {
						return FinishedSizeHeight_Max_EX; //公知外用紙サイズ
          }
          else
          {
            if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.CHEETAH2)
              return FinishedSizeHeight_CH2_Max;
            // This literal matches FinishedSizeHeight_Max, so the two should be changed together.
            return 374400;
          }
        }
      }
    }
    
    /// <summary>
    /// 仕上がり(高さ)の最小
    /// </summary>
    public static int FinishedSizeHeightMin
    {
      get
      {
        // On continuous paper both engine groups share a minimum of 43200. Cut sheets use 1700,
        // both for CHEETAH2 and as the general value.
        if (Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
          if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX
					   || Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX2)
            return CustomFinishedSizeHeight_HOUX_Min;
          return CustomFinishedSizeHeight_RISR_DISN_Min;
        }
        else
        {
          if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.CHEETAH2)
            return FinishedSizeHeight_CH2_Min;
          return FinishedSizeHeight_Min;
        }
      }
    }

    /// <summary>
    /// 仕上がり(横幅)の最大
    /// </summary>
    public static int FinishedSizeWidthMax
    {
      get
      {
        // No limit-break branch exists for width, so the cut-sheet maximum is always 187200 here.
        // FinishedSizeWidth_Max_EX is never used.
        if (Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
          // The continuous-paper finished width maximum reuses the paper-width constants: 280800
          // for HOUX and HOUX2, and 309600 for other engines.
          if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX
						 || Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX2)
            return CustomSizeWidth_HOUX_Max;
          return CustomSizeWidth_RISR_DISN_Max;
        }
        else
        {
          return FinishedSizeWidth_Max;
        }
      }
    }

    /// <summary>
    /// 仕上がり(横幅)の最小
    /// </summary>
    public static int FinishedSizeWidthMin
    {
      get
      {
        // The continuous-paper finished width minimum is 43200 for either engine group. The
        // cut-sheet minimum is 1700.
        if (Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
          if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX
						 || Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX2)
            return CustomFinishedSizeWidth_HOUX_Min;
          return CustomFinishedSizeWidth_RISR_DISN_Min;
        }
        else
        {
          return FinishedSizeWidth_Min;
        }
      }
    }

    #endregion

    #region 用紙(NewLayoutのTomboPaperSheetSize相当)

    /// <summary>
    /// 用紙(高さ)の最大.
    /// <para>絶局などUI状ここだけにしか出てこない値は内部的にUIのみでの．管理すること．</para>
    /// </summary>
    public static int PaperSizeHeightMax
    {
      get
      {
        // These continuous-paper height limits, 439200 and 504000, are the same literals as the
        // finished-height maximum. Keep the two properties in step.
        if (Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
          if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX 
						|| Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX2)
            return 439200;
          return 504000;
        }
        else
				{
          // As with finished height, the limit break takes precedence over the CHEETAH2 limit.
          if (SystemConfiguration.Current.PaperSizeLimitBreak)
          {
						return PaperSizeHeight_Max_EX;//公知外用紙サイズ
          }
          else
          {
            if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.CHEETAH2)
              return PaperSizeHeight_CH2_Max;
            return PaperSizeHeight_Max;
          }
        }
      }
    }

    /// <summary>
    /// 用紙(高さ)の最小
    /// 内部的にはUIのみでのし管理するサイズ有り。
    /// </summary>
    public static int PaperSizeHeightMin
    {
      get
      {
        if (Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
					if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX
					 || Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX2)
            return CustomSizeHeight_HOUX_Min;//43200
          return CustomSizeHeight_RISR_DISN_Min;//57600
        }
        else
        {
          if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.CHEETAH2)
            return PaperSizeHeight_CH2_Min;//82772 
          return PaperSizeHeight_Min;//83905
        }
      }
    }

    /// <summary>
    /// 用紙(横幅)の最大
    /// </summary>
    public static int PaperSizeWidthMax
    {
      get
      {
        // The continuous-paper literals here equal CustomSizeWidth_HOUX_Max and
        // CustomSizeWidth_RISR_DISN_Max.
        if (Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
          if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX
						 || Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX2)
            return 280800;
          return 309600;
        }
        else
        {
          return PaperSizeWidth_Max;
        }
      }
    }

    /// <summary>
    /// 用紙(横幅)の最小
    /// </summary>
    public static int PaperSizeWidthMin
    {
      get
      {
        if (Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
					// For continuous paper the minimum is 93600 for HOUX and HOUX2 and 86400 for
					// other engines.
					if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX
					 || Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX2)
            return CustomSizeWidth_HOUX_Min;
          return CustomSizeWidth_RISR_DISN_Min;
        }
        else
        {
          // STANDARD engines get 56693 as the cut-sheet minimum width, slightly above the 55559
          // that applies to every other engine.
          if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.STANDARD)
            return PaperSizeWidth_STAN_Min;
          return PaperSizeWidth_Min;
        }
      }
    }

    #endregion

    #region カスタムレイアウトのサイズ_自由配置の仕上がりのデフォルト値
    
    /// <summary>
    /// カスタムレイアウトのサイズ.自由配置の仕上がりのデフォルト値
    /// </summary>
    public static int DefaultOfCustomLayoutHeight
    {
      get
      {
        // Only HOUX is tested here, so HOUX2 falls through to the RISR_DISN default. Both branches
        // currently yield 172800.
        if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX)
          return 172800;//実寸ではないが、RUNから上限値下限値が取れないため決める必要あり。
        else
          return CustomSizeHeight_RISR_DISN_Default;
      }
    }

    /// <summary>
    /// カスタムレイアウトのサイズ幅.自由配置の仕上がりのデフォルト値
    /// </summary>
    public static int DefaultOfCustomLayoutWidth
    {
      get
      {
        // Only HOUX is tested here, and HOUX2 takes the else branch. Both branches currently yield
        // 259200.
        if (Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUX)
          return 259200;//実寸ではないが、RUNから上限値下限値が取れないため決める必要あり。
        else
          return CustomSizeWidth_RISR_DISN_Default;
      }
    }
    #endregion

    #region グループ値

		/// <summary>
		/// Limited of sheet size for default imposition.
		/// </summary>
		public const int DefaultSheetSizeOfDefaultImposition = 0;

		/// <summary>
		/// Reference size of calculating number of sheets.
		/// </summary>
		public const int ReferenceSizeOfCalclatingNumberOfSheets = 80;
   
		/// <summary>
		/// 仕上がり(高さ).
		/// 内部的にはUIのみでのし管理するサイズ有り。
		/// </summary>
		private const int FinishedSizeHeight_Min = 1700;
    /// <summary>
		/// 仕上がり(高さ).
    /// </summary>
		private const int FinishedSizeHeight_Max = 374400;
    /// <summary>
		/// 仕上がり(高さ).
    /// </summary>
		private const int FinishedSizeHeight_Max_EX = 680315;
    /// <summary>
		/// 仕上がり(高さ).
    /// </summary>
		private const int FinishedSizeHeight_Default = 168378;
    
    /// <summary>
    /// 仕上がり(高さ).
    /// <para>絶局などプロダクト限定あり.</para>
    /// <para>Range of UI product limited item.</para>
    /// </summary>
    private const int FinishedSizeHeight_CH2_Min = 1700;
    /// <summary>
		/// 仕上がり(高さ).
    /// <para>絶局などプロダクト限定あり.</para>
    /// <para>Range of UI product limited item.</para>
    /// </summary>
    private const int FinishedSizeHeight_CH2_Max = 276661;
    /// <summary>
		/// 仕上がり(高さ).
    /// <para>絶局などプロダクト限定あり.</para>
    /// <para>Range of UI product limited item.</para>
    /// </summary>
    private const int FinishedSizeHeight_CH2_Default = 168378;


		/// <summary>
		/// 仕上がり(横幅).
		/// 内部的にはUIのみでのし管理するサイズ有り。
		/// </summary>
		private const int FinishedSizeWidth_Min = 1700;
    /// <summary>
		/// 仕上がり(横幅).
    /// </summary>
		private const int FinishedSizeWidth_Max = 187200;
    /// <summary>
		/// 仕上がり(横幅).
    /// </summary>
		private const int FinishedSizeWidth_Max_EX = 680315;
    /// <summary>
		/// 仕上がり(横幅).
    /// </summary>
		private const int FinishedSizeWidth_Default = 119055;

    /// <summary>
		/// 仕上がり(高さ).
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomFinishedSizeHeight_RISR_DISN_Min = 43200;
    /// <summary>
		/// 仕上がり(高さ).
    /// </summary>
		private const int CustomFinishedSizeHeight_RISR_DISN_Max = 504000;
    /// <summary>
		/// 仕上がり(高さ).
    /// </summary>
    private const int CustomFinishedSizeHeight_RISR_DISN_Default = 43200;

    /// <summary>
		/// 仕上がり(高さ).
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomFinishedSizeHeight_HOUX_Min = 43200;
    /// <summary>
		/// 仕上がり(高さ).
    /// </summary>
		private const int CustomFinishedSizeHeight_HOUX_Max = 439200;
    /// <summary>
		/// 仕上がり(高さ).
    /// </summary>
    private const int CustomFinishedSizeHeight_HOUX_Default = 43200;


		/// <summary>
		/// 仕上がり(横幅).
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomFinishedSizeWidth_RISR_DISN_Min = 43200;
    /// <summary>
		/// 仕上がり(横幅).
    /// </summary>
		private const int CustomFinishedSizeWidth_RISR_DISN_Max = 309600;
    /// <summary>
		/// 仕上がり(横幅).
    /// </summary>
    private const int CustomFinishedSizeWidthRISR_DISN_Default = 64800;

    /// <summary>
		/// 仕上がり(横幅).
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomFinishedSizeWidth_HOUX_Min = 43200;
    /// <summary>
		/// 仕上がり(横幅).
    /// </summary>
		private const int CustomFinishedSizeWidth_HOUX_Max = 280800;
    /// <summary>
		/// 仕上がり(横幅).
    /// </summary>
    private const int CustomFinishedSizeWidth_HOUX_Default = 64800;


    /// <summary>
		/// 用紙(高さ).
		/// 内部的にはUIのみでのし管理するサイズ有り。
		/// </summary>
    private const int PaperSizeHeight_Min = 83905;
    /// <summary>
		/// 用紙(高さ).
    /// </summary>
    private const int PaperSizeHeight_Max = 374400;
    /// <summary>
		/// 用紙(高さ).
    /// </summary>
		private const int PaperSizeHeight_Max_EX = 680315;
    /// <summary>
		/// 用紙(高さ).
    /// </summary>
		private const int PaperSizeHeight_Default = 238110;

    /// <summary>
    /// 用紙(高さ).
    /// <para>絶局などプロダクト限定あり</para>
    /// <para>Range of UI product limited item.</para>
    /// </summary>
    private const int PaperSizeHeight_CH2_Min = 82772;
    /// <summary>
    /// 用紙(高さ).
    /// <para>絶局などプロダクト限定あり</para>
    /// <para>Range of UI product limited item.</para>
    /// </summary>
    private const int PaperSizeHeight_CH2_Max = 276661;
    /// <summary>
    /// 用紙(高さ).
    /// <para>絶局などプロダクト限定あり</para>
    /// <para>Range of UI product limited item.</para>
    /// </summary>
    private const int PaperSizeHeight_CH2_Default = 238110;

    /// <summary>
		/// 用紙(横幅).
		/// 内部的にはUIのみでのし管理するサイズ有り。
		/// </summary>
    private const int PaperSizeWidth_Min = 55559;
    /// <summary>
		/// 用紙(横幅).
    /// </summary>
		private const int PaperSizeWidth_Max = 187200;
    /// <summary>
		/// 用紙(横幅).
    /// </summary>
		private const int PaperSizeWidth_Max_EX = 680315;
    /// <summary>
		/// 用紙(横幅).
    /// </summary>
    private const int PaperSizeWidth_Default = 168378;

    /// <summary>
    /// 用紙(横幅).
    /// <para>スタンダードプロダクト限定あり</para>
    /// <para>Range of UI product limited item.</para>
    /// </summary>
    private const int PaperSizeWidth_STAN_Min = 56693;
    /// <summary>
		/// 用紙(横幅).
    /// <para>スタンダードプロダクト限定あり</para>
    /// <para>Range of UI product limited item.</para>
    /// </summary>
		private const int PaperSizeWidth_STAN_Max = 187200;
    /// <summary>
		/// 用紙(横幅).
    /// <para>スタンダードプロダクト限定あり</para>
    /// <para>Range of UI product limited item.</para>
    /// </summary>
    private const int PaperSizeWidth_STAN_Default = 168378;

    /// <summary>
    /// 用紙(高さ).
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomSizeHeight_RISR_DISN_Min = 57600;
    /// <summary>
		/// 用紙(高さ).
    /// </summary>
		private const int CustomSizeHeight_RISR_DISN_Max = 504000;
    /// <summary>
		/// 用紙(高さ).
    /// </summary>
    private const int CustomSizeHeight_RISR_DISN_Default = 172800;

    /// <summary>
		/// 用紙(高さ).
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomSizeHeight_HOUX_Min = 43200;
    /// <summary>
		/// 用紙(高さ).
    /// </summary>
		private const int CustomSizeHeight_HOUX_Max = 439200;
    /// <summary>
		/// 用紙(高さ).
    /// </summary>
    private const int CustomSizeHeight_HOUX_Default = 172800;


    /// <summary>
    /// 用紙(横幅).
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomSizeWidth_RISR_DISN_Min = 86400;
    /// <summary>
		/// 用紙(横幅).
    /// </summary>
		private const int CustomSizeWidth_RISR_DISN_Max = 309600;
    /// <summary>
		/// 用紙(横幅).
    /// </summary>
    private const int CustomSizeWidth_RISR_DISN_Default = 259200;

    /// <summary>
    /// 用紙(横幅).
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomSizeWidth_HOUX_Min = 93600;
    /// <summary>
		/// 用紙(横幅).
    /// </summary>
		private const int CustomSizeWidth_HOUX_Max = 280800;
    /// <summary>
		/// 用紙(横幅).
    /// </summary>
		private const int CustomSizeWidth_HOUX_Default = 259200;

    /// <summary>
		/// カットマークサイズ.
    /// </summary>
    public struct CutMarkSize
    {
      /// <summary>
      /// LayoutImageView     : Min.
      /// </summary>
      public const int Min = 2835;
      /// <summary>
      /// LayoutImageView     : Max.
      /// </summary>
      public const int Max = 11339;
    }
    
    /// <summary>
		/// 余白.
		/// </summary>
    public struct BlankSpaceEx
    {
      /// <summary>
      /// The symmetric range allows a negative value, that is, an inward offset. BlankSpace below
      /// is the non-negative variant with the same upper bound.
      /// </summary>
      public const int Min = -276661;
      public const int Max = 276661;
    }

    /// <summary>
		/// 余白.
		/// </summary>
    public struct BlankSpace
    {
      public const int Min = 0;
      public const int Max = 276661;
    }

    /// <summary>
		/// 裁断位置調整 / トンボ位置調整.
		/// </summary>
    public struct LayoutAdjust
    {
      /// <summary>
      /// Adjustments may move in either direction by up to 276661, the same figure as the CHEETAH2
      /// height maximum.
      /// </summary>
      public const int Min = -276661;
      public const int Max = 276661;
    }

    /// <summary>
		/// バーコード・カットマーク位置調整.
    /// </summary>
    public struct BarcodeCutMarkOffset
    {
      /// <summary>
      /// Offsets here cannot be negative, unlike TomboMarkOffset.
      /// </summary>
      public const int Min = 0;
      public const int Max = 276661;
    }
    
    /// <summary>
		/// トンボ位置調整.
    /// </summary>
    public struct TomboMarkOffset
    {
      public const int Min = -276661;
      public const int Max = 276661;
    }
    
    /// <summary>
		/// 繰り返しマージン.
		/// </summary>
    public struct RepeatMargin
    {
      public const int Min = 0;
      public const int Max = 276661;
    }

    /// <summary>
		/// クリープマージン.
		/// </summary>
    public struct CreepOffset
    {
      /// <summary>
      /// Creep may shift pages in either direction, so negative values are allowed.
      /// </summary>
      public const int Min = -276661;
      public const int Max = 276661;
    }
    #endregion
  }

  #endregion

  #endregion
}
