using VELDEVAN.Framework.Views;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// Button flags for DialogFactory.Buttons and CustomizedButtonLabels, under the names the
    /// factories use. The first six are the DialogViewButton flags that the dialog frame shows;
    /// the frame has no place for the others, which take the bits above them.
    /// </summary>
    public static class DialogButtons
    {
        public const int OK = DialogViewButton.OK_BTN;
        public const int Ok = OK;
        public const int Apply = DialogViewButton.APPLY_BTN;
        public const int Cancel = DialogViewButton.CANCEL_BTN;
        public const int Cancle = Cancel;
        public const int Close = DialogViewButton.CLOSE_BTN;
        public const int Back = 0x40;
        public const int Save = 0x80;
        public const int PRINT = 0x100;
        public const int Icon = 0x200;
        public const int Minimize = 0x400;
        public const int Maximize = 0x800;
        public const int AlwaysTop = 0x1000;
        public const int IgnoreChange = 0x2000;
        public const int FullInspection = 0x4000;
        public const int GroupCreate = 0x8000;
        public const int GroupExport = 0x10000;
        public const int GroupImport = 0x20000;
        public const int New = 0x40000;
        public const int OkCancel = OK | Cancel;
        public const int ApplyClose = Apply | Close;
        public const int PrevSave = Back | Save;
        public const int PrevSaveCancel = Back | Save | Cancel;
        public const int NewSaveCancel = New | Save | Cancel;
        public const int PRINT_CANCEL_HELP = OK | Cancel | DialogViewButton.HELP_BTN;
    }

    /// <summary>
    /// The buttons the product drop utility's job property dialog relabels: it prints with its OK button.
    /// </summary>
    public static class DialogTypes
    {
        public const int Print = DialogButtons.OK;
    }

    public static class DialogButton
    {
        public const int Cancel = DialogButtons.Cancel;
        public const int Close = DialogButtons.Close;
        public const int OKCancel = DialogButtons.OkCancel;
        public const int OKCancelButton = DialogButtons.OkCancel;
        public const int GroupCreate = DialogButtons.GroupCreate;
        public const int GroupExport = DialogButtons.GroupExport;
        public const int GroupImport = DialogButtons.GroupImport;
    }

    public static class DialogButtonType
    {
        public const int OK = DialogButtons.OK;
        public const int Ok = DialogButtons.OK;
        public const int Apply = DialogButtons.Apply;
        public const int Reset = DialogViewButton.RESET_BTN;
        public const int Cancel = DialogButtons.Cancel;
    }

    public static class ChildWindowButton
    {
        public const int None = 0;
        public const int Ok = DialogButtons.OK;
        public const int Cancel = DialogButtons.Cancel;
        public const int Close = DialogButtons.Close;
    }
}
