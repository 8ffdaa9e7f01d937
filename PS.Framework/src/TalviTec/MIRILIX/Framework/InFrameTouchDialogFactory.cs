/*
 * Builds an in-frame dialog as a WrapPanel holding a bordered two-row grid. The top row is a title
 * bar with title text, an optional maximize button and a close button, and the bottom row holds
 * the caller's view bound to a view model. CreateInFrameDialog must run first: it guards against
 * overlapping opens, assembles the panel and hands it and the closed callback to the static
 * InFrameTouchDialogFactoryHelper. ShowInFrameDialog then adds the panel and slides it in by
 * animating its margin, clearing the opening flag and wait cursor when done. The maximize command
 * switches between the rendered size and the size of the nearest ancestor of _parentType, resizing
 * through SizeChangeInFrameDialog.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.MIRILIX.Portability.Helper;
using TalviTec.MIRILIX.Controls;
using System.Windows.Input;
using TalviTec.MIRILIX.Framework.ViewModels;
using System.Windows.Media.Animation;
using TalviTec.MIRILIX.Foundation;
using TalviTec.MIRILIX.Portability;


namespace TalviTec.MIRILIX.Framework
{
	public class InFrameTouchDialogFactory<TViewModelBase, TView> where TViewModelBase : ViewModelBase where TView : FrameworkElement, new()
	{
		/// <summary>
		/// Rebuilt on every successful CreateInFrameDialog; ShowInFrameDialog,
		/// SizeChangeInFrameDialog and the maximize path all read it, so they need a prior create.
		/// </summary>
		public WrapPanel _inFrameDialog;

		public string Title { get; set; }
		public Style TitleBarBackgroundStyle { get; set; }
		/// <summary>
		/// Width, Height, MinWidth and MinHeight treat zero as unset: at create time Width 0
		/// becomes automatic (NaN) and Height 0 becomes 300. The maximize command also overwrites
		/// Width and Height.
		/// </summary>
		public double Width { get; set; }
		public double MinWidth { get; set; }
		public double Height { get; set; }
		public double MinHeight { get; set; }

		/// <summary>
		/// Margin captured when showing and size captured before maximizing, used to restore the
		/// dialog.
		/// </summary>
		private System.Windows.Size NormalSize { get; set; }
		private Thickness NormalMargin { get; set; }

		public bool HasMaximumButton { get; set; }

		/// <summary>
		/// Static, so it is shared by every factory of the same TViewModelBase/TView pair; set by
		/// StartOpening and cleared by CancelOpening or when the show animation completes.
		/// </summary>
		private static bool _isOpening;
		Duration _animationDuration = TimeSpan.FromMilliseconds(600);

		private GlyphButton _maximumButton;

		/// <summary>
		/// 何をもってメインカンバスに対しての最大化かを決定するため親クラスの型で判断する
		/// </summary>
		private Type _parentType;

		/// <summary>
		/// Resets the helper's static shown and maximized flags each time a factory is constructed.
		/// </summary>
		public InFrameTouchDialogFactory(string title = null)
		{
			if (title != null && title != "")
			{
				Title = title;
			}
			Width = 0;
			Height = 0;
			MinWidth = 0;
			MinHeight = 0;

			HasMaximumButton = true;
			InFrameTouchDialogFactoryHelper.IsShowInFrameDialog = false;
			InFrameTouchDialogFactoryHelper.IsMaximum = false;
		}

		/// <summary>
		/// Returns true when an opening is already in progress, meaning the caller must stop; on
		/// false it has set the flag and the wait cursor, which CancelOpening or the show animation
		/// must later release.
		/// </summary>
		public bool StartOpening()
		{
			if (_isOpening)
			{
				Logger.Warn("another dialog opening is progress");
				return true;
			}
			MouseHelper.OverrideCursor = Cursors.Wait;
			Logger.Info("dialog opening is started");

			_isOpening = true;
			return false;
		}

		public void CancelOpening()
		{
			Logger.Info("dialog opening is canceled");
			_isOpening = false;
			MouseHelper.OverrideCursor = null;
		}

		public void AddInFrameDialog()
		{
			InFrameTouchDialogFactoryHelper.AddInFrameDialog(_inFrameDialog);
		}

		public void CloseInFrameDialog(Action callback = null)
		{
			InFrameTouchDialogFactoryHelper.CloseInFrameDialog(callback);
		}

		/// <summary>
		/// Returns false, with the opening state rolled back, if another opening is underway, a
		/// dialog is already shown, a maximize button is wanted without parentType, or the view
		/// ends up with no DataContext. On true the opening flag and wait cursor stay set until
		/// ShowInFrameDialog's animation completes.
		/// </summary>
		public bool CreateInFrameDialog(TViewModelBase viewModel = null, TView view = null, Action closedCalleback = null, Type parentType = null)
		{
			if (StartOpening())
			{
				return false;
			}
			if (InFrameTouchDialogFactoryHelper.IsShowInFrameDialog)
			{
				CancelOpening();
				return false;
			}
			if (HasMaximumButton && parentType == null)
			{
				CancelOpening();
				return false;
			}

			// Without a parentType, which is allowed only when HasMaximumButton is false, the type
			// from an earlier call is kept.
			if (parentType != null)
			{
				_parentType = parentType;
			}

			_inFrameDialog = null;
			NormalSize = default(Size);
			NormalMargin = default(Thickness);
			_maximumButton = null;

			// inframeダイアログ
			_inFrameDialog = new WrapPanel();
			Panel.SetZIndex(_inFrameDialog, 100);

			// 枠
			var outBorder = new Border()
			{
				BorderBrush = Brushes.Black,
				BorderThickness = new Thickness(1)
			};

			var grid = new Grid();
			// Row 0 sizes to the title bar and row 1 takes the rest for the view; column 1 sizes
			// to the buttons.
			grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });

			Border titleBarBackgroundBorder = null;
			if (TitleBarBackgroundStyle != null)
			{
				titleBarBackgroundBorder = new Border()
				{
					Style = TitleBarBackgroundStyle
				};
			}
			else
			{
				titleBarBackgroundBorder = new Border()
				{
					Height = 40,
					Background = Brushes.Black
				};
			}

			grid.Children.Add(titleBarBackgroundBorder);
			Grid.SetRow(titleBarBackgroundBorder, 0);
			Grid.SetColumn(titleBarBackgroundBorder, 0);
			// The background and title span both columns, so the title centers over the whole bar
			// while the buttons sit over its right end.
			Grid.SetColumnSpan(titleBarBackgroundBorder, 2);
			var title = new TextBlock()
			{
				Text = Title != null && Title != "" ? Title : null,
				Foreground = Brushes.White,
				HorizontalAlignment = HorizontalAlignment.Center,
				VerticalAlignment = VerticalAlignment.Center
			};
			grid.Children.Add(title);
			Grid.SetRow(title, 0);
			Grid.SetColumn(title, 0);
			Grid.SetColumnSpan(title, 2);

			var tbIconPanel = new StackPanel() { Orientation = Orientation.Horizontal };

			if (HasMaximumButton)
			{
				var maximumButton = new GlyphButton
				{
					Glyph = "Icon_Titlebar_maximize",
					Style = (Style)((System.Windows.Application)TalviTec.MIRILIX.Portability.Application.Current).Resources["FxGlyphButtonStyle_Gray_Regular"],
					Command = MaximumCommand,
					HorizontalAlignment = HorizontalAlignment.Center,
					VerticalAlignment = VerticalAlignment.Center
				};
				_maximumButton = maximumButton;
				tbIconPanel.Children.Add(maximumButton);
			}

			var closeButton = new GlyphButton
			{
				Glyph = "Icon_Titlebar_close",
				Style = (Style)((System.Windows.Application)TalviTec.MIRILIX.Portability.Application.Current).Resources["FxGlyphButtonStyle_Gray_Regular"],
				Command = CloseCommand,
				HorizontalAlignment = HorizontalAlignment.Center,
				VerticalAlignment = VerticalAlignment.Center
			};
			tbIconPanel.Children.Add(closeButton);

			grid.Children.Add(tbIconPanel);
			Grid.SetRow(tbIconPanel, 0);
			Grid.SetColumn(tbIconPanel, 1);

			// A supplied view that already has a DataContext may come without a view model; a new
			// TView must get one or the open is cancelled.
			if (view == null)
			{
				view = new TView();
			}
			if (viewModel != null)
			{
				view.DataContext = viewModel;
			}
			else if (view.DataContext == null)
			{
                CancelOpening();
				return false;
			}

			grid.Children.Add(view);
			Grid.SetRow(view, 1);
			Grid.SetColumn(view, 0);
			Grid.SetColumnSpan(view, 2);

			outBorder.Child = grid;
			_inFrameDialog.Children.Add(outBorder);

			// 作成したダイアログをセットしておく
			_inFrameDialog.Width = Width != 0 ? Width : double.NaN;
			_inFrameDialog.Height = Height != 0 ? Height : 300;
			_inFrameDialog.MinWidth = MinWidth != 0 ? MinWidth : 0;
			_inFrameDialog.MinHeight = MinHeight != 0 ? MinHeight : 0;

			// A null callback leaves whatever callback the helper already holds.
			if (closedCalleback != null)
			{
				InFrameTouchDialogFactoryHelper._ClosedCallback = closedCalleback;
			}
			InFrameTouchDialogFactoryHelper._InFrameDialog = _inFrameDialog;

			return true;
		}

		/// <summary>
		/// MarginOb must be a boxed Thickness or the cast throws. Example: with Height 300 and no
		/// MarginOb, the margin animates from (20,20,20,-300) to (20,20,20,20) over 600 ms.
		/// </summary>
		public void ShowInFrameDialog(HorizontalAlignment holizontalAlignment = HorizontalAlignment.Center, VerticalAlignment verticalAlignment = VerticalAlignment.Center, object MarginOb = null)
		{
			// ダイアログを表示する
			AddInFrameDialog();

			var dialog = _inFrameDialog;
			dialog.HorizontalAlignment = holizontalAlignment;
			dialog.VerticalAlignment = verticalAlignment;
			double margin = 20;
			// A bottom margin equal to minus the height starts the dialog offset downward, so the
			// animation moves it up into place.
			dialog.Margin = new Thickness(20, 20, 20, -dialog.Height);

			if (MarginOb != null)
			{
				var ma = (Thickness)MarginOb;
				margin = ma.Bottom;
				// Only MarginOb's bottom becomes the final bottom margin; its other sides apply
				// from the start, and the starting bottom stays at minus the height.
				dialog.Margin = new Thickness(ma.Left, ma.Top, ma.Right, dialog.Margin.Bottom);
			}
			NormalMargin = new Thickness(dialog.Margin.Left, dialog.Margin.Top, dialog.Margin.Right, margin);
			Storyboard storyboard = new Storyboard();
			ThicknessAnimation marginAnimation = new ThicknessAnimation();
			marginAnimation.From = dialog.Margin;
			marginAnimation.To = NormalMargin;
			marginAnimation.Duration = _animationDuration;
			storyboard.Children.Add(marginAnimation);
			Storyboard.SetTarget(marginAnimation, dialog);
			Storyboard.SetTargetProperty(marginAnimation, new PropertyPath(FrameworkElement.MarginProperty));
			// Completion is what releases the opening flag and wait cursor and marks the dialog as
			// shown in the helper.
			storyboard.Completed += ((s2, e2) =>
			{
				if (_isOpening)
				{
					_isOpening = false;
				}

				InFrameTouchDialogFactoryHelper.IsShowInFrameDialog = true;
				MouseHelper.OverrideCursor = null;
			});
			storyboard.Begin();
		}

		public void SizeChangeInFrameDialog()
		{
			var dialog = _inFrameDialog;
			// Width goes to both the panel and its outer border.
			dialog.Width = (dialog.Children[0] as Border).Width = Width;

			Storyboard storyboard = new Storyboard();
			ThicknessAnimation marginAnimation = new ThicknessAnimation();
			marginAnimation.Duration = _animationDuration;

			if (InFrameTouchDialogFactoryHelper.IsMaximum)
			{
				marginAnimation.From = new Thickness(0, 0, 0, dialog.Margin.Bottom);
				// The bottom margin goes from its current value to zero, with the other sides
				// zeroed, so the dialog fills the parent area.
				marginAnimation.To = new Thickness(0, 0, 0, 0);
			}
			else
			{
				// Restoring animates only the top back from its current value; the other sides
				// jump straight to their normal values.
				marginAnimation.From = new Thickness(NormalMargin.Left, dialog.Margin.Top, NormalMargin.Right, NormalMargin.Bottom);
				marginAnimation.To = NormalMargin;
			}

			DoubleAnimation heightAnimation = new DoubleAnimation();
			// Height animates from the current height to the factory Height, which MaximumCommand
			// set just before.
			heightAnimation.From = dialog.Height;
			heightAnimation.To = Height;
			heightAnimation.Duration = _animationDuration;
			storyboard.Children.Add(marginAnimation);
			storyboard.Children.Add(heightAnimation);
			Storyboard.SetTarget(marginAnimation, dialog);
			Storyboard.SetTargetProperty(marginAnimation, new PropertyPath(FrameworkElement.MarginProperty));
			Storyboard.SetTarget(heightAnimation, dialog);
			Storyboard.SetTargetProperty(heightAnimation, new PropertyPath(FrameworkElement.HeightProperty));
			storyboard.Completed += ((s, e) =>
			{
			});
			storyboard.Begin();
		}

		/// <summary>
		/// Created once and reused; it flips IsMaximum on the shared helper, swaps the button glyph
		/// and resizes via SizeChangeInFrameDialog.
		/// </summary>
		public ICommand MaximumCommand { get { return _maximumCommand ?? (_maximumCommand = new DelegateCommand(() =>
		{
			// Restoring uses the NormalSize captured at the last maximize.
			if (InFrameTouchDialogFactoryHelper.IsMaximum)
			{
				InFrameTouchDialogFactoryHelper.IsMaximum = false;
				Width = NormalSize.Width;
				Height = NormalSize.Height;
				_maximumButton.Glyph = "Icon_Titlebar_maximize";
			}
			else
			{
				InFrameTouchDialogFactoryHelper.IsMaximum = true;

				// Records the rendered size before growing, for the later restore.
				NormalSize = _inFrameDialog.RenderSize;

				FrameworkElement targetElement = _inFrameDialog;

				// Walks up the visual tree to the first element whose exact type equals
				// _parentType, so subclasses do not match. If none is found, Width and Height keep
				// their previous values.
				while (targetElement != null)
				{
					if (targetElement.GetType() == _parentType)
					{
						break;
					}
					targetElement = VisualTreeHelper.GetParent(targetElement) as FrameworkElement;
				}

				if (targetElement != null)
				{
					Width = targetElement.RenderSize.Width;
					Height = targetElement.RenderSize.Height;
				}
				_maximumButton.Glyph = "Icon_Titlebar_maximize_normal";
			}
			SizeChangeInFrameDialog();
		}, null)); } }

		/// <summary>
		/// Closing goes through the helper, which was given the panel and closed callback at create
		/// time.
		/// </summary>
		public ICommand CloseCommand { get { return _closeCommand ?? (_closeCommand = new DelegateCommand(() =>
		{
			CloseInFrameDialog(null);
		}, null)); } }
		ICommand _maximumCommand;
		ICommand _closeCommand;
	}
}
