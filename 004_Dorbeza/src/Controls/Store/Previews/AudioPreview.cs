/*
 * A WinUI user control that exposes a title, an audio source and waveform data as string
 * dependency properties so XAML can bind them. OnClicked turns a routed click into a plain Click
 * event whose sender is the control itself.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace Dorbeza.Controls.Store.Previews
{
    public sealed partial class AudioPreview : UserControl
    {
        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string AudioSource
        {
            get => (string)GetValue(AudioSourceProperty);
            set => SetValue(AudioSourceProperty, value);
        }

        public string WaveformData
        {
            get => (string)GetValue(WaveformDataProperty);
            set => SetValue(WaveformDataProperty, value);
        }

        /// <summary>
        /// With default metadata each property starts as null until set or bound, and the wrappers
        /// above only cast and forward.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = 
            DependencyProperty.Register(nameof(Title), 
                typeof(string), 
                typeof(AudioPreview), 
                new PropertyMetadata(default));

        public static readonly DependencyProperty AudioSourceProperty
            = DependencyProperty.Register(nameof(AudioSource), 
                typeof(string), 
                typeof(AudioPreview), 
                new PropertyMetadata(default));

        public static readonly DependencyProperty WaveformDataProperty
            = DependencyProperty.Register(nameof(WaveformData), 
                typeof(string), 
                typeof(AudioPreview), 
                new PropertyMetadata(default));

        public event EventHandler Click;
        public AudioPreview()
        {
            // Loads the control's XAML markup and must run before its named elements exist.
            InitializeComponent();
        }

        private void OnClicked(object sender, RoutedEventArgs e)
        {
            // Does nothing when no one subscribes, and drops the routed arguments along with the
            // original sender.
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}
