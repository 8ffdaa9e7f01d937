/*
 * Holds the data for one wizard step: the content and header it inherits, plus a guide, button
 * captions, and Previous and Next commands with their parameters. When a step becomes current,
 * WizardControl copies these values onto its own properties. WizardControl also sets IsProcessed
 * as the wizard moves forward or back, and the item maps that flag onto a visual state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.Portability.Controls;
/// <summary>
/// The class never looks these parts up, so a template can leave them out without causing an error
/// here.
/// </summary>
[TemplatePart(Name = "PART_Arrow", Type = typeof(System.Windows.Shapes.Polygon))]
[TemplatePart(Name = "PART_Bar", Type = typeof(System.Windows.Shapes.Rectangle))]
public class WizardItem : HeaderedContentControl
{
	/// <summary>
	/// Registered with a change callback, so a value that arrives through binding or a style
	/// also switches the visual state.
	/// </summary>
	public static readonly DependencyProperty IsProcessedProperty = DependencyProperty.Register("IsProcessed", typeof(bool), typeof(WizardItem), new PropertyMetadata(false, (d, e) => ((WizardItem)d).UpdateVisualState(useTransitions: true)));

	/// <summary>
	/// WizardControl sets this to true on each step it reaches or passes, and back to false on each
	/// step it backs out of.
	/// </summary>
	public bool IsProcessed
	{
		get
		{
			return (bool)GetValue(IsProcessedProperty);
		}
		set
		{
			// When the value actually changes, the registered callback has already switched the
			// state, so the call below runs GoToState a second time.
			SetValue(IsProcessedProperty, value);
			// Each assignment re-runs GoToState, even when the value is unchanged.
			UpdateVisualState(useTransitions: true);
		}
	}

	/// <summary>
	/// Copied to WizardControl.CurrentGuide each time this step becomes current.
	/// </summary>
	public static readonly DependencyProperty GuideProperty = DependencyProperty.Register("Guide", typeof(object), typeof(WizardItem), new PropertyMetadata(null, null));

	public object Guide
	{
		get
		{
			return GetValue(GuideProperty);
		}
		set
		{
			SetValue(GuideProperty, value);
		}
	}

	/// <summary>
	/// WizardControl does not copy this value; CurrentHeader comes from the inherited Header
	/// instead.
	/// </summary>
	public static readonly DependencyProperty StepHeaderProperty = DependencyProperty.Register("StepHeader", typeof(object), typeof(WizardItem), new PropertyMetadata(null, null));

	public object StepHeader
	{
		get
		{
			return GetValue(StepHeaderProperty);
		}
		set
		{
			SetValue(StepHeaderProperty, value);
		}
	}

	/// <summary>
	/// WizardControl overwrites its own caption with this value on every move, so a step that never
	/// sets it shows this default.
	/// </summary>
	public static readonly DependencyProperty PreviousStepButtonFaceProperty = DependencyProperty.Register("PreviousStepButtonFace", typeof(object), typeof(WizardItem), new PropertyMetadata(@"Previous", null));

	public object PreviousStepButtonFace
	{
		get
		{
			return GetValue(PreviousStepButtonFaceProperty);
		}
		set
		{
			SetValue(PreviousStepButtonFaceProperty, value);
		}
	}

	public static readonly DependencyProperty PreviousStepCommandProperty = DependencyProperty.Register("PreviousStepCommand", typeof(ICommand), typeof(WizardItem), new PropertyMetadata(null));

	public ICommand PreviousStepCommand
	{
		get
		{
			return (ICommand)GetValue(PreviousStepCommandProperty);
		}
		set
		{
			SetValue(PreviousStepCommandProperty, value);
		}
	}

	public static readonly DependencyProperty PreviousStepCommandParameterProperty = DependencyProperty.Register("PreviousStepCommandParameter", typeof(object), typeof(WizardItem), new PropertyMetadata(null));

	public object PreviousStepCommandParameter
	{
		get
		{
			return GetValue(PreviousStepCommandParameterProperty);
		}
		set
		{
			SetValue(PreviousStepCommandParameterProperty, value);
		}
	}

	/// <summary>
	/// The last item's value also replaces WizardControl.FinishButtonFace on Loaded.
	/// </summary>
	public static readonly DependencyProperty NextStepButtonFaceProperty = DependencyProperty.Register("NextStepButtonFace", typeof(object), typeof(WizardItem), new PropertyMetadata(@"Next", null));

	public object NextStepButtonFace
	{
		get
		{
			return GetValue(NextStepButtonFaceProperty);
		}
		set
		{
			SetValue(NextStepButtonFaceProperty, value);
		}
	}

	/// <summary>
	/// Runs when Next or Finish is clicked while this step is current, but only if CanExecute
	/// returns true. Its result does not stop the move.
	/// </summary>
	public static readonly DependencyProperty NextStepCommandProperty = DependencyProperty.Register("NextStepCommand", typeof(ICommand), typeof(WizardItem), new PropertyMetadata(null));

	public ICommand NextStepCommand
	{
		get
		{
			return (ICommand)GetValue(NextStepCommandProperty);
		}
		set
		{
			SetValue(NextStepCommandProperty, value);
		}
	}

	public static readonly DependencyProperty NextStepCommandParameterProperty = DependencyProperty.Register("NextStepCommandParameter", typeof(object), typeof(WizardItem), new PropertyMetadata(null));

	public object NextStepCommandParameter
	{
		get
		{
			return GetValue(NextStepCommandParameterProperty);
		}
		set
		{
			SetValue(NextStepCommandParameterProperty, value);
		}
	}

	/// <summary>
	/// WizardControl collapses this on the last item when it loads. Every other item keeps the
	/// default Visible.
	/// </summary>
	public static readonly DependencyProperty ArrowVisibilityProperty = DependencyProperty.Register("ArrowVisibility", typeof(Visibility), typeof(WizardItem), new PropertyMetadata(Visibility.Visible, null));

	public Visibility ArrowVisibility
	{
		get
		{
			return (Visibility)GetValue(ArrowVisibilityProperty);
		}
		set
		{
			SetValue(ArrowVisibilityProperty, value);
		}
	}

	public WizardItem()
	{
		// Selects the theme style keyed by WizardItem, which must define the Processed and
		// UnProcessed states.
		DefaultStyleKey = typeof(WizardItem);
	}

	/// <summary>
	/// The visual state is applied without transitions here, so a newly templated step shows its
	/// state immediately instead of animating into it.
	/// </summary>
	public override void OnApplyTemplate()
	{
		base.OnApplyTemplate();
		UpdateVisualState(useTransitions: false);
	}

	/// <summary>
	/// Maps IsProcessed onto the "Processed" and "UnProcessed" visual states, which the item
	/// template is expected to define.
	/// </summary>
	private void UpdateVisualState(bool useTransitions)
	{
		// The default is false, so a new item starts in UnProcessed.
		if (!IsProcessed)
		{
			VisualStateManager.GoToState(this, "UnProcessed", useTransitions);
		}
		else
		{
			VisualStateManager.GoToState(this, "Processed", useTransitions);
		}
	}
}
