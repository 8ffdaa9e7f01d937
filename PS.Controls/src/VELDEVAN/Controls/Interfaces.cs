using System.Windows;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// The settings that a configured control carries and that its ControlBuilder reads: the key
    /// of the control, its style and text resources, its icon, and the key of its item list.
    /// </summary>
    public interface IControl
    {
        string KeyName { get; set; }
        string StyleResource { get; set; }
        string Resource { get; set; }
        Thickness IconMargin { get; set; }
        Thickness LabelMargin { get; set; }
        string Icon { get; set; }
        string ShortCutKey { get; set; }
        string Accelarator { get; set; }
        string ItemsKey { get; set; }
    }

    /// <summary>A control that holds one selected item among its items.</summary>
    public interface ISelector
    {
        object SelectedItem { get; set; }
    }

    /// <summary>An item that belongs to a selector.</summary>
    public interface IItemControl
    {
        ISelector ParentControl { get; set; }
    }

    /// <summary>An item of a selector that can be selected and carries the view shown for it.</summary>
    public interface ISelectorItem
    {
        bool IsSelected { get; set; }
    }

    /// <summary>A control that shows the view of the item selected in its selector.</summary>
    public interface ISelectableController
    {
    }

    /// <summary>A view that may refuse to be left when another item is selected.</summary>
    public interface ISelectorItemChanger
    {
        bool UnLoadingSelectItem(ISelectorItem oldItem, ISelectorItem newItem, ISelectableController controller);
    }

    /// <summary>A view that may not be ready to be shown when its item is selected.</summary>
    public interface ISelectorItemLoader
    {
        bool LoadingSelectItem(ISelectableController controller);
    }

    /// <summary>The members of a user control that are reached through the interface.</summary>
    public interface IUserControl
    {
        object ToolTip { get; set; }
    }
}
