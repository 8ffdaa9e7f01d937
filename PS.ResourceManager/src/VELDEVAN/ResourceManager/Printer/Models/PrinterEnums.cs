/*
 * Enumerates printer colour modes and tower setups as uint; SingleTower follows ATower implicitly
 * as 2.
 */
namespace VELDEVAN.ResourceManager.Printer.Models
{
    #region Enum

    public enum ColorModes : uint
    {
        FullColor = 1,
        GrayScale = 0,
    }

    public enum TowerTypes : uint
    {
        ATower_BTower = 0,
        ATower = 1,
        SingleTower,
    }

    #endregion Enum
}
