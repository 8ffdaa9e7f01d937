/*
 * Holds one named, observable value for each imposition setting: bind orientation, duplex,
 * even-page rotation, custom sheet and relative page counts, output paper size, rotation angle and
 * template. Each subject keeps its current value and raises OnSubjectStateChanged carrying its
 * name with the old and new values. SetDefault stores a value without notifying. Update stores and
 * notifies. NotifyDefault re-announces the current value.
 */
using System;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public class ImpositionSettingObserver
    {
        public ImpositionSettingObserver()
        {
            // The string passed to each subject becomes SubjectName in its events, so handlers can
            // tell the subjects apart by it.
            this.BindOrientation = new ImpositionSubject<int>("BindOrientation");
            this.Duplex = new ImpositionSubject<int>("Duplex");
            this.EvenRotate = new ImpositionSubject<bool>("EvenRotate");
            this.NumberOfCustomSheet = new ImpositionSubject<uint>("NumberOfCustomSheet");
            this.NumberOfRelativePage = new ImpositionSubject<uint>("NumberOfRelativePage");
            this.OutputPaperSize = new ImpositionSubject<SheetSizeModel>("OutputPaperSize");
            this.RotationAngle = new ImpositionSubject<CommonInfoEnum.COMM_ROTATE>("RotationAngle");
            this.TempalteName = new ImpositionSubject<string>("TemplateName");
        }

        public SubjectBase<int> BindOrientation { get; private set; }
        public SubjectBase<int> Duplex { get; private set; }
        public SubjectBase<bool> EvenRotate { get; private set; }
        public SubjectBase<uint> NumberOfRelativePage { get; private set; }
        public SubjectBase<uint> NumberOfCustomSheet { get; private set; }
        public SubjectBase<SheetSizeModel> OutputPaperSize { get; private set; }
        public SubjectBase<CommonInfoEnum.COMM_ROTATE> RotationAngle { get; private set; }
        public SubjectBase<string> TempalteName { get; private set; }
    }

    #region Subject & Observable

    public abstract class SubjectBase<T> : Foundation.NotificationObject
    {
        public T Subject { get; private set; }
        public string Name { get; protected set; }
        /// <summary>
        /// Stores the value without raising an event; call NotifyDefault afterwards to announce it.
        /// </summary>
        public void SetDefault(T defaultValue)
        {
            this.Subject = defaultValue;
        }

        /// <summary>
        /// Raises the event even when the new value equals the old one.
        /// </summary>
        public void Update(T newValue)
        {
            T oldValue = this.Subject;
            this.Subject = newValue;
            this.NotifyChange(this.Name, oldValue, newValue);
        }

        public void NotifyDefault()
        {
            // Old and new are the same value here, letting handlers apply the current state
            // without seeing a change.
            this.NotifyChange(this.Name, this.Subject, this.Subject);
        }

        private void NotifyChange(string name, T oldValue, T newValue)
        {
            OnSubjectStateChanged(this, new SubjectStateChangeEventArgs<T>()
            {
                SubjectName = name,
                OldValue = oldValue,
                NewValue = newValue
            });
        }

        /// <summary>
        /// Starts with an empty handler, so it can be raised without a null check.
        /// </summary>
        public event EventHandler<SubjectStateChangeEventArgs<T>> OnSubjectStateChanged = (a, b) => { };
    }

    public class SubjectStateChangeEventArgs<T> : EventArgs
    {
        public string SubjectName { get; set; }
        public T OldValue { get; set; }
        public T NewValue { get; set; }
    }
    public class ImpositionSubject<T> : SubjectBase<T>
    {
        public ImpositionSubject(string subjectName)
        {
            this.Name = subjectName;
        }
    }
    #endregion
}
