/*
 * Keeps the current binding method and raises OnBindingMethodChanged with the previous and next
 * values when SetMethod changes it. SetDefaultMethod assigns without raising the event, so
 * subscribers are not told about that assignment.
 */
using VELDEVAN.Foundation;
using System;
namespace VELDEVAN.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 綴じ方法変更通知機能
    /// </summary>
    public class BookBindingObserver : NotificationObject
    {
        #region プロパティ

        public BookBindingEnum.Method BindingMethod
        {
            get;
            // The private setter limits writes to the two Set methods below.
            private set;
        }

        #endregion

        #region 通知イベント

        /// <summary>
        /// The event starts with an empty handler, so SetMethod can invoke it without a null check
        /// even when nobody has subscribed.
        /// </summary>
        public event EventHandler<BindingMethodChangedEventArgs> OnBindingMethodChanged =
            delegate
            {
                return;
            };

        #endregion

        #region 操作用メソッド
        /// <summary>
        /// メソッドとコールバック動作を決定する
        /// </summary>
        /// <param name="method">設定メソッド</param>
        public void SetDefaultMethod(BookBindingEnum.Method method)
        {
            this.BindingMethod = method;
         }
        /// <summary>
        /// メソッドとコールバック動作を決定する
        /// </summary>
        /// <param name="newMethod">新しいメソッド</param>
        public void SetMethod(BookBindingEnum.Method newMethod)
        {
            var prevMethod = this.BindingMethod;

            // Setting the same method again returns here, so no event is raised for a repeated
            // value.
            if (prevMethod == newMethod)
            {
                return;
            }

            this.BindingMethod = newMethod;
            // The property is already updated when handlers run, so a handler reading
            // BindingMethod sees NextMethod.
            this.OnBindingMethodChanged(this,
                new BindingMethodChangedEventArgs()
                {
                    PrevMethod = prevMethod,
                    NextMethod = newMethod
                });
        }
        #endregion
    }
    #region BindingMethodChangedEventArgs
    /// <summary>
    /// メソッド変更通知イベントの引数クラス
    /// 変更前後のメソッドを通知する
    /// </summary>
    public class BindingMethodChangedEventArgs : EventArgs
    {
        public BookBindingEnum.Method PrevMethod { get; set; }
        public BookBindingEnum.Method NextMethod { get; set; }


    }
    #endregion
}
