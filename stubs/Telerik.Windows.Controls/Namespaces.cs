// Stand-in for Telerik UI for WPF: namespaces that the program imports and takes nothing from yet.
namespace Telerik.Windows.Automation.Peers { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.Base { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.Book { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.Charting { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.Data.PropertyGrid { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.DataControls { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.Extensions { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.Navigation { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.Spreadsheet.Controls { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.StateManagement { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.StateManagement.Interfaces { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.Window { internal static class NamespaceMarker { } }
