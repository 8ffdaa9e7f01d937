/*
 * Wires text filters onto the header's two text boxes once the XAML has loaded: the name box gets
 * a filter set with ProhibitWinDefaultChars, and the comment box accepts returns, with
 * MaxLinesForFilter set to 4.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditorHeaderView : UserControl
    {
        #region Constructor

        public ImpositionEditorHeaderView()
        {
            // This must run first, because it creates RscName and RscComment, which the filters
            // below attach to.
            InitializeComponent();
            // Prohibit chars for Name
            TextInputFilter filtertextbox = new TextInputFilter();
            filtertextbox.ProhibitWinDefaultChars();
            filtertextbox.AddTextChangedEventHander(RscName);

            // Set MaxLines for Comment
            TextInputFilter filtertextbox2 = new TextInputFilter();
            RscComment.MaxLinesForFilter = 4;
            RscComment.AcceptsReturn = true;
            // This second filter gets no prohibited-character setup, unlike the one on RscName.
            filtertextbox2.AddTextChangedEventHander(RscComment);
        }

        #endregion
    }
}
