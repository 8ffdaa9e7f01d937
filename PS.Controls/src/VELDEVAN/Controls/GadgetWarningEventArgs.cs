/*
 * Event data for a gadget warning: a message with its format arguments, and a callback that
 * receives a bool result.
 */
using System.Windows;


namespace VELDEVAN.Controls
{
    /// <summary>
    /// Raw Normal Gadget Warning Arguments 
    /// </summary>
    public class GadgetWarningEventArgs : System.EventArgs
    {
        public System.Action<bool> result;
        public string message;
        public object[] msgargs;

        public GadgetWarningEventArgs(System.Action<bool> ret, string msg, params object[] args)
        {
            result = ret;
            message = msg;
            msgargs = args;
        }
    }
}
