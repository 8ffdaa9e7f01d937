/*
 * Shows a registration point whose number appears on four labels, with the visibility of the body
 * and of each label handed to ObjectBinder. Callers set the plain properties before the template
 * is applied. OnApplyTemplate then reads them once, copying the number, border brush and
 * visibility strings into the named XAML elements.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using VELDEVAN.Controls.Helper.Reflection;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// RegisterPointView.xaml 的交互逻辑
    /// </summary>
    public partial class RegisterPointView : VELDEVAN.Controls.UserControl
    {
        private int _pointNo;
        /// <summary>
        /// Has no change notification, so the labels only get this value when OnApplyTemplate runs;
        /// setting it later leaves the old number shown.
        /// </summary>
        public int PointNo
        {
            get { return _pointNo; }
            set
            {
                _pointNo = value;
            }
        }

        public Brush ImageBorderBrush { get; set; }
       
        /// <summary>
        /// Read only in OnApplyTemplate, where it is passed to ObjectBinder for the Visibility of
        /// PointBody.
        /// </summary>
        public string PointVisibility { get; set; }

        public string PointNum1Visibility { get; set; }

        public string PointNum2Visibility { get; set; }

        public string PointNum3Visibility { get; set; }

        public string PointNum4Visibility { get; set; }



        public RegisterPointView()
        {
            InitializeComponent();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // All four labels show the same number, boxed into Content as an int.
            PointNum1.Content = PointNo;
            PointNum2.Content = PointNo;
            PointNum3.Content = PointNo;
            PointNum4.Content = PointNo;

            // Each label's Visibility goes to ObjectBinder with its matching string, in two-way
            // mode.
            ObjectBinder.BindData(PointNum1, Label.VisibilityProperty.Name, PointNum1Visibility, BindingMode.TwoWay);
            ObjectBinder.BindData(PointNum2, Label.VisibilityProperty.Name, PointNum2Visibility, BindingMode.TwoWay);
            ObjectBinder.BindData(PointNum3, Label.VisibilityProperty.Name, PointNum3Visibility, BindingMode.TwoWay);
            ObjectBinder.BindData(PointNum4, Label.VisibilityProperty.Name, PointNum4Visibility, BindingMode.TwoWay);

            // Assigned directly rather than bound, so a null ImageBorderBrush clears any brush set
            // in XAML.
            PointImageBorder.BorderBrush = ImageBorderBrush;
            ObjectBinder.BindData(PointBody, Label.VisibilityProperty.Name, PointVisibility, BindingMode.TwoWay);
        }
    }
}
