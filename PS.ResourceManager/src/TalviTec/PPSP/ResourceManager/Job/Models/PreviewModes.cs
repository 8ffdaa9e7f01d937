/*
 * Builds a fixed list of three preview modes: front, back and both sides. Each mode is paired with
 * its localized display string. Items report that string from ToString, so controls that show the
 * object directly display the label.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System.Collections.ObjectModel;
    using System.Text;
    using Foundation;
    using Foundation.Localizability;
    using Framework.Models;
    using Controls;
    using Controls.ViewModels;
    using Services;

    /// <summary>
    /// プレビューモードリストモデル
    /// </summary>
    public class PreviewModeListModel : ObservableCollection<PreviewModeItem>
    {
        public PreviewModeListModel()
        {
            // The order of these Add calls sets the order in which the modes are listed.
            Add(new PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT, CustomLayoutEnum.DISPLAY_SHEET_FACE.FRONT.GetString()));
            Add(new PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE.BACK, CustomLayoutEnum.DISPLAY_SHEET_FACE.BACK.GetString()));
            Add(new PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH, CustomLayoutEnum.DISPLAY_SHEET_FACE.BOTH.GetString()));
        }
    }
    
    /// <summary>
    /// プレビューモードリストモデルItem
    /// </summary>
    public class PreviewModeItem : ItemModel
    {
        public PreviewModeItem(CustomLayoutEnum.DISPLAY_SHEET_FACE mode, string name)
        {
            Mode = mode;
            Name = name;
        }
        
        public CustomLayoutEnum.DISPLAY_SHEET_FACE Mode { get; private set; }
        
        public string Name { get; private set; }
        
        public override string ToString()
        {
            return Name;
        }
    }
}
