/*
 * Holds process-wide state objects behind static properties. The feature, connection, logon and
 * authentication states are each created once, when the class is first used, and exposed through
 * getter-only properties, so every caller reads and changes the same instances; OperationLogger,
 * for example, reads ConnectionState from here.
 */
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.States;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Portability;

namespace VELDEVAN.Foundation
{
    /// <summary>
    /// State of system.
    /// </summary>
    public static class SystemState
    {

        private static FeatureState _feature = new FeatureState();
        public static FeatureState FeatureState
        {
            get { return _feature; }
        }

        private static ConnectionState _connection = new ConnectionState();
        public static ConnectionState ConnectionState
        {
            get { return _connection; }
        }

        private static LogonState _logonState = new LogonState();
        public static LogonState LogonState
        {
            get { return _logonState; }
        }

        private static AuthentificationState _authentificationState = new AuthentificationState();
        public static AuthentificationState AuthentificationState
        {
            get { return _authentificationState; }
        }

        /// <summary>
        /// Unlike the other four, this property has a setter and no initial value, so it stays null
        /// until some code assigns it.
        /// </summary>
        public static VisibilityController VisibilityController { get; set; }
    }
}
