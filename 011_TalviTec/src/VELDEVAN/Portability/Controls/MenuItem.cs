namespace VELDEVAN.Portability.Controls{
	public class MenuItem : global::System.Windows.Controls.MenuItem{
		/// <summary>
		/// Thin wrapper so markup can use this namespace.
		/// </summary>
		public MenuItem(){
		}
	}
}
