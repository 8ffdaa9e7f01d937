/*
 * A templated items control that presents its items, expected to be WizardItem objects, as a row
 * of steps and shows one step at a time. The private _currentStep index into Items is the working
 * position. The Next, Previous and Finish template buttons move it, mark items processed, and copy
 * the current item's content, header, guide and button settings into the control's own dependency
 * properties for the template to display. Setting CurrentStep from outside walks to a target index
 * through ChangeCurrentStep instead. Each move raises StepChanging and then StepChanged, and those
 * raisers also refresh the buttons, the step bar and the Changing/Changed visual states.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.VisualBasic;

namespace VELDEVAN.Portability.Controls
{
    public class WizardControl : ItemsControl
    {
        /// <summary>
        /// Template parts looked up in OnApplyTemplate; each stays null when the template lacks the
        /// named part, and the code that reads them checks for null first.
        /// </summary>
        private System.Windows.Controls.Primitives.ButtonBase _prevButtonElement;
        private System.Windows.Controls.Primitives.ButtonBase _nextButtonElement;
        private System.Windows.Controls.Primitives.ButtonBase _finishButtonElement;
        private System.Windows.Controls.ItemsPresenter _stepItemsElement;
        private System.Windows.Controls.ContentPresenter _contentElement;
        private Grid _stepBarElement;
        private const int INTRODUCTIONSTEP = -1;
        /// <summary>
        /// Index into Items of the step on screen, counting the introduction item when there is
        /// one. It starts at 0 and is set to 0 again on Loaded. It is not always equal to
        /// CurrentStep, which is stored one higher in introduction mode.
        /// </summary>
        private int _currentStep;
        /// <summary>
        /// True between RaiseStepChangingEvent and RaiseStepChangedEvent; UpdateContentState reads
        /// it to choose the Changing or Changed visual state.
        /// </summary>
        private bool _stepChanging;

        /// <summary>
        /// Bubbling event raised before a move. The button handlers raise it once per click, but
        /// ChangeCurrentStep raises it once for every item it passes, so a jump of three steps
        /// raises it three times.
        /// </summary>
        public static readonly RoutedEvent StepChangingEvent = EventManager.RegisterRoutedEvent("StepChanging", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(WizardControl));

        public event RoutedEventHandler StepChanging
        {
            add => this.AddHandler(WizardControl.StepChangingEvent, value);
            remove => this.RemoveHandler(WizardControl.StepChangingEvent, value);
        }

        private void RaiseStepChangingEventImpl() => this.OnStepChanging(new RoutedEventArgs(WizardControl.StepChangingEvent));

        protected virtual void OnStepChanging(RoutedEventArgs e) => this.RaiseEvent(e);

        /// <summary>
        /// Raised after the new step's data has been copied into the Current* and button
        /// properties, so handlers can already read the new values.
        /// </summary>
        public static readonly RoutedEvent StepChangedEvent = EventManager.RegisterRoutedEvent("StepChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(WizardControl));

        public event RoutedEventHandler StepChanged
        {
            add => this.AddHandler(WizardControl.StepChangedEvent, value);
            remove => this.RemoveHandler(WizardControl.StepChangedEvent, value);
        }

        private void RaiseStepChangedEventImpl() => this.OnStepChanged(new RoutedEventArgs(WizardControl.StepChangedEvent));

        protected virtual void OnStepChanged(RoutedEventArgs e) => this.RaiseEvent(e);

        /// <summary>
        /// Raised by a Finish click after the last step's NextStepCommand has run and before
        /// FinishCommand runs.
        /// </summary>
        public static readonly RoutedEvent FinishedEvent = EventManager.RegisterRoutedEvent("Finished", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(WizardControl));

        public event RoutedEventHandler Finished
        {
            add => this.AddHandler(WizardControl.FinishedEvent, value);
            remove => this.RemoveHandler(WizardControl.FinishedEvent, value);
        }

        private void RaiseFinishedEvent() => this.OnFinished(new RoutedEventArgs(WizardControl.FinishedEvent));

        protected virtual void OnFinished(RoutedEventArgs e) => this.RaiseEvent(e);

        /// <summary>
        /// Step setup is deferred to Loaded rather than done in the constructor. Loaded can be
        /// raised again when the control re-enters a visual tree, and each time the wizard goes
        /// back to index 0.
        /// </summary>
        private void AddEventHandler() => this.Loaded += new RoutedEventHandler(this.WizardControl_Loaded);

        private void OnApplyTemplateImpl()
        {
        }

        private void WizardControl_Loaded(object sender, RoutedEventArgs e) => this.WizardStepInitialize();

        /// <summary>
        /// When true, Items[0] is an introduction page rather than a counted step. TotalSteps
        /// leaves it out and CurrentStep is stored one higher than the Items index. Initialization
        /// collapses the item, and the Previous button and step bar are hidden while it is shown.
        /// </summary>
        public static readonly DependencyProperty IntroductionProperty = DependencyProperty.Register(nameof(Introduction), typeof(bool), typeof(WizardControl), new PropertyMetadata(false, null));

        public bool Introduction
        {
            get => (bool)this.GetValue(WizardControl.IntroductionProperty);
            set => this.SetValue(WizardControl.IntroductionProperty, value);
        }

        /// <summary>
        /// Overwritten from the current WizardItem on every move, so a value set directly lasts
        /// only until the next step change; the same holds for CurrentGuide and CurrentContent.
        /// </summary>
        public static readonly DependencyProperty CurrentHeaderProperty = DependencyProperty.Register(nameof(CurrentHeader), typeof(object), typeof(WizardControl), new PropertyMetadata(null, null));

        public object CurrentHeader
        {
            get => this.GetValue(WizardControl.CurrentHeaderProperty);
            set => this.SetValue(WizardControl.CurrentHeaderProperty, value);
        }

        public static readonly DependencyProperty CurrentGuideProperty = DependencyProperty.Register(nameof(CurrentGuide), typeof(object), typeof(WizardControl), new PropertyMetadata(null, null));

        public object CurrentGuide
        {
            get => this.GetValue(WizardControl.CurrentGuideProperty);
            set => this.SetValue(WizardControl.CurrentGuideProperty, value);
        }

        public static readonly DependencyProperty CurrentContentProperty = DependencyProperty.Register(nameof(CurrentContent), typeof(object), typeof(WizardControl), new PropertyMetadata(null, null));

        public object CurrentContent
        {
            get => this.GetValue(WizardControl.CurrentContentProperty);
            set => this.SetValue(WizardControl.CurrentContentProperty, value);
        }

        /// <summary>
        /// Starts as "Previous" but is replaced on each move by the current item's
        /// PreviousStepButtonFace.
        /// </summary>
        public static readonly DependencyProperty PreviousStepButtonFaceProperty = DependencyProperty.Register(nameof(PreviousStepButtonFace), typeof(object), typeof(WizardControl), new PropertyMetadata("Previous", null));

        public object PreviousStepButtonFace
        {
            get => this.GetValue(WizardControl.PreviousStepButtonFaceProperty);
            set => this.SetValue(WizardControl.PreviousStepButtonFaceProperty, value);
        }

        /// <summary>
        /// Set only by UpdateStepButtonsState. It is false only at index 0 with Introduction off,
        /// and it is left untouched when Items has one item or none.
        /// </summary>
        public static readonly DependencyProperty IsPreviousStepButtonEnabledProperty = DependencyProperty.Register(nameof(IsPreviousStepButtonEnabled), typeof(bool), typeof(WizardControl), new PropertyMetadata(true, null));

        public bool IsPreviousStepButtonEnabled
        {
            get => (bool)this.GetValue(WizardControl.IsPreviousStepButtonEnabledProperty);
            set => this.SetValue(WizardControl.IsPreviousStepButtonEnabledProperty, value);
        }

        /// <summary>
        /// Executed by a Previous click before the move, and only if
        /// CanExecute(PreviousStepCommandParameter) is true. It is replaced per step by the item's
        /// own command, so each step can run its own action when left.
        /// </summary>
        public static readonly DependencyProperty PreviousStepCommandProperty = DependencyProperty.Register(nameof(PreviousStepCommand), typeof(ICommand), typeof(WizardControl), new PropertyMetadata(null));

        public ICommand PreviousStepCommand
        {
            get => (ICommand)this.GetValue(WizardControl.PreviousStepCommandProperty);
            set => this.SetValue(WizardControl.PreviousStepCommandProperty, value);
        }

        public static readonly DependencyProperty PreviousStepCommandParameterProperty = DependencyProperty.Register(nameof(PreviousStepCommandParameter), typeof(object), typeof(WizardControl), new PropertyMetadata(null));

        public object PreviousStepCommandParameter
        {
            get => this.GetValue(WizardControl.PreviousStepCommandParameterProperty);
            set => this.SetValue(WizardControl.PreviousStepCommandParameterProperty, value);
        }

        public static readonly DependencyProperty NextStepButtonFaceProperty = DependencyProperty.Register(nameof(NextStepButtonFace), typeof(object), typeof(WizardControl), new PropertyMetadata("Next", null));

        public object NextStepButtonFace
        {
            get => this.GetValue(WizardControl.NextStepButtonFaceProperty);
            set => this.SetValue(WizardControl.NextStepButtonFaceProperty, value);
        }

        public static readonly DependencyProperty IsNextStepButtonEnabledProperty = DependencyProperty.Register(nameof(IsNextStepButtonEnabled), typeof(bool), typeof(WizardControl), new PropertyMetadata(true, null));

        public bool IsNextStepButtonEnabled
        {
            get => (bool)this.GetValue(WizardControl.IsNextStepButtonEnabledProperty);
            set => this.SetValue(WizardControl.IsNextStepButtonEnabledProperty, value);
        }

        /// <summary>
        /// Executed before a Next move, and also by a Finish click on the last step; like the
        /// Previous command, it is replaced by the current item's command on each move.
        /// </summary>
        public static readonly DependencyProperty NextStepCommandProperty = DependencyProperty.Register(nameof(NextStepCommand), typeof(ICommand), typeof(WizardControl), new PropertyMetadata(null));

        public ICommand NextStepCommand
        {
            get => (ICommand)this.GetValue(WizardControl.NextStepCommandProperty);
            set => this.SetValue(WizardControl.NextStepCommandProperty, value);
        }

        public static readonly DependencyProperty NextStepCommandParameterProperty = DependencyProperty.Register(nameof(NextStepCommandParameter), typeof(object), typeof(WizardControl), new PropertyMetadata(null));

        public object NextStepCommandParameter
        {
            get => this.GetValue(WizardControl.NextStepCommandParameterProperty);
            set => this.SetValue(WizardControl.NextStepCommandParameterProperty, value);
        }

        /// <summary>
        /// Replaced on Loaded by the last item's NextStepButtonFace and not changed by any move
        /// after that.
        /// </summary>
        public static readonly DependencyProperty FinishButtonFaceProperty = DependencyProperty.Register(nameof(FinishButtonFace), typeof(object), typeof(WizardControl), new PropertyMetadata("Next", null));

        public object FinishButtonFace
        {
            get => this.GetValue(WizardControl.FinishButtonFaceProperty);
            set => this.SetValue(WizardControl.FinishButtonFaceProperty, value);
        }

        public static readonly DependencyProperty IsFinishButtonEnabledProperty = DependencyProperty.Register(nameof(IsFinishButtonEnabled), typeof(bool), typeof(WizardControl), new PropertyMetadata(true, null));

        public bool IsFinishButtonEnabled
        {
            get => (bool)this.GetValue(WizardControl.IsFinishButtonEnabledProperty);
            set => this.SetValue(WizardControl.IsFinishButtonEnabledProperty, value);
        }

        /// <summary>
        /// Not copied from items. It runs last in a Finish click, after the Finished handlers, and
        /// only when CanExecute(FinishCommandParameter) is true.
        /// </summary>
        public static readonly DependencyProperty FinishCommandProperty = DependencyProperty.Register(nameof(FinishCommand), typeof(ICommand), typeof(WizardControl), new PropertyMetadata(null, null));

        public ICommand FinishCommand
        {
            get => (ICommand)this.GetValue(WizardControl.FinishCommandProperty);
            set => this.SetValue(WizardControl.FinishCommandProperty, value);
        }

        public static readonly DependencyProperty FinishCommandParameterProperty = DependencyProperty.Register(nameof(FinishCommandParameter), typeof(object), typeof(WizardControl), new PropertyMetadata(null, null));

        public object FinishCommandParameter
        {
            get => this.GetValue(WizardControl.FinishCommandParameterProperty);
            set => this.SetValue(WizardControl.FinishCommandParameterProperty, value);
        }

        public int TotalSteps
        {
            // Item count less the introduction item; for example, five items with Introduction
            // true give 4, and an empty Items with Introduction gives -1.
            get => !this.Introduction ? this.Items.Count : this.Items.Count - 1;
            set
            {
            }
        }

        /// <summary>
        /// Default -1. In introduction mode the stored value is not the Items index (see the
        /// getter), and every change of the stored value goes through OnCurrentStepChanged.
        /// </summary>
        public static readonly DependencyProperty CurrentStepProperty = DependencyProperty.Register(nameof(CurrentStep), typeof(int), typeof(WizardControl), new PropertyMetadata(-1, new PropertyChangedCallback(WizardControl.OnCurrentStepChanged)));

        /// <summary>
        /// WPF invokes this only when the stored value actually changes. It navigates from
        /// _currentStep to the mapped CurrentStep. A negative index is ignored; in introduction
        /// mode index 0 is ignored too, so setting 1, the introduction page, never navigates there.
        /// </summary>
        private static void OnCurrentStepChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d as WizardControl).Introduction)
            {
                if ((d as WizardControl).CurrentStep < 0)
                    return;
                (d as WizardControl).ChangeCurrentStep((d as WizardControl)._currentStep, (d as WizardControl).CurrentStep);
            }
            else
            {
                if ((d as WizardControl).CurrentStep <= 0)
                    return;
                (d as WizardControl).ChangeCurrentStep((d as WizardControl)._currentStep, (d as WizardControl).CurrentStep);
            }
        }

        public int CurrentStep
        {
            get
            {
                int num = (int)this.GetValue(WizardControl.CurrentStepProperty);
                // Maps the stored value back to an Items index in introduction mode: a stored 3
                // reads as 2, a stored 1 reads as 0, and a stored 0 reads as -1.
                return !this.Introduction ? num : (num == 0 ? -1 : num - 1);
            }
            // Stores the raw value. With Introduction on, a caller sets the Items index plus one,
            // so a value set and then read back differs by one.
            set => this.SetValue(WizardControl.CurrentStepProperty, value);
        }

        /// <summary>
        /// Walks from orgStep toward curStep and then shows curStep. For example, going from 1 to 3
        /// marks items 1 and 2 processed and raises StepChanging twice; going from 3 to 1 unmarks
        /// items 3 and 2. Unlike Next and Previous, it lands on curStep whatever that item's
        /// Visibility is.
        /// </summary>
        private void ChangeCurrentStep(int orgStep, int curStep)
        {
            // Items[curStep] is read before the equality test, so curStep must be a valid index
            // even when no move happens.
            WizardItem wizardItem1 = this.Items[curStep] as WizardItem;
            if (curStep == orgStep)
                return;
            if (curStep < orgStep)
            {
                for (int index = orgStep; index > curStep; --index)
                {
                    WizardItem wizardItem2 = this.Items[index] as WizardItem;
                    wizardItem2.IsProcessed = false;
                    this.RaiseStepChangingEvent();
                }
            }
            else
            {
                for (int index = orgStep; index < curStep; ++index)
                {
                    WizardItem wizardItem2 = this.Items[index] as WizardItem;
                    wizardItem2.IsProcessed = true;
                    this.RaiseStepChangingEvent();
                }
            }
            // The target item is marked processed and its data copied, the same way a Next click
            // ends.
            this._currentStep = curStep;
            WizardItem wizardItem3 = this.Items[this._currentStep] as WizardItem;
            wizardItem3.IsProcessed = true;
            this.CurrentContent = wizardItem3.Content;
            this.CurrentHeader = wizardItem3.Header;
            this.CurrentGuide = wizardItem3.Guide;
            this.PreviousStepButtonFace = wizardItem3.PreviousStepButtonFace;
            this.PreviousStepCommand = wizardItem3.PreviousStepCommand;
            this.PreviousStepCommandParameter = wizardItem3.PreviousStepCommandParameter;
            this.NextStepButtonFace = wizardItem3.NextStepButtonFace;
            this.NextStepCommand = wizardItem3.NextStepCommand;
            this.NextStepCommandParameter = wizardItem3.NextStepCommandParameter;
            this.RaiseStepChangedEvent();
        }

        private System.Windows.Controls.Primitives.ButtonBase PrevButtonElement
        {
            get => this._prevButtonElement;
            // The old button is unhooked before the new one is stored. Re-applying a template
            // therefore neither leaves the old button wired nor hooks Click twice on the same
            // button.
            set
            {
                if (this._prevButtonElement != null)
                    this._prevButtonElement.Click -= new RoutedEventHandler(this._prevButtonElement_Click);
                this._prevButtonElement = value;
                if (this._prevButtonElement == null)
                    return;
                this._prevButtonElement.Click += new RoutedEventHandler(this._prevButtonElement_Click);
            }
        }

        private System.Windows.Controls.Primitives.ButtonBase NextButtonElement
        {
            get => this._nextButtonElement;
            set
            {
                if (this._nextButtonElement != null)
                    this._nextButtonElement.Click -= new RoutedEventHandler(this._nextButtonElement_Click);
                this._nextButtonElement = value;
                if (this._nextButtonElement == null)
                    return;
                this._nextButtonElement.Click += new RoutedEventHandler(this._nextButtonElement_Click);
            }
        }

        private System.Windows.Controls.Primitives.ButtonBase FinishButtonElement
        {
            get => this._finishButtonElement;
            set
            {
                if (this._finishButtonElement != null)
                    this._finishButtonElement.Click -= new RoutedEventHandler(this._finishButtonElement_Click);
                this._finishButtonElement = value;
                if (this._finishButtonElement == null)
                    return;
                this._finishButtonElement.Click += new RoutedEventHandler(this._finishButtonElement_Click);
            }
        }

        private System.Windows.Controls.ItemsPresenter StepItemsElement
        {
            get => this._stepItemsElement;
            set => this._stepItemsElement = value;
        }

        private System.Windows.Controls.ContentPresenter ContentElement
        {
            get => this._contentElement;
            set => this._contentElement = value;
        }

        private Grid StepBarElement
        {
            get => this._stepBarElement;
            set => this._stepBarElement = value;
        }

        public WizardControl()
        {
            // Points the theme style lookup at this type so its default style and template apply.
            this.DefaultStyleKey = typeof(WizardControl);
            this.AddEventHandler();
        }

        /// <summary>
        /// Runs each time a template is applied. Assigning the part properties re-wires the button
        /// Click handlers through their setters.
        /// </summary>
        public override void OnApplyTemplate()
        {
            this.PrevButtonElement = this.GetTemplateChild("PART_PrevButton") as System.Windows.Controls.Primitives.ButtonBase;
            this.NextButtonElement = this.GetTemplateChild("PART_NextButton") as System.Windows.Controls.Primitives.ButtonBase;
            this.FinishButtonElement = this.GetTemplateChild("PART_FinishButton") as System.Windows.Controls.Primitives.ButtonBase;
            this.StepItemsElement = this.GetTemplateChild("PART_StepItems") as ItemsPresenter;
            this.StepBarElement = this.GetTemplateChild("PART_StepBar") as Grid;
            this.ContentElement = this.GetTemplateChild("PART_Content") as ContentPresenter;
            this.OnApplyTemplateImpl();
        }

        /// <summary>
        /// The default is -2, so Previous moves back one step until a value is set. A non-negative value makes the next
        /// Previous click walk back to that step. After one such jump the value is reset to -2.
        /// </summary>
        public static readonly DependencyProperty ToStepProperty = DependencyProperty.Register("ToStep", typeof(int), typeof(WizardControl), new PropertyMetadata(-2));

        public int ToStep
        {
            get => (int)this.GetValue(WizardControl.ToStepProperty);
            set => this.SetValue(WizardControl.ToStepProperty, value);
        }

        /// <summary>
        /// The step being left runs its PreviousStepCommand first, while its properties are still
        /// current. A CanExecute of false only skips the command; the move still happens. For
        /// example, with _currentStep 4 and ToStep 1, RaiseStepChange is called while the index is
        /// above 1, normally three times, and each call raises StepChanged. ToStep is compared with
        /// the raw Items index even in introduction mode.
        /// </summary>
        private void _prevButtonElement_Click(object sender, RoutedEventArgs e)
        {
            if (this.PreviousStepCommand != null && this.PreviousStepCommand.CanExecute(this.PreviousStepCommandParameter))
                this.PreviousStepCommand.Execute(this.PreviousStepCommandParameter);
            this.RaiseStepChangingEvent();
            if (this.ToStep < 0)
            {
                this.RaiseStepChange();
            }
            else
            {
                while (this._currentStep > this.ToStep)
                    this.RaiseStepChange();
                this.ToStep = -2;
            }
        }

        /// <summary>
        /// Moves back one index, and further past any collapsed step. _currentStep is decremented before
        /// CurrentStep is set, so the change callback sees old and new index equal and returns
        /// without repeating the move.
        /// </summary>
        private void RaiseStepChange()
        {
            // The item being left is unmarked, so the processed flags stay set only on items up to
            // the one shown.
            WizardItem wizardItem1 = this.Items[this._currentStep] as WizardItem;
            wizardItem1.IsProcessed = false;
            --this._currentStep;
            // In introduction mode the stored value is the index plus one, which matches the
            // getter's mapping.
            this.CurrentStep = this.Introduction ? this._currentStep + 1 : this._currentStep;
            WizardItem wizardItem2 = this.Items[this._currentStep] as WizardItem;
            // A collapsed step, other than index 0, is left unprocessed and its content is not
            // shown. The wizard steps back again past it, as Next skips a collapsed step.
            if (wizardItem2.Visibility == Visibility.Collapsed && this._currentStep > 0)
            {
                wizardItem2.IsProcessed = false;
                this.RaiseStepChange();
            }
            else
            {
                // The step landed on is marked processed and its data replaces the Current* and
                // button properties.
                wizardItem2.IsProcessed = true;
                this.CurrentContent = wizardItem2.Content;
                this.CurrentHeader = wizardItem2.Header;
                this.CurrentGuide = wizardItem2.Guide;
                this.PreviousStepButtonFace = wizardItem2.PreviousStepButtonFace;
                this.PreviousStepCommand = wizardItem2.PreviousStepCommand;
                this.PreviousStepCommandParameter = wizardItem2.PreviousStepCommandParameter;
                this.NextStepButtonFace = wizardItem2.NextStepButtonFace;
                this.NextStepCommand = wizardItem2.NextStepCommand;
                this.NextStepCommandParameter = wizardItem2.NextStepCommandParameter;
                this.RaiseStepChangedEvent();
            }
        }

        /// <summary>
        /// The step being left runs its NextStepCommand before the advance. A CanExecute of false
        /// only skips the command and does not block the move.
        /// </summary>
        private void _nextButtonElement_Click(object sender, RoutedEventArgs e)
        {
            if (this.NextStepCommand != null && this.NextStepCommand.CanExecute(this.NextStepCommandParameter))
                this.NextStepCommand.Execute(this.NextStepCommandParameter);
            this.RaiseStepChangingEvent();
            // This advance is done directly on _currentStep, with the same ordering as
            // RaiseStepChange, so the CurrentStep callback sees no change and does not repeat the
            // move. Nothing bounds the index here, so a Next click on the last step would index
            // past Items.
            ++this._currentStep;
            this.CurrentStep = this.Introduction ? this._currentStep + 1 : this._currentStep;
            WizardItem wizardItem1 = this.Items[this._currentStep] as WizardItem;
            // Only one collapsed item is skipped here, and only when it is not the last item; the
            // item after it is shown whatever its Visibility. A skipped item is not marked
            // processed.
            if (wizardItem1.Visibility == Visibility.Collapsed && this._currentStep < this.Items.Count - 1)
            {
                ++this._currentStep;
                this.CurrentStep = this.Introduction ? this._currentStep + 1 : this._currentStep;
                wizardItem1 = this.Items[this._currentStep] as WizardItem;
            }
            wizardItem1.IsProcessed = true;
            this.CurrentContent = wizardItem1.Content;
            this.CurrentHeader = wizardItem1.Header;
            this.CurrentGuide = wizardItem1.Guide;
            this.PreviousStepButtonFace = wizardItem1.PreviousStepButtonFace;
            this.PreviousStepCommand = wizardItem1.PreviousStepCommand;
            this.PreviousStepCommandParameter = wizardItem1.PreviousStepCommandParameter;
            this.NextStepButtonFace = wizardItem1.NextStepButtonFace;
            this.NextStepCommand = wizardItem1.NextStepCommand;
            this.NextStepCommandParameter = wizardItem1.NextStepCommandParameter;
            this.RaiseStepChangedEvent();
        }

        /// <summary>
        /// Leaves _currentStep where it is. It runs the current NextStepCommand, then raises
        /// Finished, then runs FinishCommand.
        /// </summary>
        private void _finishButtonElement_Click(object sender, RoutedEventArgs e)
        {
            if (this.NextStepCommand != null && this.NextStepCommand.CanExecute(this.NextStepCommandParameter))
                this.NextStepCommand.Execute(this.NextStepCommandParameter);
            this.RaiseFinishedEvent();
            if (this.FinishCommand == null || !this.FinishCommand.CanExecute(this.FinishCommandParameter))
                return;
            this.FinishCommand.Execute(this.FinishCommandParameter);
        }

        /// <summary>
        /// Called with true from the two event raisers. Initialization calls it once with false, so
        /// the first state is applied without transitions.
        /// </summary>
        private void UpdateVisualState(bool useTransitions)
        {
            this.UpdateContentState(useTransitions);
            this.UpdateStepButtonsState(useTransitions);
            this.UpdateStepBarState(useTransitions);
        }

        /// <summary>
        /// Chooses the button layout from the item count and the raw index. For example, with three
        /// items and Introduction off: index 0 shows Previous disabled plus Next, index 1 shows
        /// Previous plus Next, and index 2 shows Previous plus Finish.
        /// </summary>
        private void UpdateStepButtonsState(bool useTransitions)
        {
            // With a single item it is both first and last, so only Finish shows; with no items,
            // every button is collapsed.
            if (this.Items.Count <= 1)
            {
                if (this.PrevButtonElement != null)
                    this.PrevButtonElement.Visibility = Visibility.Collapsed;
                if (this.NextButtonElement != null)
                    this.NextButtonElement.Visibility = Visibility.Collapsed;
                if (this.FinishButtonElement == null)
                    return;
                if (this.Items.Count == 0)
                    this.FinishButtonElement.Visibility = Visibility.Collapsed;
                else
                    this.FinishButtonElement.Visibility = Visibility.Visible;
            }
            else if (this._currentStep == this.Items.Count - 1)
            {
                if (this.PrevButtonElement != null)
                {
                    this.PrevButtonElement.Visibility = Visibility.Visible;
                    this.IsPreviousStepButtonEnabled = true;
                }
                if (this.NextButtonElement != null)
                    this.NextButtonElement.Visibility = Visibility.Collapsed;
                if (this.FinishButtonElement == null)
                    return;
                this.FinishButtonElement.Visibility = Visibility.Visible;
            }
            else
            {
                if (this.PrevButtonElement != null)
                {
                    // Previous is collapsed only on the introduction page and disabled only at
                    // index 0 without one; for example, Introduction on at index 1 shows it
                    // enabled.
                    this.PrevButtonElement.Visibility = !this.Introduction || this._currentStep != 0 ? Visibility.Visible : Visibility.Collapsed;
                    this.IsPreviousStepButtonEnabled = !this.Introduction && this._currentStep == 0 ? false : true;
                }
                if (this.NextButtonElement != null)
                    this.NextButtonElement.Visibility = Visibility.Visible;
                if (this.FinishButtonElement == null)
                    return;
                this.FinishButtonElement.Visibility = Visibility.Collapsed;
            }
        }

        private void UpdateStepBarState(bool useTransitions)
        {
            if (this.Items.Count < 1 || this.StepItemsElement == null)
                return;
            // Opacity 0 hides the step list on the introduction page while it keeps its layout
            // space, so the content does not shift when it reappears.
            this.StepItemsElement.Opacity = this.Introduction && this._currentStep == 0 ? 0.0 : 1.0;
        }

        private void UpdateContentState(bool useTransitions)
        {
            // The template must define the Changing and Changed states; if a state is missing,
            // GoToState returns false and nothing changes.
            if (this._stepChanging)
                VisualStateManager.GoToState(this, "Changing", useTransitions);
            else
                VisualStateManager.GoToState(this, "Changed", useTransitions);
        }

        /// <summary>
        /// The flag is set and the visuals are refreshed before handlers run. They see the Changing
        /// state already applied and the buttons laid out for the index that is about to be left.
        /// </summary>
        private void RaiseStepChangingEvent()
        {
            this._stepChanging = true;
            this.UpdateVisualState(true);
            this.RaiseStepChangingEventImpl();
        }

        /// <summary>
        /// Called only after the new step's data is copied, so the button layout and the Changed
        /// state reflect the new index.
        /// </summary>
        private void RaiseStepChangedEvent()
        {
            this._stepChanging = false;
            this.UpdateVisualState(true);
            this.RaiseStepChangedEventImpl();
        }

        /// <summary>
        /// With no items, only the visual update runs, which collapses all three buttons. Otherwise
        /// index 0 is shown first, and in introduction mode that is the introduction page.
        /// CurrentStep is not set here and keeps its stored value.
        /// </summary>
        private void WizardStepInitialize()
        {
            if (this.Items.Count > 0)
            {
                this._currentStep = 0;
                WizardItem wizardItem1 = this.Items[this._currentStep] as WizardItem;
                wizardItem1.IsProcessed = true;
                this.CurrentContent = wizardItem1.Content;
                this.CurrentHeader = wizardItem1.Header;
                this.CurrentGuide = wizardItem1.Guide;
                this.PreviousStepButtonFace = wizardItem1.PreviousStepButtonFace;
                this.PreviousStepCommand = wizardItem1.PreviousStepCommand;
                this.PreviousStepCommandParameter = wizardItem1.PreviousStepCommandParameter;
                this.NextStepButtonFace = wizardItem1.NextStepButtonFace;
                this.NextStepCommand = wizardItem1.NextStepCommand;
                this.NextStepCommandParameter = wizardItem1.NextStepCommandParameter;
                // Item 0 is collapsed after its data has already been copied, so the introduction
                // page still shows now. The index-0 exception in RaiseStepChange lets Previous
                // return to it later.
                if (this.Introduction && this.Items[0] is WizardItem wizardItem2)
                    wizardItem2.Visibility = Visibility.Collapsed;
                // The last item's NextStepButtonFace becomes the Finish face, since Next is
                // collapsed on that step, and its arrow is hidden.
                if (this.Items[this.Items.Count - 1] is WizardItem wizardItem3)
                {
                    this.FinishButtonFace = wizardItem3.NextStepButtonFace;
                    wizardItem3.ArrowVisibility = Visibility.Collapsed;
                }
            }
            this.UpdateVisualState(false);
        }
    }
}
