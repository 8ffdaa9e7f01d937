using System.Collections.ObjectModel;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    public partial class CustomImposerLayoutView : VELDEVAN.Controls.UserControl
    {
    }

    /// <summary>
    /// トンボ内寸法情報
    /// </summary>
    public class ThumbItemData
    {
        /// <summary>
        /// ページ番号
        /// </summary>
        public string PageNo { get; set; }
        public int PageNumber { get; set; }

        /// <summary>
        /// 決め尺モードか否か
        /// </summary>
        public int FixedForm { get; set; }

        /// <summary>
        /// X座標
        /// </summary>
        public double ThumbCanvasX { get; set; }

        /// <summary>
        /// Y座標
        /// </summary>
        public double ThumbCanvasY { get; set; }

        /// <summary>
        /// 幅
        /// </summary>
        public double CanvasWidth { get; set; }

        /// <summary>
        /// 高さ
        /// </summary>
        public double CanvasHeight { get; set; }

        /// <summary>
        /// 種類
        /// </summary>
        public string PreviewType { get; set; }

        /// <summary>
        /// 画像縦横比
        /// </summary>
        public double ImageAspectRatio { get; set; }

        /// <summary>
        /// アスペクト比キープ
        /// </summary>
        public bool AspectratioKeep { get; set; }

        /// <summary>
        /// 縮小画像
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource OriginSource { get; set; }

        /// <summary>
        /// 拡大率
        /// </summary>
        public double CanvasMagnification { get; set; }

        /// <summary>
        /// 画像幅(cep/ui)
        /// </summary>
        public double OriginImageWidthCepUi { get; set; }

        /// <summary>
        /// 画像高さ(cep/ui)
        /// </summary>
        public double OriginImageHeightCepUi { get; set; }

        /// <summary>
        /// 画像幅の大きさ(cep/doc)
        /// </summary>
        public double OriginImageWidthCepDot { get; set; }

        /// <summary>
        /// 画像高さの大きさ(cep/doc)
        /// </summary>
        public double OriginImageHeightCepDot { get; set; }

        /// <summary>
        /// 元サイズのキャンバス幅
        /// </summary>
        public double OriginCanvasWidth { get; set; }

        /// <summary>
        /// 元サイズのキャンバス高さ
        /// </summary>
        public double OriginCanvasHeight { get; set; }

        /// <summary>
        /// ZIndex
        /// </summary>
        public int ZIndex { get; set; }

        /// <summary>
        /// Holds a live WPF control, so a ThumbItemData that keeps one is tied to the UI thread
        /// that created it.
        /// </summary>
        public Image ChangeModeImage { get; set; }

        public TextBox ChangeModeTextBox { get; set; }

        public int Angle { get; set; }

        public bool IsTransparent { get; set; }

        /// <summary>
        /// Instance method that ignores this and builds a new object from the argument alone; a
        /// null argument throws NullReferenceException.
        /// </summary>
        public ThumbItemData Copy(ThumbItemData thumbItemData)
        {
            // Shallow copy: OriginSource, ChangeModeImage and ChangeModeTextBox are reference
            // types, so the copy shares the same bitmap and controls with the source. Only the
            // value-type and string fields are independent afterwards.
            return new ThumbItemData()
            {
                PageNo = thumbItemData.PageNo,
                PageNumber = thumbItemData.PageNumber,
                FixedForm = thumbItemData.FixedForm,
                ThumbCanvasX = thumbItemData.ThumbCanvasX,
                ThumbCanvasY = thumbItemData.ThumbCanvasY,
                CanvasWidth = thumbItemData.CanvasWidth,
                CanvasHeight = thumbItemData.CanvasHeight,
                PreviewType = thumbItemData.PreviewType,
                OriginSource = thumbItemData.OriginSource,
                ImageAspectRatio = thumbItemData.ImageAspectRatio,
                AspectratioKeep = thumbItemData.AspectratioKeep,
                CanvasMagnification = thumbItemData.CanvasMagnification,
                OriginImageWidthCepUi = thumbItemData.OriginImageWidthCepUi,
                OriginImageHeightCepUi = thumbItemData.OriginImageHeightCepUi,
                OriginImageWidthCepDot = thumbItemData.OriginImageWidthCepDot,
                OriginImageHeightCepDot = thumbItemData.OriginImageHeightCepDot,
                OriginCanvasWidth = thumbItemData.OriginCanvasWidth,
                OriginCanvasHeight = thumbItemData.OriginCanvasHeight,
                ZIndex = thumbItemData.ZIndex,
                ChangeModeImage = thumbItemData.ChangeModeImage,
                ChangeModeTextBox = thumbItemData.ChangeModeTextBox,
                Angle = thumbItemData.Angle,
                IsTransparent = thumbItemData.IsTransparent,
            };
        }
    }
    public class ResolutionInfoItem
    {
        public int Min { get; private set; }
        public int Max { get; private set; }
        public int Value { get; private set; }

        /// <summary>
        /// Arguments are stored as given, with no check that min is at most max.
        /// </summary>
        public ResolutionInfoItem(int min, int max, int value)
        {
            Min = min;
            Max = max;
            Value = value;
        }

        public bool Contain(int val)
        {
            // Both bounds are inclusive. With Min 1 and Max 10, both 1 and 10 match. If Min is
            // greater than Max, nothing matches, because the constructor does not check the order.
            return Min <= val && val <= Max;
        }

    }
    //プレビューのズーム
    public class ResolutionInfoItemByCanvasThumb
    {
        public int Min { get; private set; }
        public int Max { get; private set; }
        /// <summary>
        /// Magnification applied to canvas thumbnails when the zoom level falls within Min to Max.
        /// </summary>
        public double Value { get; private set; }

        public ResolutionInfoItemByCanvasThumb(int min, int max, double value)
        {
            Min = min;
            Max = max;
            Value = value;
        }

        public bool Contain(int val)
        {
            // Inclusive on both ends, like ResolutionInfoItem. The range is checked with whole
            // numbers, but the value it carries is a double magnification factor.
            return Min <= val && val <= Max;
        }

    }

    public class CanvasThumbUndo
    {
        public CanvasThumbActivityType saveUndoActivityType { get; set; }
        /// <summary>
        /// Stores the ContentControl instances themselves; they are not copied here, so later
        /// changes to those controls also show up in the saved snapshot.
        /// </summary>
        public ObservableCollection<ContentControl> saveContentControlCollection { get; set; }
        /// <summary>
        /// Page indexes saved alongside the controls; this class does not check that the two
        /// collections match in length or order.
        /// </summary>
        public ObservableCollection<int> savePageIndex { get; set; }
        public CanvasThumbUndo() { }

    }
    public class CanvasThumbRedo
    {
        public CanvasThumbActivityType saveRedoActivityType { get; set; }
        /// <summary>
        /// Same rule as the undo snapshot: the controls are held by reference, so later edits to
        /// them also appear here.
        /// </summary>
        public ObservableCollection<ContentControl> saveContentControlCollection { get; set; }
        public ObservableCollection<int> savePageIndex { get; set; }

        public CanvasThumbRedo() { }

    }
}
