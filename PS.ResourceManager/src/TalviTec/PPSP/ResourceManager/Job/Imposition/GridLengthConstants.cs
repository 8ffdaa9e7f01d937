using System.Windows;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
  /// <summary>
  /// View panel width for Impositon.
  /// </summary>
  public class GridLengthConstants
  {
    #region Public GridLength Constants    

    /// <summary>
    /// 1. ImpositionPanel default width.
    /// </summary>
    public static GridLength ImpositionPanelDefault
    {
      get
      {
        // Only the Touster theme gets 300 pixels; every other theme gets 320 - 64 = 256 pixels.
        return SystemConfiguration.Current.Theme == ThemeType.Touster 
														? new GridLength(300, GridUnitType.Pixel)
														: new GridLength(320 - 64, GridUnitType.Pixel);
      }
    }     

    /// <summary>
    /// 2. ImpositionPanel Custom width.
    /// </summary>
    public static GridLength ImpositionPanelCustom
    {
      get
      {
        // Fixed 429 - 64 = 365 pixels whatever the theme.
        return new GridLength(429 - 64, GridUnitType.Pixel);
      }
    }

    /// <summary>
    /// 3. ImpositionPanel default width touch UI version.
    /// </summary>
    public static GridLength ImpositionPanelTouchUI
    {
      get
      {
        return new GridLength(423, GridUnitType.Pixel);
      }
    }

    /// <summary>
    /// 4. LayoutPropsPanel default width(default scren).
    /// </summary>
    public static GridLength LayoutPropsPanelDefault
    {
      get
      {
        // Only the Touster theme gets 275 pixels; every other theme gets 320 - 85 = 235 pixels.
        return SystemConfiguration.Current.Theme == ThemeType.Touster
                        ? new GridLength(275, GridUnitType.Pixel)
                        : new GridLength(320 - 85, GridUnitType.Pixel);
      }
    }     

    /// <summary>
    /// 5. LayoutPropsPanel default width(Touch User interface).
    /// </summary>
    public static GridLength LayoutPropsPanelTouchUI
    {
      get
      {
        // Fixed 459 - 99 = 360 pixels.
        return new GridLength(459 - 99, GridUnitType.Pixel);
      }
    }

    /// <summary>
    /// 6. BookBindPanel default width(default screen).
    /// </summary>
    public static GridLength BookBindPanelDefault
    {
      get
      {
        // Fixed 222 - 56 = 166 pixels.
        return new GridLength(222 - 56, GridUnitType.Pixel);
      }
    }     

    /// <summary>
    /// 7. BookBindPanel default width(Touch User interface).
    /// </summary>
    public static GridLength BookBindPanelTouchUI
    {
      get
      {
        // Fixed 292 - 92 = 200 pixels.
        return new GridLength(292 - 92, GridUnitType.Pixel);
      }
    }

    #endregion
  }
}
