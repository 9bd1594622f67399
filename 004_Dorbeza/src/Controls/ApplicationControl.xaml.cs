/*
 * A tile that shows one ApplicationModel and its download state, switching its progress ring,
 * overlay glyph, tooltip and accessible text as the state changes. The three dependency-property
 * callbacks and the Alt-key message all funnel into UpdateStatus, which builds StatusString, and
 * UpdateState, which sets the visuals and DescriptiveString. A click, or an Invoke from the
 * automation peer, runs the model's normal or alternate command depending on whether Alt is held.
 * A nested automation peer exposes the tile as a single button and, while a download has
 * measurable progress, as a range value.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Dorbeza.Client.Common;
using Dorbeza.Client.Common.Models;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using System;
using System.Collections.Generic;
using Dorbeza.Common.Extensions;

namespace Dorbeza.Controls
{
    public sealed partial class ApplicationControl : ObservableUserControl
    {
        /// <summary>
        /// Changing the model rebuilds both texts and the visuals through
        /// ApplicationChangedCallback, since both include the application's name.
        /// </summary>
        public static readonly DependencyProperty ApplicationProperty =
            DependencyProperty.Register(
                nameof(Application),
                typeof(ApplicationModel),
                typeof(ApplicationControl),
                new PropertyMetadata(null, new PropertyChangedCallback(ApplicationChangedCallback)));

        /// <summary>
        /// Declared as object but defaulting to NotInstalled, so the getter's cast to
        /// DorbezaDownloaderDownloadState works before anything is bound.
        /// </summary>
        public static readonly DependencyProperty DownloadStateProperty =
            DependencyProperty.Register(
                nameof(DownloadState),
                typeof(object),
                typeof(ApplicationControl),
                new PropertyMetadata(DorbezaDownloaderDownloadState.NotInstalled, new PropertyChangedCallback(DownloadStateChangedCallback)));

        /// <summary>
        /// Progress counts from 0 upward; StatusString prints it followed by a percent sign, and
        /// the automation peer reports a 0 to 100 range.
        /// </summary>
        public static readonly DependencyProperty DownloadProgressProperty =
            DependencyProperty.Register(
                nameof(DownloadProgress),
                typeof(double),
                typeof(ApplicationControl),
                new PropertyMetadata(0d, new PropertyChangedCallback(DownloadProgressChangedCallback)));

        public ApplicationModel Application
        {
            get { return (ApplicationModel)GetValue(ApplicationProperty); }
            set { SetValue(ApplicationProperty, value); }
        }

        public DorbezaDownloaderDownloadState DownloadState
        {
            get { return (DorbezaDownloaderDownloadState)GetValue(DownloadStateProperty); }
            set
            {
                SetValue(DownloadStateProperty, value);
                OnPropertyChanged(nameof(IsIndeterminate));
            }
        }

        public double DownloadProgress
        {
            get { return (double)GetValue(DownloadProgressProperty); }
            set
            {
                SetValue(DownloadProgressProperty, value);
                OnPropertyChanged(nameof(IsIndeterminate));
            }
        }

        /// <summary>
        /// True while progress is still 0 or the state is Processing, but never while Paused. For
        /// example, Downloading at 0 gives true, Downloading at 40 gives false, Processing at 40
        /// gives true, and Paused at 0 gives false.
        /// </summary>
        public bool IsIndeterminate => ((DownloadProgress == 0) || (DownloadState == DorbezaDownloaderDownloadState.Processing)) && (DownloadState != DorbezaDownloaderDownloadState.Paused);

        /// <summary>
        /// Stays null for states UpdateStatus does not list, such as NotInstalled, so the
        /// automation peer then falls back to the base item status.
        /// </summary>
        public string StatusString { get; private set; }
        /// <summary>
        /// Text used as the tooltip and as the automation name; UpdateState rewrites it on every
        /// call.
        /// </summary>
        public string DescriptiveString { get; private set; } = string.Empty;

        public ApplicationControl()
        {
            // Must run first because UpdateState touches ProgressRing, BlurBorder and
            // PauseResumeText, which exist only after the XAML loads.
            InitializeComponent();

            // Runs with default values, so a new tile starts as NotInstalled with no name suffix,
            // its ring collapsed and its text set from the Get key, or the Uninstall key if Alt is
            // held.
            UpdateState();
            UpdateStatus();
        }

        private void ObservableUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once for the same instance, so the check keeps a single
            // handler per control.
            if (!WeakReferenceMessenger.Default.IsRegistered<MvvmMessages.AltKeyPressStateChangedMessage>(this))
            {
                WeakReferenceMessenger.Default.Register<ApplicationControl, MvvmMessages.AltKeyPressStateChangedMessage>(this, (p, _) =>
                {
                    // The Alt state changes which glyph and text each state shows, so only
                    // UpdateState is needed here; StatusString does not depend on Alt.
                    p.UpdateState();
                });
            }
        }

        private void ObservableUserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Pairs with the registration in Loaded so an unloaded tile stops reacting to Alt
            // presses; a later Loaded registers again.
            WeakReferenceMessenger.Default.Unregister<MvvmMessages.AltKeyPressStateChangedMessage>(this);
        }

        private static void DownloadStateChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is ApplicationControl instance)
            {
                // Comparison is on the boxed values as objects, and an early return skips the
                // redraw.
                if (args.NewValue == args.OldValue)
                    return;

                instance.UpdateStatus();
                instance.UpdateState();
                instance.OnPropertyChanged(nameof(IsIndeterminate));
            }
        }

        private static void DownloadProgressChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is ApplicationControl instance)
            {
                // Progress affects only the percentage in StatusString and IsIndeterminate, so the
                // visuals in UpdateState are left alone.
                instance.UpdateStatus();
                instance.OnPropertyChanged(nameof(IsIndeterminate));
            }
        }

        private static void ApplicationChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            if (sender is ApplicationControl instance)
            {
                if (args.NewValue == args.OldValue)
                    return;

                instance.UpdateStatus();
                instance.UpdateState();
            }
        }

        private void UpdateStatus()
        {
            // With a name of "Foo" the suffix is " Foo"; with a null model or empty name it is
            // empty, so texts carry no trailing space.
            var suffix = string.IsNullOrEmpty(Application?.Name) ? string.Empty : " " + Application.Name;

            // Downloading at 42.5 with name "Foo" yields the Downloading text followed by " Foo
            // (42.5%)"; at 0 progress the percentage is left off. Installed never takes the name
            // suffix.
            StatusString =
                DownloadState switch
                {
                    DorbezaDownloaderDownloadState.Processing => L.Localized("Installing") + suffix,
                    DorbezaDownloaderDownloadState.Uninstalling => L.Localized("Uninstalling") + suffix,
                    DorbezaDownloaderDownloadState.Downloading => (DownloadProgress > 0)
                        ? L.Localized("Downloading") + suffix + $" ({DownloadProgress}%)"
                        : L.Localized("Downloading") + suffix,
                    DorbezaDownloaderDownloadState.Paused => L.Localized("Paused") + suffix,
                    DorbezaDownloaderDownloadState.Installed => L.Localized("Installed"),
                    _ => null
                };
        }

        private void UpdateState()
        {
            var suffix = string.IsNullOrEmpty(Application?.Name) ? string.Empty : " " + Application.Name;

            switch (DownloadState)
            {
                case DorbezaDownloaderDownloadState.NotInstalled:
                case DorbezaDownloaderDownloadState.Installed:
                case DorbezaDownloaderDownloadState.Failed:
                    ProgressRing.Visibility = Visibility.Collapsed;
                    ProgressRing.IsActive = false;

                    {
                        var isStoreApp = false;
                        var isInstalled = false;

                        // The install check runs only when the model has a LatestVersion; without
                        // one the tile counts as neither installed nor a store app.
                        if (Application?.LatestVersion != null)
                        {
                            isInstalled = App.Current.Services.GetRequiredService<IAppManager>().IsApplicationInstalled(Application.ApplicationId, Application.LatestVersion.ApplicationType);
                            // An application that is not installed is treated like a store app
                            // here, so the Alt uninstall overlay below appears only for installed,
                            // non-store applications.
                            isStoreApp = !isInstalled;   
                        }
                        
                        // The model's IsMicrosoftStoreApplication flag wins over the install
                        // check, keeping the uninstall overlay off even when the app is installed.
                        if (Application?.IsMicrosoftStoreApplication ?? false)
                        {
                            isStoreApp = true;
                        }
                        
                        // With Alt held on an installed non-store app, the overlay and a large
                        // glyph appear and the text switches to uninstall, matching the alternate
                        // command Button_Clicked runs.
                        if (DorbezaWindow.IsAltKeyPressed && !isStoreApp)
                        {
                            BlurBorder.Visibility = Visibility.Visible;
                            PauseResumeText.Visibility = Visibility.Visible;
                            PauseResumeText.FontSize = 26;
                            PauseResumeText.Text = "\uE74D";

                            DescriptiveString = L.Localized("Uninstall") + suffix;
                        }
                        else
                        {
                            BlurBorder.Visibility = Visibility.Collapsed;
                            PauseResumeText.Visibility = Visibility.Collapsed;

                            // Without Alt the overlay is hidden and the text reflects whether the
                            // app is installed.
                            if (isInstalled)
                            {
                                DescriptiveString = L.Localized("Launch") + suffix;
                            }
                            else
                            {
                                DescriptiveString = L.Localized("Get") + suffix;
                            }
                        }
                    }
                    break;

                case DorbezaDownloaderDownloadState.Downloading:
                case DorbezaDownloaderDownloadState.Processing:
                case DorbezaDownloaderDownloadState.Uninstalling:
                    // The checks avoid re-setting the ring when it is already visible and active,
                    // since UpdateState runs again on every Alt message and state change.
                    if (ProgressRing.Visibility == Visibility.Collapsed)
                    {
                        ProgressRing.Visibility = Visibility.Visible;
                    }

                    if (!ProgressRing.IsActive)
                    {
                        ProgressRing.IsActive = true;
                    }

                    BlurBorder.Visibility = Visibility.Visible;

                    // Alt switches the text to stop, matching the alternate command on click;
                    // otherwise the pause text also names the Alt shortcut.
                    if (DorbezaWindow.IsAltKeyPressed)
                    {
					    PauseResumeText.FontSize = 14;
                        PauseResumeText.Text = "\uE978";
                        DescriptiveString = L.Localized("Stop") + suffix;
                    }
                    else
                    {
                        PauseResumeText.FontSize = 14;
                        PauseResumeText.Text = "\uF8AE"; // Pause
                        DescriptiveString = L.Localized("Pause") + suffix + $" ({L.Localized("alt-stop")})";
                    }

                    // The pause or stop glyph is shown only while Downloading; Processing and
                    // Uninstalling keep the ring and overlay with no glyph.
                    PauseResumeText.Visibility = DownloadState == DorbezaDownloaderDownloadState.Downloading ? Visibility.Visible : Visibility.Collapsed;

                    if (DownloadState != DorbezaDownloaderDownloadState.Downloading)
                    {
                        // For Processing and Uninstalling the text set above is replaced with just
                        // the application name, or an empty string with no model.
                        DescriptiveString = Application?.Name ?? "";
                    }
                    break;

                // Like the active states, but the glyph is always visible and the non-Alt text
                // offers resume.
                case DorbezaDownloaderDownloadState.Paused:
                    if (ProgressRing.Visibility == Visibility.Collapsed)
                    {
                        ProgressRing.Visibility = Visibility.Visible;
                    }

                    if (!ProgressRing.IsActive)
                    {
                        ProgressRing.IsActive = true;
                    }

                    BlurBorder.Visibility = Visibility.Visible;

                    if (DorbezaWindow.IsAltKeyPressed)
                    {
					    PauseResumeText.FontSize = 14;
                        PauseResumeText.Text = "\uE978";
                        DescriptiveString = L.Localized("Stop") + suffix;
                    }
                    else
                    {
                        PauseResumeText.FontSize = 14;
                        PauseResumeText.Text = "\uF5B0"; // Play
                        DescriptiveString = L.Localized("Resume") + suffix + $" ({L.Localized("alt-stop")})";
                    }
                    
                    PauseResumeText.Visibility = Visibility.Visible;
                    break;
            }

            // Set at the end of each branch, so the tooltip always matches the latest
            // DescriptiveString. A state not listed above changes no visuals and only reapplies
            // the tooltip.
            ToolTipService.SetToolTip(this, DescriptiveString);
        }

        private void Button_Clicked(object sender, RoutedEventArgs e)
        {
            // Expects Application to be set. The Alt state picks between the two commands,
            // mirroring the uninstall and stop texts UpdateState shows.
            if (DorbezaWindow.IsAltKeyPressed)
            {
                Application.AlternateInvokedCommand.Execute(Application);
            }
            else
            {
                Application.InvokedCommand.Execute(Application);
            }
        }

        protected override AutomationPeer OnCreateAutomationPeer() => new ApplicationControlAutomationPeer(this);
        
        /// <summary>
        /// Lets assistive tools treat the tile as one invokable button and, while downloading, as a
        /// read-only progress value.
        /// </summary>
        private class ApplicationControlAutomationPeer : FrameworkElementAutomationPeer, IInvokeProvider, IRangeValueProvider
        {
            private readonly ApplicationControl _owner;

            public bool IsReadOnly => true;

            public double LargeChange => 0;

            public double Maximum => 100;

            public double Minimum => 0;

            public double SmallChange => 0;

            /// <summary>
            /// Reads the ring's current value, not DownloadProgress, bounded by the fixed 0 to 100
            /// range below.
            /// </summary>
            public double Value => _owner.ProgressRing.Value;

            public ApplicationControlAutomationPeer(ApplicationControl owner) : base(owner)
            {
                _owner = owner;
            }

            protected override string GetClassNameCore() => nameof(ApplicationControl);
            
            /// <summary>
            /// The accessible name follows the same state and Alt-dependent text as the tooltip.
            /// </summary>
            protected override string GetNameCore() => _owner.DescriptiveString;

            protected override string GetItemStatusCore() => _owner.StatusString ?? base.GetItemStatusCore();
            
            protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.Button;
            
            /// <summary>
            /// An empty child list hides the inner ring and glyph, so tools see only this element.
            /// </summary>
            protected override IList<AutomationPeer> GetChildrenCore() => new List<AutomationPeer>();

            protected override bool IsContentElementCore() => true;
            
            protected override int GetPositionInSetCore()
            {
                var itemsRepeater = _owner.Parent as ItemsRepeater;

                if (itemsRepeater == null)
                {
                    return base.GetPositionInSetCore();
                }

                // Gives a 1-based position within the parent ItemsRepeater; outside one, the base
                // value is used.
                return itemsRepeater.GetElementIndex(_owner) + 1;
            }

            protected override int GetSizeOfSetCore()
            {
                // Size of the set is the repeater's item count; without a repeater or items view
                // the base value is used.
                var numSiblings = (_owner.Parent as ItemsRepeater)?.ItemsSourceView?.Count;

                if (numSiblings == null)
                {
                    return base.GetSizeOfSetCore();
                }

                return (int)numSiblings;
            }

            protected override object GetPatternCore(PatternInterface patternInterface)
            {
                if (patternInterface == PatternInterface.Invoke)
                {
                    return this;
                }
                else if (patternInterface == PatternInterface.RangeValue)
                {
                    // Range value is offered only while Downloading with progress above 0, the
                    // same case in which StatusString shows a percentage.
                    if (_owner.DownloadState == DorbezaDownloaderDownloadState.Downloading && _owner.DownloadProgress > 0)
                    {
                       return this;
                    }
                }

                return base.GetPatternCore(patternInterface);
            }

            protected override bool IsKeyboardFocusableCore() => true;

            void IInvokeProvider.Invoke()
            {
                // Routes through Button_Clicked, so an automation Invoke also honours the Alt key
                // state.
                _owner.Button_Clicked(this, new RoutedEventArgs());
            }

            /// <inheritdoc/>
            public void SetValue(double value)
            {
                // do nothing
            }
        }
    }
}
