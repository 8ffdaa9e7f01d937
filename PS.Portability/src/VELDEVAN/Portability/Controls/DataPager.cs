/*
 * Declares a control that only stores pager settings as plain properties: source, numeric button
 * count, display mode and auto ellipsis. It has no behavior of its own; the nested enum names
 * which first, last, previous, next and numeric buttons each display mode combines.
 */
using System.Windows.Controls;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
namespace VELDEVAN.Portability.Controls{
	public class DataPager : System.Windows.Controls.Control{
		public IEnumerable Source { get; set; }
		public int NumericButtonCount { get; set; }
		public PagerDisplayMode DisplayMode { get; set; }
		public bool AutoEllipsis { get; set; }

		public DataPager(){
		}

		public enum PagerDisplayMode{
			FirstLastNumeric,
			FirstLastPreviousNext,
			FirstPreviousNextNumeric,
			Numeric,
			PreviousNext,
			PreviousNextNumeric
		}
	}
}
