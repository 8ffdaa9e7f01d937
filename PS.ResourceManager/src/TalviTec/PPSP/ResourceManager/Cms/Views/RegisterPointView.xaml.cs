/*
 * Code-behind for a user control whose plain properties are set before its template is applied.
 * OnApplyTemplate then copies the point number into four labels and the brush onto the image
 * border, and passes the visibility strings to ObjectBinder for the labels and the body.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RegisterPointView.xaml の相互作用ロジック
    /// </summary>
    public partial class RegisterPointView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Plain auto-property with no change notification; OnApplyTemplate reads it once, so it
        /// must be set before the template is applied.
        /// </summary>
        public int PointNo
        {
            get;
            set;
        }

        public Brush ImageBorderBrush
        {
            get;
            set;
        }

        public string PointVisibility
        {
            get;
            set;
        }

        /// <summary>
        /// Each of these four strings is paired with the label of the same number and is handed to
        /// ObjectBinder.BindData for that label's Visibility.
        /// </summary>
        public string PointNum1Visibility
        {
            get;
            set;
        }

        public string PointNum2Visibility
        {
            get;
            set;
        }

        public string PointNum3Visibility
        {
            get;
            set;
        }

        public string PointNum4Visibility
        {
            get;
            set;
        }

        public RegisterPointView()
        {
            InitializeComponent();
        }

        ///<summary>
        ///ApplyTemplate
        ///</summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            //Bind PointNo
            this.PointNum1.Content = PointNo;
            // All four labels get the same number, so the visibility values alone decide which
            // labels the user sees.
            this.PointNum2.Content = PointNo;
            this.PointNum3.Content = PointNo;
            this.PointNum4.Content = PointNo;

            //Bind Visibility
            TalviTec.PPSP.Controls.Helper.Reflection.ObjectBinder.BindData(PointNum1, "Visibility", PointNum1Visibility, BindingMode.TwoWay);
            TalviTec.PPSP.Controls.Helper.Reflection.ObjectBinder.BindData(PointNum2, "Visibility", PointNum2Visibility, BindingMode.TwoWay);
            TalviTec.PPSP.Controls.Helper.Reflection.ObjectBinder.BindData(PointNum3, "Visibility", PointNum3Visibility, BindingMode.TwoWay);
            TalviTec.PPSP.Controls.Helper.Reflection.ObjectBinder.BindData(PointNum4, "Visibility", PointNum4Visibility, BindingMode.TwoWay);

            //Bind BorderBrush
            this.PointImageBorder.BorderBrush = ImageBorderBrush;

            //Bind Visibility
            TalviTec.PPSP.Controls.Helper.Reflection.ObjectBinder.BindData(PointBody, "Visibility", PointVisibility, BindingMode.TwoWay);
        }
    }
}
