/*
 * Event data carrying only an error message string for a gadget error.
 */
using System;
using System.Windows;

namespace VELDEVAN.Controls
{
    #region NorGadgetError EventArgs
    public class GadgetErrorEventArgs : EventArgs
    {
        public string message;

        public GadgetErrorEventArgs(string msg)
        {
            this.message = msg;
        }
    } 
    #endregion
}
