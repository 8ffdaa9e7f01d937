/*
 * A Grid subclass that exposes the metadata of one imposition setting unit as dependency
 * properties, so XAML can set or bind its menu name, category, property name, supported layout and
 * whether the setting can be changed. The three strings default to empty, SupportLayout defaults
 * to SupportLayoutNormalBind, and IsEnableSetting defaults to true. The settings edit dialog uses
 * an instance's Name as a resource and data-context key, moves its children out, rebuilds its row
 * and column layout, and then returns the children.
 */
using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
	/// <summary>
	/// 付け合わせ設定単位のUIに必要な情報
	/// </summary>
	public class ImpositionPropertyUnit : Grid
	{
		// XAMLに配置できる子要素の数
		// この数を超える場合は、子ビジュアル群(UIElemntもこの配下)を取得できない為、
		// 子要素を列挙・描画するコードを独自実装する必要がある。
		// これを回避裏技としてGridを継承したクラスを用意し、そのインスタンスをXAMLに配置することで。
		// この制約を超えてVisualTreeHelperでこのUIが取得できることを確認済。
		// (XAMLコンパイラのバグを利用した裏技?的な対応なので気を付けること)

		/// <summary>
		/// メニュー名
		/// </summary>
		public static readonly DependencyProperty MenuProperty =
			DependencyProperty.Register("Menu", typeof(string), typeof(ImpositionPropertyUnit), new PropertyMetadata(""));

		/// <summary>
		/// The CLR wrappers only call GetValue and SetValue, so bindings and styles that set the
		/// dependency property directly never pass through them.
		/// </summary>
		public string Menu
		{
			get
			{
				return (string)GetValue(MenuProperty);
			}
			set
			{
				SetValue(MenuProperty, value);
			}
		}

		/// <summary>
		/// カテゴリ名
		/// </summary>
		public static readonly DependencyProperty CategoryProperty =
			DependencyProperty.Register("Category", typeof(string), typeof(ImpositionPropertyUnit), new PropertyMetadata(""));

		public string Category
		{
			get
			{
				return (string)GetValue(CategoryProperty);
			}
			set
			{
				SetValue(CategoryProperty, value);
			}
		}

		/// <summary>
		/// プロパティ名
		/// </summary>
		public static readonly DependencyProperty PropertyNameProperty =
			DependencyProperty.Register("PropertyName", typeof(string), typeof(ImpositionPropertyUnit), new PropertyMetadata(""));

		public string PropertyName
		{
			get
			{
				return (string)GetValue(PropertyNameProperty);
			}
			set
			{
				SetValue(PropertyNameProperty, value);
			}
		}

		/// <summary>
		/// These two values are the only SupportLayout constants defined here; nothing in this
		/// class rejects any other int.
		/// </summary>
		public const int SupportLayoutNormalBind = 1;
		public const int SupportLayoutCustom = 2;

		/// <summary>
		/// 対応レイアウト
		/// </summary>
		public static readonly DependencyProperty SupportLayoutProperty =
			DependencyProperty.Register("SupportLayout", typeof(int), typeof(ImpositionPropertyUnit),
			new PropertyMetadata(SupportLayoutNormalBind));

		public int SupportLayout
		{
			get
			{
				return (int)GetValue(SupportLayoutProperty);
			}
			set
			{
				SetValue(SupportLayoutProperty, value);
			}
		}

		/// <summary>
		/// This is a plain auto-property, not a dependency property, so it cannot be bound or
		/// styled and raises no change notification. It starts as false.
		/// </summary>
		public bool Changed { get; set; }

		/// <summary>
		/// The wrapper can appear above the registration because the static field is initialised
		/// before any instance reads or writes it.
		/// </summary>
		public bool IsEnableSetting
		{
			get { return (bool)GetValue(IsEnableSettingProperty); }
			set { SetValue(IsEnableSettingProperty, value); }
		}

		/// <summary>
		/// カスタムイメージャの設定を変更できるか否か
		/// </summary>
		public static readonly DependencyProperty IsEnableSettingProperty =
			DependencyProperty.Register("IsEnableSetting", typeof(bool), typeof(ImpositionPropertyUnit), new PropertyMetadata(true));
	}
}
