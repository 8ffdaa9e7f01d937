using System.ComponentModel;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.Framework.Printer.Models
{
    /// <summary>
    /// The numbers are fixed uints: PREDEFINE is 0 and USERDEFINE is 1. Keep them stable wherever
    /// they are stored or compared as integers.
    /// </summary>
    public enum XYZ_RSC_PAPERSIZE_TYPE : uint
    {
        PREDEFINE = 0,
        USERDEFINE = 1,
    }

    /// <summary>
    /// NONE is 0, so an unset direction reads as NONE rather than SEF or LEF. SEF is 1 and LEF is
    /// 2.
    /// </summary>
    public enum XYZ_RSC_PAPERSIZE_DIRECTION : uint
    {
        NONE = 0,
        SEF = 1,
        LEF = 2,
        LANDSCAPE,
        PORTRAIT,
        Short_Hori,
    }

    /// <summary>
    /// プリンターはステータスモデルI/F
    /// </summary>
    public interface IPrinterStatusModel : INotifyPropertyChanged
    {
        /// <summary>
        /// プリンターステータス
        /// </summary>
        PrinterStatus Status { get; set; }
        /// <summary>
        /// システムステータス
        /// </summary>
        SystemStatus SysStatus { get; set; }
        /// <summary>
        /// デバイス名
        /// </summary>
        string DeviceName { get; }
        /// <summary>
        /// エンジン種別
        /// </summary>
        UPRTStructuresEnum.UPD_ENGINE EngineType { get; }
        /// <summary>
        /// 停止中かのプロパティ
        /// </summary>
        bool Paused { get; }
        /// <summary>
        /// プリンターを停止させる。
        /// </summary>
        void PausePrinter();
        /// <summary>
        /// プリンターを再開させる。
        /// </summary>
        void ResumePrinter();
    }
}
