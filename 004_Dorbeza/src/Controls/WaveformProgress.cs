/*
 * Draws a string as a row of vertical bars twice, in PART_Path and PART_ProgressPath, and clips
 * the two so the progress path shows the played part on the left and the other path shows the
 * rest. A change to Data, BarWidth or BarGap rebuilds both geometries and stores the drawn width
 * in _calculatedWaveformWidth. A change to Value only recomputes the clips from that width.
 * Tapping seeks to the tapped fraction of DurationHint, and playback state reported by the base
 * class drives Value. Each step looks up its template parts again and returns until all three
 * exist, so OnApplyTemplate triggers the first real rebuild.
 */
using System;
using System.Linq;
using Dorbeza.Helpers;
using Dorbeza.Services;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using static Dorbeza.Constants;
using Path = Microsoft.UI.Xaml.Shapes.Path;

namespace Dorbeza.Controls
{
	[TemplatePart(Name = ContainerName, Type = typeof(Grid))]
	[TemplatePart(Name = PathName, Type = typeof(Path))]
	public sealed class WaveformProgress : PlayableBase
	{
		public String Data
		{
			get { return (string)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}
		public static readonly DependencyProperty DataProperty =
			DependencyProperty.Register("Data", typeof(string), typeof(WaveformProgress),
			  new PropertyMetadata(String.Empty, OnWaveFormInputChanged));

		public double BarWidth
		{
			get { return (double)GetValue(BarWidthProperty); }
			set { SetValue(BarWidthProperty, value); }
		}
		/// <summary>
		/// The default is 0 on a double property, so BarWidth and BarGap are expected to be set
		/// explicitly.
		/// </summary>
		public static readonly DependencyProperty BarWidthProperty =
			DependencyProperty.Register("BarWidth", typeof(double), typeof(WaveformProgress),
			  new PropertyMetadata(0d, OnWaveFormInputChanged));

		public double BarGap
		{
			get { return (double)GetValue(BarGapProperty); }
			set { SetValue(BarGapProperty, value); }
		}
		public static readonly DependencyProperty BarGapProperty =
			DependencyProperty.Register("BarGap", typeof(double), typeof(WaveformProgress),
			  new PropertyMetadata(0d, OnWaveFormInputChanged));

		public Brush BarColor
		{
			get { return (Brush)GetValue(BarColorProperty); }
			set { SetValue(BarColorProperty, value); }
		}
		public static readonly DependencyProperty BarColorProperty =
			DependencyProperty.Register("BarColor", typeof(Brush), typeof(WaveformProgress),
			  new PropertyMetadata(null, null));

		public Brush BarAccentColor
		{
			get { return (Brush)GetValue(BarAccentColorProperty); }
			set { SetValue(BarAccentColorProperty, value); }
		}
		public static readonly DependencyProperty BarAccentColorProperty =
			DependencyProperty.Register("BarAccentColor", typeof(Brush), typeof(WaveformProgress),
			  new PropertyMetadata(null, null));

		public double Value
		{
			get { return (double)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}
		public static readonly DependencyProperty ValueProperty =
			DependencyProperty.Register("Value", typeof(double), typeof(WaveformProgress),
			  new PropertyMetadata(0d, OnValueChanged));

		private const string ContainerName = "PART_Container";

		private const string PathName = "PART_Path";
		private const string ProgressPathName = "PART_ProgressPath";
		public WaveformProgress()
		{
			DefaultStyleKey = typeof(WaveformProgress);
		}

		/// <summary>
		/// Equal old and new values skip the rebuild.
		/// </summary>
		private static void OnWaveFormInputChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (Equals(e.OldValue, e.NewValue)) return;
			((WaveformProgress)d).RebuildWaveFormPaths();
		}

		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (Equals(e.OldValue, e.NewValue)) return;
			((WaveformProgress)d).UpdateValue();
		}

		private void RebuildWaveFormPaths()
		{
			Path template = GetTemplateChild(PathName) as Path;
			Path progresstemplate = GetTemplateChild(ProgressPathName) as Path;
			Grid container = GetTemplateChild(ContainerName) as Grid;

			if (template is null || progresstemplate is null || container is null) return;

			// Empty data clears both geometries and sets the width to NaN, which UpdateValue and
			// Container_Tapped treat as nothing drawn. This branch returns before UpdateValue, so
			// the clips stay as they are until Value next changes.
			if (String.IsNullOrEmpty(Data))
			{
				template.Data = (Geometry)null;
				progresstemplate.Data = (Geometry)null;
				_calculatedWaveformWidth = Double.NaN;
				return;
			}

			// Each character's code minus 64 becomes a bar level, so 'A' (65) gives 1 and 'Z' (90)
			// gives 26.
			var data = Data.ToCharArray().Select(x => (int)x - 64).ToList();

			var max = data.Max(x => x);

			// Example: container Height 42 gives imgHeight 40. With max level 20, unit is 2, so
			// level 10 gives 20, halved to a half-height of 10, and the bar spans 10 to 30 around
			// baseline 20.
			var imgHeight = container.Height - 2;
			var unit = imgHeight / max;

			GeometryGroup geomgroup = new GeometryGroup();
			GeometryGroup progressgeomgroup = new GeometryGroup();

			// With BarWidth 2 and BarGap 1, bars sit at x = 1, 4, 7 and so on. After n bars, xpos
			// is BarGap + n × (BarWidth + BarGap), and that becomes _calculatedWaveformWidth.
			var xpos = this.BarGap;

			for (int i = 0; i < data.Count; i++)
			{
				var height = data[i] * unit;
				height = height / 2;
				// Half-heights of 1 or less, including zero and negative levels from characters at
				// or below '@', are raised to 1, so every bar is at least 2 units tall.
				if (height <= 1) height = 1;

				var baseline = imgHeight / 2;

				geomgroup.Children.Add(new LineGeometry()
				{
					StartPoint = new Windows.Foundation.Point(xpos, baseline - height),
					EndPoint = new Windows.Foundation.Point(xpos, baseline + height)
				});

				// The progress path gets identical bars, so the two paths overlap exactly and
				// differ only in clipping and template styling.
				progressgeomgroup.Children.Add(new LineGeometry()
				{
					StartPoint = new Windows.Foundation.Point(xpos, baseline - height),
					EndPoint = new Windows.Foundation.Point(xpos, baseline + height)
				});

				xpos = xpos + this.BarWidth + this.BarGap;
			}

			template.Data = geomgroup;
			progresstemplate.Data = progressgeomgroup;

			_calculatedWaveformWidth = xpos;

			// Reapplies the current Value against the new width.
			UpdateValue();
		}

		/// <summary>
		/// NaN means no waveform is drawn. Only RebuildWaveFormPaths sets this field.
		/// </summary>
		private double _calculatedWaveformWidth = Double.NaN;

		private void UpdateValue()
		{
			Path template = GetTemplateChild(PathName) as Path;
			Path progresstemplate = GetTemplateChild(ProgressPathName) as Path;
			Grid container = GetTemplateChild(ContainerName) as Grid;

			if (template is null || progresstemplate is null || container is null) return;

			// With nothing drawn, the main path has no clip and the progress path is clipped to an
			// empty rectangle, which hides it.
			if (Double.IsNaN(_calculatedWaveformWidth))
			{
				template.Clip = (RectangleGeometry)null;
				progresstemplate.Clip = new RectangleGeometry() { Rect = Windows.Foundation.Rect.Empty };
				return;
			}

			// Value is a percentage. Example: width 200 and Value 25 give 50, so the main path
			// shows x 50 to 200 and the progress path shows x 0 to 50.
			var actualProgress = _calculatedWaveformWidth * (Value / 100);

			template.Clip = new RectangleGeometry()
			{
				Rect = new Windows.Foundation.Rect(actualProgress, 0, _calculatedWaveformWidth - actualProgress, container.Height),
			};

			progresstemplate.Clip = new RectangleGeometry()
			{
				Rect = new Windows.Foundation.Rect(0, 0, actualProgress, container.Height),
			};
		}

		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			Grid container = GetTemplateChild(ContainerName) as Grid;
			if (container is not null)
			{
				// Taps anywhere in the container seek playback.
				container.Tapped += Container_Tapped;
			}
			RebuildWaveFormPaths();
		}

		private void Container_Tapped(object sender, TappedRoutedEventArgs e)
		{
			// Seeking needs both a drawn width and a known duration.
			if (Double.IsNaN(_calculatedWaveformWidth)) return;
			if (DurationHint.HasValue is false) return;

			var pos = e.GetPosition(sender as UIElement);

			// Example: width 200 and a tap at x 50 give a fraction of 0.25; with DurationHint 80
			// s, playback starts at 20 s. Taps beyond the last bar are capped at 1.
			var fraction = Math.Min(1d, Math.Abs(pos.X / _calculatedWaveformWidth));
			var startPosition = TimeSpan.FromMilliseconds(DurationHint.Value.TotalMilliseconds * fraction);

			AsyncUtil.RunAsyncVoid(async () => await InvokeAsync(startPosition));

			// Value is set immediately, so the progress moves to the tap before playback reports
			// its position.
			Value = fraction * 100;
		}

		protected override void OnAudioStateChanged(AudioPlaybackManager.PlaybackState e)
		{
			// A state with no Id, or one for a different item, resets this waveform to zero.
			if (String.IsNullOrEmpty(Id) || String.IsNullOrEmpty(e.Id) || Id != e.Id)
			{
				Value = 0;
				return;
			}

			switch (e.State)
			{
				case AudioPlaybackManager.MediaState.Playing:
					// If the playback manager reports a zero duration, DurationHint is used
					// instead when it is present.
					var duration = PlaybackManager.MediaDuration;
					if (duration == TimeSpan.Zero)
					{
						if (DurationHint.HasValue)
							duration = DurationHint.Value;
					}

					var progress = e.Position.TotalMilliseconds / duration.TotalMilliseconds;
					// Caps progress at 100 when the reported position is past the duration.
					if (progress > 1) { progress = 1; }
					Value = progress * 100;
					break;
				// Pausing keeps the bar where playback stopped. Every other state except Playing
				// resets it to zero.
				case AudioPlaybackManager.MediaState.Paused:
					break;
				default:
					Value = 0;
					break;
			}
		}
	}
}
