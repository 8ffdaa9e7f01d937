using System.Collections.ObjectModel;
using System.Collections.Specialized;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Controls
{
    /// <summary>
    /// The effect icon of a property item: shows the one of its images whose Value is the
    /// selected value. The images are the ones put into Contents.
    /// </summary>
    public class EffectIcons : DynamicImage
    {
        public EffectIcons()
        {
            Contents = new ObservableCollection<EffectIcon>();
            ((ObservableCollection<EffectIcon>)Contents).CollectionChanged += contents_CollectionChanged;
        }

        public new Collection<EffectIcon> Contents { get; }

        private void contents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            base.Contents.Clear();
            foreach (EffectIcon item in Contents)
            {
                base.Contents.Add(item);
            }
        }
    }
}
