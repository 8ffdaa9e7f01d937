/*
 * View code for the paper type input with a custom choice; the constructor only loads its XAML.
 */
namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// 固定紙名称「用紙種類（その他を選択した時のみ編集可能）」
    /// </summary>
    public partial class CustomMediaPaperTypeWithCustom : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CustomMediaPaperTypeWithCustom()
        {
            InitializeComponent();
        }
    }
}
