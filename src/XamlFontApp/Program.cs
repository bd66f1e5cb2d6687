/*
 * Shows the installed font families in a WPF window and previews a sample sentence in whichever
 * font the user picks. Choosing a family fills a second list with that family's typefaces and
 * applies the family to the sample. Choosing a typeface then applies its style, weight and stretch
 * to the sample. A slider sets the sample's size. All three handlers change the same sample text
 * block, so the typeface list stays empty until a family is chosen.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace XamlFontApp
{
    public partial class App : Application
    {
    }

    public partial class MainWindow : Window
    {
        /// <summary>
        /// MainWindow
        /// </summary>
        public MainWindow()
        {
            // Must run first, because the named controls used below are created here.
            this.InitializeComponent();
            this.FontFamiliesListView.ItemsSource = Fonts.SystemFontFamilies;
            this.FontFamiliesLabel.Content = $"Font families: {Fonts.SystemFontFamilies.Count}";
            this.FontFamiliesListView.SelectionChanged += this.OnFontFamilySelected;
            this.FamilyTypefacesListView.SelectionChanged += this.OnTypefaceSelected;
            // The handler is attached before the range and value are set, so the assignment of 12
            // below raises ValueChanged and sets the sample's size and label.
            this.FontSizeSlider.ValueChanged += this.OnFontSizeChanged;
            this.FontSizeSlider.Minimum = 1;
            this.FontSizeSlider.Maximum = 100;
            this.FontSizeSlider.Value = 12;
            this.TextSimulation.Text = "The quick brown fox jumps over the lazy dog.";
        }

        /// <summary>
        /// Shows the chosen font family, lists its typefaces and draws the sample in it.
        /// </summary>
        private void OnFontFamilySelected(object sender, SelectionChangedEventArgs e)
        {
            if (this.FontFamiliesListView.SelectedItem is FontFamily family)
            {
                this.SelectedFontFamilyLabel.Content = family.Source;
                // Each item keeps its FamilyTypeface in Tag, and OnTypefaceSelected reads it back
                // from there.
                this.FamilyTypefacesListView.ItemsSource = family.FamilyTypefaces
                    .Select(typeface => new ListViewItem { Content = $"{typeface.Style} {typeface.Weight} {typeface.Stretch}", Tag = typeface })
                    .ToList();
                this.FamilyTypefacesLabel.Content = $"Typefaces: {family.FamilyTypefaces.Count}";
                this.TextSimulation.FontFamily = family;
            }
        }

        /// <summary>
        /// Shows the chosen typeface and draws the sample in its style, weight and stretch.
        /// </summary>
        private void OnTypefaceSelected(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, as when the list is replaced, fails this match and changes
            // nothing.
            if (this.FamilyTypefacesListView.SelectedItem is ListViewItem item && item.Tag is FamilyTypeface typeface)
            {
                this.SelectedFamilyTypefaceLabel.Content = item.Content;
                this.TextSimulation.FontStyle = typeface.Style;
                this.TextSimulation.FontWeight = typeface.Weight;
                this.TextSimulation.FontStretch = typeface.Stretch;
            }
        }

        /// <summary>
        /// Sets the sample's font size and shows it as a whole number.
        /// </summary>
        private void OnFontSizeChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            this.TextSimulation.FontSize = e.NewValue;
            // The "0" format rounds the value, so 12.6 shows as "Font size: 13".
            this.FontSizeLabel.Content = $"Font size: {e.NewValue:0}";
        }
    }
}
