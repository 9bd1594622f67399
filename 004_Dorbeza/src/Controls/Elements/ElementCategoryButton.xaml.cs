/*
 * Shows a button with an optional icon column, text and a one-pixel top border, plus an optional
 * bottom border, and passes its inner button's clicks to its own Click event. The Icon and
 * ShowBottomBorder dependency properties have change callbacks that set the icon column width (0
 * or 28) and the border thickness. The constructor applies the same layout from the values the
 * properties hold at that point.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Runtime.InteropServices.WindowsRuntime;

namespace Dorbeza.Controls.Elements
{
    public sealed partial class ElementCategoryButton : UserControl
    {
        public ElementCategoryButton()
        {
            // InitializeComponent must run first because it creates ButtonIconGridColumn and
            // ButtonGrid, which the next lines use.
            this.InitializeComponent();

            // The constructor tests for null or empty, so an empty Icon also gives a 0-wide column
            // here.
            this.ButtonIconGridColumn.Width = String.IsNullOrEmpty(this.Icon) ? new GridLength(0) : new GridLength(28);
            this.ButtonGrid.BorderThickness = this.ShowBottomBorder == true
                ? new Thickness(0, 1, 0, 1)
                : new Thickness(0, 1, 0, 0);
        }

        #region Icon

        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register(
                "Icon",
                typeof(string),
                typeof(ElementCategoryButton),
                new PropertyMetadata(null, OnIconPropertyChanged));

        public string Icon
        {
            get => (string)this.GetValue(IconProperty);
            set => this.SetValue(IconProperty, value);
        }

        private static void OnIconPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ElementCategoryButton instance = (ElementCategoryButton)d;
            // This callback checks only for null, so a later empty-string Icon gets the 28-wide
            // column.
            instance.ButtonIconGridColumn.Width = e.NewValue == null ? new GridLength(0) : new GridLength(28);
        }

        #endregion

        #region Text

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register(
                "Text",
                typeof(string),
                typeof(ElementCategoryButton),
                null);

        public string Text
        {
            get => (string)this.GetValue(TextProperty);
            set => this.SetValue(TextProperty, value);
        }

        #endregion
        
        #region ShowBottomBorder

        /// <summary>
        /// The default of false matches the top-only border the constructor sets.
        /// </summary>
        public static readonly DependencyProperty ShowBottomBorderProperty =
            DependencyProperty.Register(
                "ShowBottomBorder",
                typeof(bool),
                typeof(ElementCategoryButton),
                new PropertyMetadata(false, OnShowBottomBorderPropertyChanged));

        public bool ShowBottomBorder
        {
            get => (bool)this.GetValue(ShowBottomBorderProperty);
            set => this.SetValue(ShowBottomBorderProperty, value);
        }

        private static void OnShowBottomBorderPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ElementCategoryButton instance = (ElementCategoryButton)d;
            // A true value gives borders of 1 on top and bottom (0,1,0,1); false or any non-bool
            // gives only the top border.
            instance.ButtonGrid.BorderThickness = e.NewValue as bool? == true
                ? new Thickness(0, 1, 0, 1)
                : new Thickness(0, 1, 0, 0);
        }

        #endregion

        public event EventHandler<RoutedEventArgs> Click;

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The inner button is passed on as the sender, not this control.
            Click?.Invoke(sender, e);
        }
    }
}
