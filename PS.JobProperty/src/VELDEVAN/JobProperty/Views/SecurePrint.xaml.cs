/*
 * Secure-print job property view that loads its XAML, then limits SecurePrintPassword to 31
 * characters.
 */
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// SecurePrint.xaml に対するインタラクション ロジック
    /// </summary>
    public partial class SecurePrint : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SecurePrint()
        {
            // This runs before MaxLength is set, because it creates SecurePrintPassword.
            InitializeComponent();

            // パスワードボックスの長さを設定する
            SecurePrintPassword.MaxLength = 31;
        }
    }
}
