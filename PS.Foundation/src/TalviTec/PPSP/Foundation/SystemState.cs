/*
 * Holds one process-wide instance of each state object, created by static field initializers and
 * exposed through getter-only properties, so every caller sees the same instance; OperationLogger
 * reads connection details from ConnectionState.
 */
using System.Windows.Resources;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.Portability.Messages;
using TalviTec.PPSP.Portability.Resources;

namespace TalviTec.PPSP.Foundation
{
  public static class SystemState
  {
    static FeatureState _feature = new FeatureState();
    public static FeatureState FeatureState { get { return _feature; } }

    static ConnectionState _connection = new ConnectionState();
    public static ConnectionState ConnectionState { get { return _connection; } }

    static LogonState _logonState = new LogonState();
    public static LogonState LogonState { get { return _logonState; } }

	static AuthentificationState _authentificationState = new AuthentificationState();
	public static AuthentificationState AuthentificationState { get { return _authentificationState; } }

	/// <summary>
	/// Settable, unlike the others, and null until assigned.
	/// </summary>
	public static VisibilityController VisibilityController { get; set; }

  }
}
