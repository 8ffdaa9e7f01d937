/*
 * An empty user control whose constructor does nothing, so it adds no content or behavior to
 * UserControl.
 */
using System.Windows;
using VELDEVAN.Portability.Helper;
using VELDEVAN.Controls;
using System.Windows.Controls;
using Telerik.Windows.Data;
using VELDEVAN.Portability;

namespace VELDEVAN.Controls
{
    public class BoundingBox : UserControl
	{
		public BoundingBox()
		{
		}
    }
}
