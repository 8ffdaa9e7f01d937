/*
 * Sets up the color photo user adjustment screen, limiting its name box to RESOURCE_NAME_LENGTH
 * characters and filtering input through a TextInputFilter.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.TouchViews
{
    /// <summary>
    /// カラー写真ユーザー編集画面。
    /// </summary>
    public partial class ColorPhotoUser : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public ColorPhotoUser()
        {
            // InitializeComponent creates the named text box, so it must run before the box is
            // configured.
            InitializeComponent();

            //文字数セット
            ImageUserAdjustNameText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            // The filter is kept only locally; registering its handler on the text box is what
            // ties it to the box.
            TextInputFilter filter = new TextInputFilter();

            //半角の禁止文字入力を防ぐ
            filter.ProhibitWinDefaultChars();

            //入力文字数のリッスンを設定
            filter.AddTextChangedEventHander(ImageUserAdjustNameText);
        }
    }
}
