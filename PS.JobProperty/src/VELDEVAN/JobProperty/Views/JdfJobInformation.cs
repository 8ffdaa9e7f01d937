/*
 * Code-behind for a job-property view that changes the layout of its ErrorText area when
 * IsFenviroTouch is set.
 */
using VELDEVAN.Framework;
using System.Windows;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// JdfJobInformation.xaml 的交互逻辑
    /// </summary>
    public partial class JdfJobInformation : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public JdfJobInformation()
        {
            InitializeComponent();

            # region Touchのみ[Copy&Move No.901]

            // タッチ用に全体を変更
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                // Only when IsFenviroTouch is true, ErrorText gets a fixed height of 450 and top
                // alignment; otherwise the markup's layout stays unchanged.
                this.ErrorText.Height = 450;
                this.ErrorText.VerticalAlignment = VerticalAlignment.Top;
            }

            # endregion
        }
    }
}
