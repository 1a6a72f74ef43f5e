/*
 * Code-behind for the main window: it creates the view model once the window has loaded, makes it
 * the DataContext the XAML bindings resolve against, and forwards button and selection events to
 * its methods. It also keeps the match number field to digits and opens the settings and about
 * windows modally.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;

namespace ConvertMP3
{
    public partial class MainWindow : Window
    {
        ViewModelMain _vm;

        public MainWindow()
        {
            InitializeComponent();

            Loaded += Page_Loaded;
        }

        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Construct the viewmodel and
            // set the datacontext
            if (_vm == null)
            {
                // Loaded can fire again if the window is reloaded into the visual tree; the null
                // check keeps a single view model and its selections.
                _vm = new ViewModelMain();
                DataContext = _vm;
            }
        }

        /// <summary>
        /// Méthode pour valider un champ numérique
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumberValidationTextBox(object sender, TextCompositionEventArgs e)
        {
            // Matches any run of non-digits; setting Handled cancels that typed text, so 12 is
            // accepted while a typed a is blocked.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }

        #region Méthodes boutons
        private void btnSelectFile_Click(object sender, RoutedEventArgs e)
        {
            _vm.SelectFile();
        }

        private void btnGenerate_Click(object sender, RoutedEventArgs e)
        {
            _vm.GenerateMP3();
        }
        private void cbxCompet_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // PopulateJournee reads maCompetition, which the SelectedItem binding keeps in step
            // with this combo box.
            _vm.PopulateJournee();
        }
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void btnSettings_Click(object sender, RoutedEventArgs e)
        {
            // Settings and About open as modal windows near the screen's top-left corner;
            // ShowDialog blocks until they close.
            SettingsPage monPageSettings = new SettingsPage();
            monPageSettings.Left = 5;
            monPageSettings.Top = 5;
            monPageSettings.ShowDialog();
        }
        private void btnAbout_Click(object sender, RoutedEventArgs e)
        {
            About monAbout = new About();
            monAbout.Left = 5;
            monAbout.Top = 5;
            monAbout.ShowDialog();
        }
        #endregion


    }
}
