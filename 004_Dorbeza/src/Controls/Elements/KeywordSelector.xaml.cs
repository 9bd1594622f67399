/*
 * Lets the user toggle keywords in a collection of keyword models and reports each change. The
 * Checked and Unchecked handlers copy a button's state onto the model in its DataContext, then
 * raise KeywordSelectionChanged. Listeners then read SelectedElementKeywords, which filters the
 * models on IsToggled.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.Client.Common.Models.Elements;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dorbeza.Controls.Elements
{
    public sealed partial class KeywordSelector : UserControl
    {
        /// <summary>
        /// Registered with null metadata, so there is no default value and no change callback; the
        /// property stays null until a collection is assigned.
        /// </summary>
        public static readonly DependencyProperty ElementKeywordsProperty = DependencyProperty.Register(
            nameof(ElementKeywords),
            typeof(ObservableCollection<ElementKeywordModel>),
            typeof(KeywordSelector),
            null);

        public event EventHandler KeywordSelectionChanged;
        public ObservableCollection<ElementKeywordModel> ElementKeywords
        {
            get => (ObservableCollection<ElementKeywordModel>)GetValue(ElementKeywordsProperty);
            set => SetValue(ElementKeywordsProperty, value);
        }
        /// <summary>
        /// Builds a new list on every read from the current IsToggled flags, so it is a snapshot.
        /// LINQ throws if ElementKeywords is still null.
        /// </summary>
        public IReadOnlyList<ElementKeywordModel> SelectedElementKeywords => ElementKeywords.Where(x => x.IsToggled).ToList();

        public KeywordSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The casts require the sender to be a ToggleButton whose DataContext is an
        /// ElementKeywordModel; anything else throws.
        /// </summary>
        private void ToggleButton_Unchecked(object sender, RoutedEventArgs e)
        {
            ((ElementKeywordModel)((ToggleButton)sender).DataContext).IsToggled = false;
            // The event carries no data; subscribers query SelectedElementKeywords for the updated
            // set.
            KeywordSelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            ((ElementKeywordModel)((ToggleButton)sender).DataContext).IsToggled = true;
            KeywordSelectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

}
