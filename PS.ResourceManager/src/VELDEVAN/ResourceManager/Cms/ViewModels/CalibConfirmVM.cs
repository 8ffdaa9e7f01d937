/*
 * Wraps a CalibConfirmModel for a confirmation dialog whose type is kept on the model. Cancel
 * reports success and then resets the factory's props with nulls. Apply clears the busy state and
 * defers to the base Apply.
 */
using System;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class CalibConfirmVM : PropsDialogViewModel<CalibConfirmModel>
    {
        /// <summary>
        /// This is the same model passed to the base class, held typed for ConfirmType and the
        /// factory.
        /// </summary>
        private CalibConfirmModel _model;

        /// <summary>
        /// コントラクタ。
        /// </summary>
        /// <param name="model">確認画面のModel</param>
        public CalibConfirmVM(CalibConfirmModel model)
            : base(model)
        {
            _model = model;
            return;
        }

        /// <summary>
        /// 確認画面のタイプ(TARGET/VALUE)を取得または設定します。
        /// </summary>
        /// <value>確認画面のタイプ。</value>
        public string ConfirmType
        {
            get
            {
                return _model.ConfirmType;
            }

            set
            {
                // A null assignment is ignored, so the model keeps its previous type.
                if (value != null)
                {
                    _model.ConfirmType = value;
                }
            }
        }

        /// <summary>
        /// ビジネスロジックをキャンセルし、実際には更新されていない事を呼び出し元に通知します。
        /// </summary>
        /// <param name="completed">completed</param>
        public override void Cancel(Action<bool> completed)
        {
            // As in the print dialog, the caller is notified before the factory props are reset.
            completed(true);
            _model._factory.SetFactoryProps(null, null);
        }

        /// <summary>
        /// ビジネスロジックをコミットし、
        /// ダイアログを閉じて、呼び出し元に通知します。
        /// </summary>
        /// <param name="completed">完了通知のコールバック。formのdelegate変数が設定されます。</param>
        public override void Apply(Action<bool> completed)
        {
            // The busy flag is cleared before the base Apply runs with the caller's callback.
            IsBusyState = false;

            base.Apply(completed);

            return;
        }
    }
}
