/*
 * Shows section items in a horizontal strip that moves one group (page) at a time by setting or
 * animating the X of a render transform, with the page count and sizes read from ItemsLayout. The
 * chevron buttons, touch or touchpad swipes and an eight-second timer all change the shared
 * _currentPage. Most of these paths then call UpdateTransform to move the strip and UpdateButtons
 * to refresh the chevrons and the optional pager. On each tick the timer moves to the next page
 * and wraps from the last page back to the first. The timer runs only while the control is loaded,
 * the window is visible and AutoScrollEnabled is true.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Models;
using Dorbeza.Models.Sections;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using CommunityToolkit.Mvvm.Messaging;

namespace Dorbeza.Controls;

public sealed partial class HorizontalSectionDisplay : UserControl
{
	public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
		nameof(Title),
		typeof(string),
		typeof(HorizontalSectionDisplay),
		new PropertyMetadata(null)
	);

	public string Title
	{
		get => (string)GetValue(TitleProperty);
		set => SetValue(TitleProperty, value);
	}

	public static readonly DependencyProperty TitleCommandProperty = DependencyProperty.Register(
		nameof(TitleCommand),
		typeof(ICommand),
		typeof(HorizontalSectionDisplay),
		new PropertyMetadata(null)
	);

	public ICommand TitleCommand
	{
		get => (ICommand)GetValue(TitleCommandProperty);
		set => SetValue(TitleCommandProperty, value);
	}

	public static readonly DependencyProperty SectionProperty = DependencyProperty.Register(
		nameof(Section),
		typeof(BaseSection),
		typeof(HorizontalSectionDisplay),
		new PropertyMetadata(new DefaultSection())
	);

	public BaseSection Section
	{
		get => (BaseSection)GetValue(SectionProperty);
		set => SetValue(SectionProperty, value);
	}

	public static readonly DependencyProperty ItemTemplateProperty =
		DependencyProperty.Register(
			nameof(ItemTemplate),
			typeof(object),
			typeof(HorizontalSectionDisplay),
			new PropertyMetadata(null)
		);

	public object ItemTemplate
	{
		get => GetValue(ItemTemplateProperty);
		set => SetValue(ItemTemplateProperty, value);
	}

	public static readonly DependencyProperty ItemsSourceProperty =
		DependencyProperty.Register(
			nameof(ItemsSource),
			typeof(object),
			typeof(HorizontalSectionDisplay),
			new PropertyMetadata(null)
		);

	public object ItemsSource
	{
		get => GetValue(ItemsSourceProperty);
		set => SetValue(ItemsSourceProperty, value);
	}

	public static readonly DependencyProperty PreferredControlWidthProperty =
		DependencyProperty.Register(
			nameof(PreferredControlWidth),
			typeof(double),
			typeof(HorizontalSectionDisplay),
			new PropertyMetadata(Double.NaN)
		);

	public double PreferredControlWidth
	{
		get => (double)GetValue(PreferredControlWidthProperty);
		set => SetValue(PreferredControlWidthProperty, value);
	}

	public static readonly DependencyProperty HorizontalSectionSpacingProperty =
		DependencyProperty.Register(
			nameof(HorizontalSectionSpacing),
			typeof(HorizontalSectionSpacing),
			typeof(HorizontalSectionDisplay),
			new PropertyMetadata(Models.HorizontalSectionSpacing.StretchContent)
		);

	public HorizontalSectionSpacing HorizontalSectionSpacing
	{
		get => (HorizontalSectionSpacing)GetValue(HorizontalSectionSpacingProperty);
		set => SetValue(HorizontalSectionSpacingProperty, value);
	}

	/// <summary>
	/// Changing this starts or stops the timer at once through the callback, using the same
	/// window-visibility check as Loaded.
	/// </summary>
	public static readonly DependencyProperty AutoScrollEnabledProperty =
		DependencyProperty.Register(
			nameof(AutoScrollEnabled),
			typeof(bool),
			typeof(HorizontalSectionDisplay),
			new PropertyMetadata(false, OnAutoScrollEnabledPropertyChanged)
		);

	public bool AutoScrollEnabled
	{
		get => (bool)GetValue(AutoScrollEnabledProperty);
		set => SetValue(AutoScrollEnabledProperty, value);
	}

	/// <summary>
	/// Each change calls UpdateInnerMargin, which recomputes the margins of the heading and the
	/// chevrons.
	/// </summary>
	public static readonly DependencyProperty InnerMarginProperty =
		DependencyProperty.Register(
			nameof(InnerMargin),
			typeof(Thickness),
			typeof(HorizontalSectionDisplay),
			new PropertyMetadata(new Thickness(24, 16, 24, 48), OnInnerMarginPropertyChanged)
		);

	public Thickness InnerMargin
	{
		get => (Thickness)GetValue(InnerMarginProperty);
		set => SetValue(InnerMarginProperty, value);
	}

	public static readonly DependencyProperty DisplayPagerProperty =
		DependencyProperty.Register(
			nameof(DisplayPager),
			typeof(bool),
			typeof(HorizontalSectionDisplay),
			new PropertyMetadata(false)
		);

	public bool DisplayPager
	{
		get => (bool)GetValue(DisplayPagerProperty);
		set => SetValue(DisplayPagerProperty, value);
	}

	public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(
		nameof(Header),
		typeof(object),
		typeof(HorizontalSectionDisplay),
		new PropertyMetadata(null)
	);

	public object Header
	{
		get => GetValue(HeaderProperty);
		set => SetValue(HeaderProperty, value);
	}

	/// <summary>
	/// Zero-based index of the group in view. UpdateTransform clamps it to NumberOfGroups - 1 when
	/// at least one group exists.
	/// </summary>
	private int _currentPage;
	/// <summary>
	/// Set by the first delta of a manipulation and cleared when the manipulation completes, so one
	/// swipe moves at most one page.
	/// </summary>
	private bool _interactionIgnore;
	/// <summary>
	/// Set by manual navigation so that the next timer tick is skipped. This stops auto-advance
	/// from firing right after the user has moved.
	/// </summary>
	private bool _ignoreTick;
	/// <summary>
	/// While the pointer is over the control, timer ticks do nothing.
	/// </summary>
	private bool _isHover;
	private readonly DispatcherQueueTimer _timer;

	public HorizontalSectionDisplay()
	{
		InitializeComponent();

		Loaded += HorizontalSectionDisplay_Loaded;
		Unloaded += HorizontalSectionDisplay_Unloaded;
		PointerEntered += HorizontalSectionDisplay_PointerEntered;
		PointerExited += HorizontalSectionDisplay_PointerExited;

		_currentPage = 0;
		// _currentPage is 0 here, so the offset works out to 0 whatever the layout values are.
		UpdateTransform(false);
		UpdateButtons();

		UpdateInnerMargin();

		// The timer is built on the current thread's dispatcher queue, so ticks run on the UI
		// thread and can touch controls. It is not started here.
		_timer = DispatcherQueue.GetForCurrentThread().CreateTimer();
		_timer.Interval = TimeSpan.FromSeconds(8);
		_timer.Tick += TimerTick;
	}

	private void HorizontalSectionDisplay_PointerExited(
		object sender,
		PointerRoutedEventArgs e
	)
	{
		_isHover = false;
	}

	private void HorizontalSectionDisplay_PointerEntered(
		object sender,
		PointerRoutedEventArgs e
	)
	{
		_isHover = true;
	}

	private void HorizontalSectionDisplay_Unloaded(object sender, RoutedEventArgs e)
	{
		// Unregistering stops visibility messages from restarting the timer while the control is
		// out of the tree.
		WeakReferenceMessenger.Default.Unregister<AppVisibilityChangedMessage>(this);
		_timer?.Stop();
	}

	private void HorizontalSectionDisplay_Loaded(object sender, RoutedEventArgs e)
	{
		// Loaded can fire again after a later Unloaded. WeakReferenceMessenger throws if the same
		// recipient registers twice for one message type, hence the check.
		if (!WeakReferenceMessenger.Default.IsRegistered<AppVisibilityChangedMessage>(this))
		{
			WeakReferenceMessenger.Default.Register<HorizontalSectionDisplay, AppVisibilityChangedMessage>(
				this,
				(b, _) =>
				{
					if (DorbezaWindow.IsWindowVisible && b.AutoScrollEnabled)
					{
						b._timer?.Start();
					}
					else
					{
						b._timer?.Stop();
					}
				}
			);
		}

		if (DorbezaWindow.IsWindowVisible && AutoScrollEnabled)
		{
			_timer?.Start();
		}
	}

	private static void OnAutoScrollEnabledPropertyChanged(
		DependencyObject d,
		DependencyPropertyChangedEventArgs e
	)
	{
		if (d is HorizontalSectionDisplay uc)
		{
			if (DorbezaWindow.IsWindowVisible && (bool)e.NewValue)
			{
				uc._timer?.Start();
			}
			else
			{
				uc._timer?.Stop();
			}
		}
	}

	private static void OnInnerMarginPropertyChanged(
		DependencyObject d,
		DependencyPropertyChangedEventArgs e
	)
	{
		if (d is HorizontalSectionDisplay uc)
		{
			uc.UpdateInnerMargin();
		}
	}

	/// <summary>
	/// Jumps back to the first page with the fast animation and skips the next auto-advance tick.
	/// </summary>
	public void GoToStart()
	{
		_ignoreTick = true;
		_currentPage = 0;
		UpdateTransform(true);
		UpdateButtons();
	}

	private void TimerTick(DispatcherQueueTimer sender, object args)
	{
		// No auto-advance while the first-run flow is running.
		if (FirstRunManager.IsRunning)
		{
			return;
		}

		if (_isHover)
		{
			return;
		}

		if (_ignoreTick)
		{
			_ignoreTick = false;
			return;
		}

		if (ItemsLayout.NumberOfGroups == 1)
		{
			return;
		}

		// With 3 groups on page 2, the increment gives 3, which is >= 3, so the strip wraps. On
		// page 0 it gives 1 and the slow 850 ms animation runs.
		_currentPage++;
		if (_currentPage >= ItemsLayout.NumberOfGroups)
		{
			CycleTransformEndToStart();
		}
		else
		{
			UpdateTransform(true, true);
			UpdateButtons();
		}
	}

	private void ChevronRight_Clicked(object sender, RoutedEventArgs e)
	{
		_ignoreTick = true;
		_currentPage++;
		// Clamps instead of wrapping: with 3 groups, a click on page 2 stays on page 2.
		if (_currentPage >= ItemsLayout.NumberOfGroups)
		{
			_currentPage = ItemsLayout.NumberOfGroups - 1;
		}
		UpdateTransform(true);
		UpdateButtons();
	}

	private void ChevronLeft_Clicked(object sender, RoutedEventArgs e)
	{
		_ignoreTick = true;
		_currentPage--;
		if (_currentPage < 0)
		{
			_currentPage = 0;
		}
		UpdateTransform(true);
		UpdateButtons();
	}

	private void ItemsControl_ManipulationDelta(
		object sender,
		ManipulationDeltaRoutedEventArgs e
	)
	{
		// Mouse and pen drags are ignored; only touch and touchpad swipes page the strip.
		if (
			e.PointerDeviceType != PointerDeviceType.Touch
			&& e.PointerDeviceType != PointerDeviceType.Touchpad
		)
		{
			return;
		}

		if (_interactionIgnore)
		{
			return;
		}
		_interactionIgnore = true;
		var delta = e.Delta;
		// A rightward or zero X movement goes back one page, and a leftward movement goes forward
		// one page.
		if (delta.Translation.X >= 0)
		{
			ChevronLeft_Clicked(this, new RoutedEventArgs());
		}
		else
		{
			ChevronRight_Clicked(this, new RoutedEventArgs());
		}
	}

	private void ItemsControl_ManipulationCompleted(
		object sender,
		ManipulationCompletedRoutedEventArgs e
	)
	{
		_interactionIgnore = false;
	}

	/// <summary>
	/// Each page step is GroupSize + GroupSpacing - Padding.Left. With 300, 12 and 24 the step is
	/// 288, so page 2 gives an X of -576. The NumberOfGroups &gt; 0 guard keeps an empty layout
	/// from clamping the page to -1.
	/// </summary>
	private void UpdateTransform(bool animate, bool animateSlow = false)
	{
		if (_currentPage > ItemsLayout.NumberOfGroups - 1 && ItemsLayout.NumberOfGroups > 0)
		{
			_currentPage = ItemsLayout.NumberOfGroups - 1;
		}

		var offsetX =
			_currentPage * (ItemsLayout.GroupSize + ItemsLayout.GroupSpacing - ItemsLayout.Padding.Left) * -1;

		if (animate)
		{
			// Starting From the current X means a move that interrupts a running animation
			// continues from the strip's present position without jumping.
			var anim = new DoubleAnimation
			{
				From = ItemsRenderTransform.X,
				To = offsetX,
				Duration = animateSlow ? TimeSpan.FromMilliseconds(850) : TimeSpan.FromMilliseconds(350),
				EasingFunction = new ExponentialEase { EasingMode = EasingMode.EaseInOut }
			};

			Storyboard.SetTarget(anim, ItemsRenderTransform);
			Storyboard.SetTargetProperty(anim, "X");

			Storyboard sb = new Storyboard();
			sb.Children.Add(anim);
			sb.Begin();
		}
		else
		{
			ItemsRenderTransform.X = offsetX;
		}
	}

	/// <summary>
	/// Wraps in two phases. First the last page slides one more step to the left with an ease-in.
	/// When that completes, the page resets to 0 and the strip slides from one step to the right
	/// back to 0 with an ease-out, so the first page appears to enter from the right. With step 288
	/// and 3 groups, the first phase runs from -576 to -864 and the second from +288 to 0.
	/// </summary>
	private void CycleTransformEndToStart()
	{
		var last = ItemsLayout.NumberOfGroups - 1;
		var offsetFromEnd =
			last * (ItemsLayout.GroupSize + ItemsLayout.GroupSpacing - ItemsLayout.Padding.Left) * -1;
		var offsetToEnd =
			(last + 1) * (ItemsLayout.GroupSize + ItemsLayout.GroupSpacing - ItemsLayout.Padding.Left) * -1;

		// -1 * step * -1 is +step, which is one page to the right of the start position.
		var offsetAtStart =
			-1 * (ItemsLayout.GroupSize + ItemsLayout.GroupSpacing - ItemsLayout.Padding.Left) * -1;
		var offsetAtEnd =
			0 * (ItemsLayout.GroupSize + ItemsLayout.GroupSpacing - ItemsLayout.Padding.Left) * -1;

		var animToEnd = new DoubleAnimation
		{
			From = offsetFromEnd,
			To = offsetToEnd,
			Duration = TimeSpan.FromMilliseconds(425),
			EasingFunction = new ExponentialEase { EasingMode = EasingMode.EaseIn },
			BeginTime = TimeSpan.FromMilliseconds(0)
		};

		Storyboard.SetTarget(animToEnd, ItemsRenderTransform);
		Storyboard.SetTargetProperty(animToEnd, "X");

		Storyboard sb = new Storyboard();
		sb.Children.Add(animToEnd);
		// Until this handler runs, _currentPage still equals NumberOfGroups and the buttons are
		// not refreshed.
		sb.Completed += (s, e) =>
		{
			// From end to start
			_currentPage = 0;
			UpdateButtons();
			var animToStart = new DoubleAnimation
			{
				From = offsetAtStart,
				To = offsetAtEnd,
				Duration = TimeSpan.FromMilliseconds(425),
				EasingFunction = new ExponentialEase { EasingMode = EasingMode.EaseOut }
			};

			Storyboard.SetTarget(animToStart, ItemsRenderTransform);
			Storyboard.SetTargetProperty(animToStart, "X");

			Storyboard sb2 = new Storyboard();
			sb2.Children.Add(animToStart);
			sb2.Begin();
		};

		sb.Begin();
	}

	private void UpdateButtons()
	{
		if (DisplayPager)
		{
			// The pager values are set through the dispatcher queue, so they are applied after the
			// current handler returns.
			DispatcherQueue.TryEnqueue(() =>
			{
				PipsPager.NumberOfPages = ItemsLayout.NumberOfGroups;
				PipsPager.SelectedPageIndex = _currentPage;
			});
		}

		if (ItemsSource is null)
		{
			ChevronLeft.IsEnabled = false;
			ChevronRight.IsEnabled = false;
			return;
		}

		// Only IList sources are checked for emptiness; other enumerables fall through to the
		// group-count checks.
		if (ItemsSource is IList iList && iList.Count == 0)
		{
			ChevronLeft.IsEnabled = false;
			ChevronRight.IsEnabled = false;
			return;
		}

		if (ItemsLayout.NumberOfGroups == 1)
		{
			ChevronLeft.IsEnabled = false;
			ChevronRight.IsEnabled = false;
			return;
		}

		if (_currentPage == 0)
		{
			ChevronLeft.IsEnabled = false;
		}
		else
		{
			ChevronLeft.IsEnabled = true;
		}

		// On the last page the right chevron is disabled, and the early return skips the line that
		// would enable it.
		if (_currentPage == ItemsLayout.NumberOfGroups - 1)
		{
			ChevronRight.IsEnabled = false;
			return;
		}

		ChevronRight.IsEnabled = true;
	}

	private void UpdateInnerMargin()
	{
		Heading.Margin = new Thickness(InnerMargin.Left, 0, InnerMargin.Right, 0);
		// Both chevrons are offset from InnerMargin.Right. With Right = 24, the left chevron gets
		// a right margin of 48 and the right chevron 21.
		ChevronLeft.Margin = new Thickness(0, 10, InnerMargin.Right + 24, -8);
		ChevronRight.Margin = new Thickness(0, 10, InnerMargin.Right - 3, -8);
	}

	/// <summary>
	/// A change in page count or group geometry changes the step size, so the offset is recomputed
	/// without animation and the button states are refreshed.
	/// </summary>
	private void HorizontalSectionLayout_PropertyChanged(
		object sender,
		PropertyChangedEventArgs e
	)
	{
		if (
			e.PropertyName == nameof(HorizontalSectionLayout.NumberOfGroups)
			|| e.PropertyName == nameof(HorizontalSectionLayout.GroupSize)
			|| e.PropertyName == nameof(HorizontalSectionLayout.GroupSpacing)
		)
		{
			UpdateTransform(false);
			UpdateButtons();
		}
	}
}
