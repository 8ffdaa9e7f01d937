/*
 * Event argument types placed in the System.Windows namespace. One carries an unhandled
 * application exception. The other reports a finished update check, passing its error through
 * AsyncCompletedEventArgs as never cancelled and with no user state.
 */
using System;
using System.ComponentModel;

//SilverlightのApplicationイベント引数の代わり
namespace System.Windows
{
    /// <summary>
    /// VELDEVAN.Portability.Application.UnhandledExceptionの引数
    /// </summary>
    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public Exception ExceptionObject { get; set; }
    }

    /// <summary>
    /// VELDEVAN.Portability.Application.CheckAndDownloadUpdateCompletedの引数
    /// </summary>
    public class CheckAndDownloadUpdateCompletedEventArgs : AsyncCompletedEventArgs
    {
        public CheckAndDownloadUpdateCompletedEventArgs(Exception error, bool updateAvailable)
            : base(error, false, null)
        {
            this.UpdateAvailable = updateAvailable;
        }

        /// <summary>
        /// Only the constructor sets this value.
        /// </summary>
        public bool UpdateAvailable { get; private set; }
    }
}
