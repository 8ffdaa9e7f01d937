/*
 * User control whose routed-event handler closes the wait window held by the ProductSystemManager
 * singleton, so the wait display ends once this view raises that event.
 */
using System.Windows;
using System.Windows.Controls;

namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp
{
    /// <summary>
    /// ClientBaseVeiw.xaml の相互作用ロジック
    /// </summary>
    public partial class ClientBaseVeiw : VELDEVAN.Controls.UserControl
    {
        public ClientBaseVeiw()
        {
            InitializeComponent();
        }
        #region private Method

        private void CBV_loated(object sender, RoutedEventArgs e)
        {
            ProductSystemManager.GetInstance().CloseWaitWindow();   
        }
        #endregion


    }
}
