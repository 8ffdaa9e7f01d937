/*
 * Declares the printer status contract: settable printer and system status, a read-only name,
 * engine type and pause state, and commands to pause and resume. Because it extends
 * INotifyPropertyChanged, implementers raise PropertyChanged so that bound views see status
 * changes.
 */
using System.ComponentModel;

using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.PrintService;
using TalviTec.PPSP.Services.Printer;
using TalviTec.PPSP.Services.PrintService.Imposer;
using TalviTec.PPSP.Services.PrintService.Sequencer;
using TalviTec.PPSP.Services.Gateway;
using TalviTec.PPSP.Services.Color;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Colormanagement;
using TalviTec.PPSP.Services.Job;
using TalviTec.PPSP.Services.PrintSystem;
using TalviTec.PPSP.Services.UPRTStructuresEnum;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// プリンタの状態を通知するためのI/F
    /// </summary>
    public interface IPrinterStatusModel : INotifyPropertyChanged
    {
        /// <summary>
        /// プリンタのステータス
        /// </summary>
        TalviTec.PPSP.PrintService.PrinterStatus Status { set; get; }

        /// <summary>
        ///  プリンティングシステムのステータス
        /// </summary>
        TalviTec.PPSP.PrintService.SystemStatus SysStatus { set; get; }

        /// <summary>
        /// プリンタの名前
        /// </summary>
        string DeviceName { get;}

        /// <summary>
        /// プリンタのエンジンタイプを取得する
        /// </summary>
        UPD_ENGINE EngineType { get; }

        /// <summary>
        /// Read-only here; the contract gives no setter and offers only PausePrinter and
        /// ResumePrinter as the calls that act on the printer's pause.
        /// </summary>
        bool Paused { get; }

        /// <summary>
        /// プリンタにポーズをかける
        /// </summary>
        void PausePrinter();

        /// <summary>
        /// プリンタを再開する
        /// </summary>
        void ResumePrinter();
    }
}
