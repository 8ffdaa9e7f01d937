/*
 * Sets up the imposition settings file screen, limiting its template name box to
 * RESOURCE_NAME_LENGTH characters and filtering input through a TextInputFilter.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.TouchViews
{
    /// <summary>
    /// 折り方上乗せファイル設定情報編集画面。
    /// </summary>
    public partial class ImpositionSettingsFileCont : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public ImpositionSettingsFileCont()
        {
            // InitializeComponent creates the named text box, so it must run before the box is
            // configured.
            InitializeComponent();

            //文字数セット
            ImpositionTemplateText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            // The filter is kept only locally; registering its handler on the text box is what
            // ties it to the box.
            TextInputFilter filter = new TextInputFilter();

            //半角の禁止文字入力を防ぐ
            filter.ProhibitWinDefaultChars();

            //入力文字数のリッスンを設定
            filter.AddTextChangedEventHander(ImpositionTemplateText);
        }
    }
}
