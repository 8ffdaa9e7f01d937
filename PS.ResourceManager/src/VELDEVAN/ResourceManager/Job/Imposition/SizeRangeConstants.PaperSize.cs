/*
 * Supplies the paper height and width limits for the current printer, in the same integer units as
 * the private constants below. Each getter re-reads the first entry of
 * Framework.Printer.DeviceInfo.Items on every access. It therefore assumes that list holds at
 * least one device, and its result follows whatever device is current. The limits split first on
 * whether that device feeds continuous sheets, then on its engine type. The cut-sheet height
 * maximum also depends on the SystemConfiguration PaperSizeLimitBreak flag.
 */
using VELDEVAN.Framework;
using System;
using VELDEVAN.Foundation;


namespace VELDEVAN.ResourceManager.Job.Imposition
{
  #region Imposition constants


  #endregion

  #region ApiResultErrorEnum


  #region Threshold

  /// <summary>
  /// Range of size value allowed for each function
  /// </summary>
  public partial class SizeRangeConstants
  {
    #region 仕上がり(NewLayoutのSheetSize相当)

    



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
        // Continuous-sheet devices take their own limits: HOUH and HOUC engines are capped at
        // 439200, and any other engine at 504000.
        if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
          if (Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUH 
						|| Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUC)
            return 439200;
          return 504000;
        }
        else
				{
          // The flag is tested before the engine, so it overrides the CHM2 cap. A CHM2 cut-sheet
          // device returns 680315 with the flag set and 276661 without it, and other engines get
          // 374400 without it.
          if (SystemConfiguration.Current.PaperSizeLimitBreak)
          {
						return PaperSizeHeight_Max_EX;//公知外用紙サイズ
          }
          else
          {
            if (Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.CHM2)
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
        // Unlike the maximum, the minimum ignores PaperSizeLimitBreak. Continuous sheets get 43200
        // on HOUH or HOUC and 57600 otherwise, and cut sheets get 82772 on CHM2 and 83905
        // otherwise.
        if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
					if (Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUH
					 || Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUC)
            return CustomSizeHeight_HOUX_Min;//43200
          return CustomSizeHeight_RISR_DISN_Min;//57600
        }
        else
        {
          if (Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.CHM2)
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
        // Only continuous-sheet devices vary by engine here: 280800 for HOUH or HOUC and 309600
        // otherwise, the same values as CustomSizeWidth_HOUX_Max and
        // CustomSizeWidth_RISR_DISN_Max. Every cut-sheet device gets 187200.
        if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
          if (Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUH
						 || Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUC)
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
        if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
        {
					// On continuous sheets the width minimum is 93600 for HOUH or HOUC and 86400
					// otherwise. A HOUH or HOUC device thus allows widths from 93600 to 280800.
					if (Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUH
					 || Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.HOUC)
            return CustomSizeWidth_HOUX_Min;
          return CustomSizeWidth_RISR_DISN_Min;
        }
        else
        {
          // The cut-sheet width minimum keys on the STAN engine rather than CHM2: STAN gives
          // 56693, and all other engines 55559.
          if (Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.STAN)
            return PaperSizeWidth_STAN_Min;
          return PaperSizeWidth_Min;
        }
      }
    }

    #endregion

    #region カスタムレイアウトのサイズ_自由配置の仕上がりのデフォルト値
    

    #endregion

    #region グループ値


   
    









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
    /// <para>スタンダードプロダクト限定あり</para>
    /// <para>Range of UI product limited item.</para>
    /// </summary>
    private const int PaperSizeWidth_STAN_Min = 56693;

    /// <summary>
    /// 用紙(高さ).
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomSizeHeight_RISR_DISN_Min = 57600;

    /// <summary>
		/// 用紙(高さ).
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomSizeHeight_HOUX_Min = 43200;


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
    /// <para>内部的にはUIのみでのし管理するサイズ有り。.</para>
    /// </summary>
    private const int CustomSizeWidth_HOUX_Min = 93600;
    /// <summary>
		/// 用紙(横幅).
    /// </summary>
		private const int CustomSizeWidth_HOUX_Max = 280800;

    



    
    

    #endregion
  }

  #endregion

  #endregion
}
