/*
 * Defines UI-side codes for buttons, calibration and colour-device kinds, and file, profile and
 * toner types. A member with no initializer is one more than the member above it, not the largest
 * value.
 */
namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
	public enum BUTTON_TYPE : uint
	{
		SAVE = 0,
		PREVSAVE,
		REPEAT,
		CANCEL,
		RETURN,
		CLOSE,
	};

	public enum CALIB_TYPE : uint
	{
		NON				= 100,
		EYEONE			= 0,
		ILS				= 1,
		PLATEN			= 2,
		ACQS			= 3,
		/// <summary>
		/// FWA follows ACQS, so it is 4, not 101 after NON's 100.
		/// </summary>
		FWA,
	};

	public enum EDITVIEW_TYPE
	{
		NULL,
		PREVIEW,
		ORIGINAL_PREVIEW,
	}

	public enum FILE_TYPE : int
	{
		FOR_PRINT = 1,
		FOR_ENVIRONMENT = 2,
		/// <summary>
		/// LOCAL is 3 and SYSTEM is 4.
		/// </summary>
		LOCAL,
		SYSTEM,
	}

	public enum MAKE_KIND
	{
		NO = 0,
		YES = 1,
	}

	public enum OPENING_DIALOG_TYPE
	{
		NO_OPENING,
		USER_TRC_OPENING,
		/// <summary>
		/// 2 has no name.
		/// </summary>
		DEVICELINK_PROFILE_OPENING = 3
	}

	public enum TONER_CONTRL_KIND : int
	{
		KIND_DEFAULT = 0,
		KIND_TONER_CONTROL = 1,
		KIND_TONER_LIMIT = 2,
	}

	public enum SpotType
	{
		SpotType_DEFAULT = 1,
		SpotType_CUSTOM = 2,
		SpotType_USER = 3
	};

	public enum CmykProfileType
	{
		COLORIMETRY = 0,
		ICC = 1
	};

	public enum OutputProfileType
	{
		COLORIMETRY = 0,
		ICC = 1
	};

	public enum DeviceLinkProfileAdjustmentBy
	{
		Grid = 0,
		Cmyk = 1,
		/// <summary>
		/// BY_CMYK is 2, BY_GRAY 3 and GridID 4, all separate from Cmyk's 1.
		/// </summary>
		BY_CMYK,
		BY_GRAY,
		GridID,
	};

	public enum XYZ_SYSVAL_DEF_COLDEV_TYPE : uint
	{
		NON					= 100,
		/// <summary>
		/// NON is 100, and 4 has no name between INLINESP and SP_I1PRO_SERIES_M0.
		/// </summary>
		SPECTROPHOTOMETER	= 0,
		INLINE				= 1,
		SCANNER				= 2,
		INLINESP			= 3,
		SP_I1PRO_SERIES_M0	= 5,
		SP_I1PRO_SERIES_M2	= 6,
		SP_I1_I02			= 7,
		SP_I1IO_SERIES_M0	= 8,
		SP_I1IO_SERIES_M2	= 9,
	};

	/// <summary>
	/// Warning feature info of a page: any value but OFF means a colour detection warning.
	/// </summary>
	public enum ColorDetectionEnum
	{
		COLOR_DETECTING_OFF = 0,
	};
}
