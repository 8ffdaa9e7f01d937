/*
 * Holds grid placement and visibility for a front and a back sheet panel, driven by the book
 * binding method and the chosen display face. UpdateBindingMethod stores the method, then either
 * lays the panels out through Update or hides both. UpdatePanel writes each panel and then calls
 * NotifyChange, because the panel's own setters raise no change events.
 */
using VELDEVAN.Foundation;

namespace VELDEVAN.ResourceManager.Job.Imposition.ViewModels
{
    public class FaceDisplayConfiguration : NotificationObject
    {
        public FaceDisplayConfiguration()
        {
            // Starts on Custom with only the front panel visible; Column and ColumnSpan stay 0
            // until Update runs.
            BindingMethod = BookBindingEnum.Method.Custom;         
            Front = new DisplayPanelConfiguration { Visible = true };
            Back = new DisplayPanelConfiguration { Visible = false };
        }

        public static string Name => "DisplayConfig";

        BookBindingEnum.Method BindingMethod { get; set; }

        public DisplayPanelConfiguration Front { get; private set; }

        public DisplayPanelConfiguration Back { get; private set; }

        public void UpdateBindingMethod(BookBindingEnum.Method bindingMethod,
            CustomLayoutEnum.DISPLAY_SHEET_FACE face = CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT)
        {
            this.BindingMethod = bindingMethod;
            // Default hides both panels and keeps their column and span. Any other method applies
            // the layout for face, which is FRONT if omitted.
            if (!bindingMethod.Is(BookBindingEnum.Method.Default))
            {
                Update(face);
            }
            else
            {
                Front.Visible = false;
                Front.NotifyChange();

                Back.Visible = false;
                Back.NotifyChange();
            }            
        }

        public void Update(CustomLayoutEnum.DISPLAY_SHEET_FACE face)
        {
            // FRONT or BACK gives the shown panel both columns (span 2) and hides the other. BOTH
            // puts front in column 0 and back in column 1, one column each. Any other value
            // changes nothing.
            switch (face)
            {
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT:
                    UpdatePanel(Front, column: 0, columnSpan: 2, visible: true);
                    UpdatePanel(Back, column: 0, columnSpan: 2, visible: false);
                    break;
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.BACK:
                    UpdatePanel(Front, column: 0, columnSpan: 2, visible: false);
                    UpdatePanel(Back, column: 0, columnSpan: 2, visible: true);
                    break;
                case CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH:
                    UpdatePanel(Front, column: 0, columnSpan: 1, visible: true);
                    UpdatePanel(Back, column: 1, columnSpan: 1, visible: true);
                    break;
            }            
        }

        private void UpdatePanel(DisplayPanelConfiguration panel, int column, int columnSpan, bool visible)
        {
            panel.Column = column;
            panel.ColumnSpan = columnSpan;
            // With the Default method the panel stays hidden, even when Update is called directly.
            panel.Visible = this.BindingMethod.Is(BookBindingEnum.Method.Default) ? false : visible;
            panel.NotifyChange();
        }
    }

    public class DisplayPanelConfiguration : NotificationObject
    {
        public int Column { get; set; }
        public int ColumnSpan { get; set; }
        public bool Visible { get; set; }

        public void NotifyChange()
        {
            OnPropertyChanged(nameof(Column));
            OnPropertyChanged(nameof(ColumnSpan));
            OnPropertyChanged(nameof(Visible));
        }
    }
}
