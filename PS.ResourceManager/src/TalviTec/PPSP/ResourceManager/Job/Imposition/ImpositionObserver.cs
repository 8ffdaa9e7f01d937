/*
 * Holds observable state for the imposition settings. BookBindingObserver tracks the current
 * binding method and raises an event only when it actually changes. ImpositionSettingObserver owns
 * eight named subjects, each a SubjectBase that stores a value and raises OnSubjectStateChanged
 * with its name, old value and new value. Values can be seeded silently with SetDefault or
 * SetDefaultMethod and announced later with Update or NotifyDefault once handlers are attached.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// 製本種別の変更を通知するためオブザーバー
    /// item の選択状態変更にしたがって製本種別を変更する
    /// </summary>
    public class BookBindingObserver : NotificationObject
    {
        /// <summary>
        /// 現在の製本種別
        /// </summary>
        public BookBindingEnum.Method BindingMethod { get; private set; }

        /// <summary>
        /// 初期化用の入口
        /// </summary>
        /// <param name="method"></param>
        public void SetDefaultMethod(BookBindingEnum.Method method) {
            // Assigns without raising OnBindingMethodChanged, so subscribers learn nothing, and a
            // later SetMethod with this same value also stays silent.
            BindingMethod = method;
        }

        /// <summary>
        /// 新しい製本種別が渡された場合，通知を発行する
        /// タブ切り替え時はここを通る
        /// </summary>
        /// <param name="newMethod"></param>
        public void SetMethod(BookBindingEnum.Method newMethod)
        {
            var prev = BindingMethod;
            // Setting the current method again does nothing, so handlers only see real
            // transitions, such as Nup to ZFold, and never Nup to Nup.
            if (prev == newMethod) return;

            BindingMethod = newMethod;

            // notify 
            this.OnBindingMethodChanged(this, new BindingMethodChangedEventArgs() { 
                PrevMethod = prev,
                NextMethod = newMethod
            });
        }

        #region property change notification

        /// <summary>
        /// 製本種別の変更通知 (これを受けて表示を差し替える)
        /// </summary>
        public event EventHandler<BindingMethodChangedEventArgs> OnBindingMethodChanged = delegate { };

        #endregion

    }

    /// <summary>
    /// 製本種別の変更要求の通知
    /// </summary>
    public class BindingMethodChangedEventArgs : EventArgs {
        public BookBindingEnum.Method PrevMethod { get; set; }
        public BookBindingEnum.Method NextMethod { get; set; }
    }

    public class ImpositionSettingObserver { 
        /// <summary>
        /// Each subject gets its name here, and that string becomes SubjectName in every event it
        /// raises, so handlers that switch on names depend on these literals.
        /// </summary>
        public ImpositionSettingObserver()
        {
            BindOrientation = new ImpositionSubject<int>("BindOrientation");
            Duplex = new ImpositionSubject<int>("Duplex");
            EvenRotate = new ImpositionSubject<bool>("EvenRotate");
            NumberOfCustomSheet = new ImpositionSubject<uint>("NumberOfCustomSheet");
            NumberOfRelativePage = new ImpositionSubject<uint>("NumberOfRelativePage");
            OutputPaperSize = new ImpositionSubject<SheetSizeModel>("OutputPaperSize");
            RotationAngle = new ImpositionSubject<CommonInfoEnum.COMM_ROTATE>("RotationAngle");
            // The property is TempalteName, but the subject's name string is "TemplateName", and
            // that string is what handlers receive.
            TempalteName = new ImpositionSubject<string>("TemplateName");
        }

        /// <summary>
        /// 面付方向
        /// </summary>
        public SubjectBase<int> BindOrientation { get; private set; }

        /// <summary>
        /// 両面
        /// </summary>
        public SubjectBase<int> Duplex { get; private set; }

        /// <summary>
        /// 偶数ページ回転
        /// </summary>
        public SubjectBase<bool> EvenRotate { get; private set; }

        /// <summary>
        /// 配置ページ数(繰り返し)
        /// </summary>
        public SubjectBase<uint> NumberOfRelativePage { get; private set; }

        /// <summary>
        /// 出力枚数 部数
        /// </summary>
        public SubjectBase<uint> NumberOfCustomSheet { get; private set; }

        /// <summary>
        /// 出力用紙設定
        /// </summary>
        public SubjectBase<SheetSizeModel> OutputPaperSize { get; private set; }

        /// <summary>
        /// 回転角度
        /// </summary>
        public SubjectBase<CommonInfoEnum.COMM_ROTATE> RotationAngle { get; private set; }

        /// <summary>
        /// テンプレート名称
        /// </summary>
        public SubjectBase<string> TempalteName { get; private set; }
    }

    /// <summary>
    /// Subclasses must set Name, since Update and NotifyDefault pass it into every event. The
    /// empty-delegate initialiser on the event lets NotifyChange invoke it when there are no
    /// subscribers.
    /// </summary>
    public abstract class SubjectBase<T> : NotificationObject
    {
        /// <summary>
        /// 保持している内容
        /// </summary>
        public T Subject { get; private set; }

        /// <summary>
        /// この Subject の名称
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        /// 初期値設定用インターフェイス
        /// </summary>
        /// <param name="defaultValue"></param>
        public void SetDefault(T defaultValue) {
            Subject = defaultValue;
        }

        /// <summary>
        /// 通知イベントの発火用インターフェイス
        /// 任意のタイミングで setDefault を行いたい場合はイベントハンドラのみ消失しないようにつないでから
        /// SetDefault 後に Notify を呼ぶとよい
        /// </summary>
        /// <param name="newValue"></param>
        public void Update(T newValue) {
            // Unlike BookBindingObserver.SetMethod, this always raises the event, even when
            // newValue equals the current Subject.
            var prev = Subject;
            Subject = newValue;

            NotifyChange(Name, prev, newValue);
        }

        /// <summary>
        /// 現在の状態を強制的に通知する時に使用する
        /// </summary>
        public void NotifyDefault() {
            // Old and new value are both the current Subject, so handlers can re-apply the present
            // state, for example after SetDefault seeded it silently.
            NotifyChange(Name, Subject, Subject);
        }

        private void NotifyChange(string name, T oldValue, T newValue) {
            // Handlers run synchronously on the calling thread. A handler that throws stops the
            // later handlers, and the exception propagates out of Update or NotifyDefault.
            OnSubjectStateChanged.Invoke(this, new SubjectStateChangeEventArgs<T>()
            {
                SubjectName = name,
                OldValue = oldValue,
                NewValue = newValue
            });
        }


        #region property change notification

        /// <summary>
        /// 設定値の変更通知
        /// </summary>
        public event EventHandler<SubjectStateChangeEventArgs<T>> OnSubjectStateChanged = delegate { };

        #endregion
    }

    /// <summary>
    /// NotifyChange fills the name and both values, and OldValue equals NewValue when the event
    /// comes from NotifyDefault.
    /// </summary>
    public class SubjectStateChangeEventArgs<T> : EventArgs { 
        public string SubjectName { get; set; }

        public T OldValue { get; set; }

        public T NewValue { get; set; }
    }

    /// <summary>
    /// 面付設定は NotificationObject を継承するだけの特殊化のため，特殊化のまま残しておく
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ImpositionSubject<T> : SubjectBase<T> {
        /// <summary>
        /// Name is the only thing this subclass adds, and it is set once here.
        /// </summary>
        public ImpositionSubject(string subjectName) {
            this.Name = subjectName;
        }
    }
}
