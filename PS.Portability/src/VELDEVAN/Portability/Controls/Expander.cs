/*
 * Subclasses the WPF Expander without adding any behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
namespace VELDEVAN.Portability.Controls{
	// 概要:
	//     エクスパンダーのヘッダーとコンテンツを含むコントロールを表します。
	public class Expander : global::System.Windows.Controls.Expander{
		public Expander(){
		}
	}
}
