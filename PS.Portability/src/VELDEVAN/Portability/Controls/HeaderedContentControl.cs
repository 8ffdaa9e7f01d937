/*
 * Subclasses the WPF HeaderedContentControl without adding any behavior.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Markup;
// 概要:
//     ヘッダーを含む単一コンテンツを持つ項目を表します。
namespace VELDEVAN.Portability.Controls{
	public class HeaderedContentControl : global::System.Windows.Controls.HeaderedContentControl{
		public HeaderedContentControl(){
		}
	}
}
