// Stand-in for System.Windows.Interactivity (Blend SDK behaviours and trigger actions), written from
// the calls of this program: behaviours attach to and detach from their element, and the attached
// properties Interaction.Behaviors and Interaction.Triggers hold them.
using System.Windows.Markup;
using System.Windows.Media.Animation;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "System.Windows.Interactivity")]

namespace System.Windows.Interactivity
{
    /// <summary>Something that attaches to one DependencyObject at a time.</summary>
    public interface IAttachedObject
    {
        DependencyObject AssociatedObject { get; }
        void Attach(DependencyObject dependencyObject);
        void Detach();
    }

    /// <summary>
    /// A Freezable, so that bindings in XAML reach the DataContext of the element it is attached to.
    /// </summary>
    public abstract class Behavior : Animatable, IAttachedObject
    {
        readonly Type associatedType;
        DependencyObject associatedObject;

        internal Behavior(Type associatedType)
        {
            this.associatedType = associatedType;
        }

        protected DependencyObject AssociatedObject
        {
            get { return associatedObject; }
        }

        DependencyObject IAttachedObject.AssociatedObject
        {
            get { return associatedObject; }
        }

        protected Type AssociatedType
        {
            get { return associatedType; }
        }

        protected virtual void OnAttached() { }

        protected virtual void OnDetaching() { }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject == associatedObject)
                return;
            if (associatedObject != null)
                throw new InvalidOperationException("The behavior is already attached to another element.");
            if (dependencyObject != null && !associatedType.IsInstanceOfType(dependencyObject))
                throw new InvalidOperationException(GetType().Name + " cannot attach to a " + dependencyObject.GetType().Name + ".");
            WritePreamble();
            associatedObject = dependencyObject;
            WritePostscript();
            if (dependencyObject != null)
                OnAttached();
        }

        public void Detach()
        {
            if (associatedObject == null)
                return;
            OnDetaching();
            WritePreamble();
            associatedObject = null;
            WritePostscript();
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected Behavior() : base(typeof(T)) { }

        protected new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }

    /// <summary>An action that a trigger invokes.</summary>
    public abstract class TriggerAction : Animatable, IAttachedObject
    {
        readonly Type associatedType;
        DependencyObject associatedObject;

        internal TriggerAction(Type associatedType)
        {
            this.associatedType = associatedType;
        }

        protected DependencyObject AssociatedObject
        {
            get { return associatedObject; }
        }

        DependencyObject IAttachedObject.AssociatedObject
        {
            get { return associatedObject; }
        }

        /// <summary>
        /// A plain property in this stub, so XAML cannot bind or animate it; in the Blend SDK
        /// IsEnabled is a dependency property (IsEnabledProperty).
        /// </summary>
        public bool IsEnabled { get; set; } = true;

        protected abstract void Invoke(object parameter);

        internal void CallInvoke(object parameter)
        {
            if (IsEnabled)
                Invoke(parameter);
        }

        protected virtual void OnAttached() { }

        protected virtual void OnDetaching() { }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject == associatedObject)
                return;
            if (associatedObject != null)
                throw new InvalidOperationException("The action is already attached to another element.");
            if (dependencyObject != null && !associatedType.IsInstanceOfType(dependencyObject))
                throw new InvalidOperationException(GetType().Name + " cannot attach to a " + dependencyObject.GetType().Name + ".");
            associatedObject = dependencyObject;
            if (dependencyObject != null)
                OnAttached();
        }

        public void Detach()
        {
            if (associatedObject == null)
                return;
            OnDetaching();
            associatedObject = null;
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    public abstract class TriggerAction<T> : TriggerAction where T : DependencyObject
    {
        protected TriggerAction() : base(typeof(T)) { }

        protected new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }

    /// <summary>A trigger: its actions run when it fires.</summary>
    public abstract class TriggerBase : Animatable, IAttachedObject
    {
        DependencyObject associatedObject;

        protected TriggerBase()
        {
            Actions = new AttachableCollection<TriggerAction>();
        }

        public AttachableCollection<TriggerAction> Actions { get; }

        protected DependencyObject AssociatedObject
        {
            get { return associatedObject; }
        }

        DependencyObject IAttachedObject.AssociatedObject
        {
            get { return associatedObject; }
        }

        protected void InvokeActions(object parameter)
        {
            // Actions run straight away here; the Blend SDK's TriggerBase first raises
            // PreviewInvoke and skips the actions when a handler cancels it, and this stub has no
            // such event.
            foreach (TriggerAction action in Actions)
                action.CallInvoke(parameter);
        }

        protected virtual void OnAttached() { }

        protected virtual void OnDetaching() { }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject == associatedObject)
                return;
            // No check here for an element already held or for the type the trigger accepts,
            // unlike the Blend SDK, which throws InvalidOperationException when a trigger is
            // attached a second time; here a second element replaces the first, and Actions.Attach
            // then throws because the actions still hold the first.
            associatedObject = dependencyObject;
            Actions.Attach(dependencyObject);
            OnAttached();
        }

        public void Detach()
        {
            if (associatedObject == null)
                return;
            OnDetaching();
            Actions.Detach();
            associatedObject = null;
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    /// <summary>
    /// Items follow the collection's element: an item added while it is attached attaches at once,
    /// a removed item detaches.
    /// </summary>
    public class AttachableCollection<T> : FreezableCollection<T>, IAttachedObject where T : DependencyObject, IAttachedObject
    {
        DependencyObject associatedObject;
        readonly Collections.Generic.List<T> attached = new Collections.Generic.List<T>();

        /// <summary>
        /// Public and concrete in this stub, so the collection can be created directly; in the
        /// Blend SDK AttachableCollection is abstract with an internal constructor.
        /// </summary>
        public AttachableCollection()
        {
            ((Collections.Specialized.INotifyCollectionChanged)this).CollectionChanged += (s, e) => Sync();
        }

        public DependencyObject AssociatedObject
        {
            get { return associatedObject; }
        }

        public void Attach(DependencyObject dependencyObject)
        {
            if (dependencyObject == associatedObject)
                return;
            if (associatedObject != null)
                throw new InvalidOperationException("The collection is already attached to another element.");
            associatedObject = dependencyObject;
            Sync();
        }

        public void Detach()
        {
            foreach (T item in attached)
                item.Detach();
            attached.Clear();
            associatedObject = null;
        }

        void Sync()
        {
            if (associatedObject == null)
                return;
            foreach (T item in attached.ToArray())
            {
                if (!Contains(item))
                {
                    item.Detach();
                    attached.Remove(item);
                }
            }
            foreach (T item in this)
            {
                if (!attached.Contains(item))
                {
                    item.Attach(associatedObject);
                    attached.Add(item);
                }
            }
        }

        protected override Freezable CreateInstanceCore()
        {
            return new AttachableCollection<T>();
        }
    }

    public sealed class BehaviorCollection : AttachableCollection<Behavior>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new BehaviorCollection();
        }
    }

    public sealed class TriggerCollection : AttachableCollection<TriggerBase>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new TriggerCollection();
        }
    }

    /// <summary>
    /// The attached properties that hold an element's behaviours and triggers. The getter creates
    /// the collection on first use, which is how XAML adds items to it.
    /// </summary>
    public static class Interaction
    {
        static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
            "ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction), new FrameworkPropertyMetadata(OnCollectionChanged));

        static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
            "ShadowTriggers", typeof(TriggerCollection), typeof(Interaction), new FrameworkPropertyMetadata(OnCollectionChanged));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection();
                obj.SetValue(BehaviorsProperty, behaviors);
            }
            return behaviors;
        }

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection();
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }

        static void OnCollectionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            (e.OldValue as IAttachedObject)?.Detach();
            (e.NewValue as IAttachedObject)?.Attach(obj);
        }
    }
}
