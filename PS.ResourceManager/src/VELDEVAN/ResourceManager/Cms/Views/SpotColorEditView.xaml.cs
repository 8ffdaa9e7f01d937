/*
 * Sets up a spot-color edit form when it is shown or receives a new data context. On Loaded, it
 * caps the profile name length, but only when the SpotColorEditVM in DataContext allows the name
 * to be edited. On each DataContext change with SystemConfiguration's KPTonerEnable flag off, it
 * drops the FluoroPink entry from the front, back and front-back toner color combo boxes.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class SpotColorEditView : VELDEVAN.Controls.UserControl
    {

        public SpotColorEditView()
        {
            InitializeComponent();

            this.Loaded += SpotColorEditView_Loaded;

            this.DataContextChanged += SpTonerColor_DataContextChanged;
        }

        private void SpotColorEditView_Loaded(object sender, RoutedEventArgs e)
        {
            // A read-only name keeps the text box's existing MaxLength, so only an editable name
            // gets the shared resource-name limit.
            if (!(this.DataContext as ViewModels.SpotColorEditVM).NameReadOnly)
            {
                 ProfileName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            }
        }
        private void SpTonerColor_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The three blocks below run the same search on different combo boxes, and each
            // removes at most one item whose KeyName matches.
            if (!SystemConfiguration.Current.KPTonerEnable)
            {
                if (SpTonerColorFrontCombo.Items != null)
                {
                    foreach (VELDEVAN.Controls.ComboBoxItem item in SpTonerColorFrontCombo.Items)
                    {
                        if (item.KeyName == "SpTonerColorFront_FluoroPink")
                        {
                            // Removing the item changes the Items collection being enumerated, so
                            // the loop breaks at once instead of moving to the next element.
                            SpTonerColorFrontCombo.Items.Remove(item);
                            break;
                        }
                    }
                }

                if (SpTonerColorBackCombo.Items != null)
                {
                    foreach (VELDEVAN.Controls.ComboBoxItem item in SpTonerColorBackCombo.Items)
                    {
                        if (item.KeyName == "SpTonerColorBack_FluoroPink")
                        {
                            SpTonerColorBackCombo.Items.Remove(item);
                            break;
                        }
                    }
                }

                if (SpTonerColorFrontBackCombo.Items != null)
                {
                    foreach (VELDEVAN.Controls.ComboBoxItem item in SpTonerColorFrontBackCombo.Items)
                    {
                        if (item.KeyName == "SpTonerColorFrontBack_FluoroPink")
                        {
                            SpTonerColorFrontBackCombo.Items.Remove(item);
                            break;
                        }
                    }
                }
            }
        }
    }
}
