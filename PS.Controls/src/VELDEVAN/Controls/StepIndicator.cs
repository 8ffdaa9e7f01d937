using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// StepIndicator
    /// </summary>
    public class StepIndicator : ItemsControl, ISupportInitialize
    {
        /// <summary>
        /// Raised with the clicked StepIndicatorItem as sender and null event args; assigned
        /// directly rather than subscribed as an event.
        /// </summary>
        public EventHandler StepIndicatorItemClickEventHandler;
        #region Register Dependency property
        /// <summary>
        /// Default of -1 means no step is current, so every item is drawn unfinished.
        /// </summary>
        public static readonly DependencyProperty CurrentStepProperty = DependencyProperty.Register("CurrentStep", typeof(Int32), typeof(StepIndicator), new PropertyMetadata(-1, new PropertyChangedCallback(CurrentStepChanged)));
        /// <summary>
        /// Records the furthest step reached, so that stepping back to an earlier step keeps later
        /// steps marked as finished ahead.
        /// </summary>
        public static readonly DependencyProperty FinishedAheadStepProperty = DependencyProperty.Register("FinishedAheadStep", typeof(Int32), typeof(StepIndicatorItem), new PropertyMetadata(-1, null));

        public static readonly DependencyProperty StepOrientationProperty =
            DependencyProperty.Register("StepOrientation", typeof(Orientation), typeof(StepIndicator), new PropertyMetadata(Orientation.Horizontal, null));

        public static readonly DependencyProperty ShowCompletedMarkProperty =
            DependencyProperty.Register("ShowCompletedMark", typeof(bool), typeof(StepIndicator), new PropertyMetadata(true, null));
        #endregion
        
        #region Public properties


        /// <summary>
        /// Current step
        /// </summary>
        public int CurrentStep
        {
            get
            {
                return (int)GetValue(CurrentStepProperty);
            }
            set
            {
                SetValue(CurrentStepProperty, value);
            }
        }

        /// <summary>
        /// Finished ahead step
        /// </summary>
        public int FinishedAheadStep
        {
            get
            {
                return (int)GetValue(FinishedAheadStepProperty);
            }
            // Only UpdateStepItemsSetting moves this value, so it cannot be set from outside.
            private set
            {
                SetValue(FinishedAheadStepProperty, value);
            }
        }

        /// <summary>
        /// Get or set Orientation of StepIndicator
        /// </summary>
        public Orientation StepOrientation
        {
            get
            {
                return (Orientation)GetValue(StepOrientationProperty);
            }
            set
            {
                SetValue(StepOrientationProperty, value);
            }
        }

        /// <summary>
        /// Get or set show and hide completed Mark
        /// </summary>
        public bool ShowCompletedMark
        {
            get
            {
                return (bool)GetValue(ShowCompletedMarkProperty);
            }
            set
            {
                SetValue(ShowCompletedMarkProperty, value);
            }
        }
        #endregion

        #region Private events & methods
        /// <summary>
        /// Handles teh current step changed event
        /// </summary>
        /// <param name="obj">the instance of event object</param>
        /// <param name="e">the change properties</param>
        private static void CurrentStepChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            StepIndicator stepIndicator = obj as StepIndicator;

            if (stepIndicator != null)
            {
                stepIndicator.UpdateStepItemsSetting();
            }
        }

        /// <summary>
        /// Constructor of stepIndicator
        /// </summary>
        public StepIndicator()
        {
            // Items may be added before the control loads, so the states are computed again once
            // it is loaded.
            Loaded += StepIndicator_Loaded;
        }

        /// <summary>
        /// Handles the loaded event
        /// </summary>
        /// <param name="sender">the instance of loaded event object</param>
        /// <param name="e">a containing the event data</param>
        private void StepIndicator_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateStepItemsSetting();
        }

        /// <summary>
        /// Onn items changed
        /// </summary>
        /// <param name="e">a containing the event data</param>
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);

            // Adding or removing a step changes which items are first and last, so bars and
            // finished states must be recomputed.
            UpdateStepItemsSetting();
        }

        /// <summary>
        /// Updates the step items property
        /// Mark the current step and finshed steps.
        /// Hide the left bar of first step and hide the right bar of last step
        /// Hide the left bar and right bar of step if only if there is one step
        /// </summary>
        private void UpdateStepItemsSetting()
        {
            // An empty list leaves nothing to mark, and it avoids reading Items[0] below.
            if (Items == null || Items.Count == 0)
            {
                return;
            }

            (Items[0] as StepIndicatorItem).StepBarVisibility = Visibility.Collapsed;
            (Items[Items.Count - 1] as StepIndicatorItem).RightStepBarVisibility = Visibility.Collapsed;

            foreach (StepIndicatorItem stepItem in Items)
            {
                // IndexOf makes each pass of the loop linear, so a full update is quadratic in the
                // number of steps.
                int stepIndex = Items.IndexOf(stepItem);
                // With a single step the first branch wins, so its right bar stays collapsed;
                // otherwise it is reset to visible.
                if (stepIndex == 0)
                {
                    stepItem.StepBarVisibility = Visibility.Collapsed;
                    stepItem.RightStepBarVisibility = (Items.Count == 1) ? Visibility.Collapsed : Visibility.Visible;
                }
                else if (stepIndex == Items.Count - 1)
                {
                    stepItem.RightStepBarVisibility = Visibility.Collapsed;
                }
                else
                {
                    stepItem.StepBarVisibility = Visibility.Visible;
                    stepItem.RightStepBarVisibility = Visibility.Visible;
                }

                // A step is finished ahead when it lies after the current step but not past
                // FinishedAheadStep. For example, with CurrentStep 1 and FinishedAheadStep 3,
                // steps 2 and 3 are finished ahead and step 4 is not.
                stepItem.IsFinishedAheadStep = (CurrentStep != -1 && CurrentStep < stepIndex && !(stepIndex > FinishedAheadStep));

                if ((CurrentStep != -1 && stepIndex <= CurrentStep) || stepItem.IsFinishedAheadStep)
                {
                    stepItem.IsCurrentStep = (stepIndex == CurrentStep);
                    stepItem.IsFinishedStep = true;

                    // A visible left bar means stepIndex is at least 1, so the previous item
                    // exists. Its right bar connecting to this step is then coloured to match.
                    if (stepItem.StepBarVisibility == Visibility.Visible)
                    {
                        (Items[stepIndex - 1] as StepIndicatorItem).IsFinishedNextStep = true;
                        (Items[stepIndex - 1] as StepIndicatorItem).IsFinishedAheadNextStep = stepItem.IsFinishedAheadStep;
                    }
                }
                else
                {
                    stepItem.IsCurrentStep = false;
                    stepItem.IsFinishedStep = false;
                    stepItem.IsFinishedAheadStep = false;

                    if (stepItem.StepBarVisibility == Visibility.Visible)
                    {
                        (Items[stepIndex - 1] as StepIndicatorItem).IsFinishedNextStep = false;
                        (Items[stepIndex - 1] as StepIndicatorItem).IsFinishedAheadNextStep = false;
                    }
                }
            }

            // FinishedAheadStep only grows with CurrentStep, or resets when CurrentStep goes
            // negative. Stepping back leaves it unchanged. This runs after the loop, so the loop
            // uses the old value.
            if ((FinishedAheadStep < CurrentStep) || CurrentStep < 0)
            {
                FinishedAheadStep = CurrentStep;
            }
        }
        #endregion

        /// <summary>
        /// Called by a StepIndicatorItem when its step button is clicked.
        /// </summary>
        public void ExecuteStepIndicatorItemClickEvent(StepIndicatorItem item)
        {
            if (this.StepIndicatorItemClickEventHandler != null)
            {
                this.StepIndicatorItemClickEventHandler(item, null);
            }
        }
    }
}
