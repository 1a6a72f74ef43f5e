/*
 * Code-behind for the settings window: it shows and saves the two per-user defaults that the view
 * model reads from the user's registry key, ArbitreDefaut (the referee preselected at start) and
 * LecteurDefaut (the drive whose MUSIC folder the file dialog opens at).
 */
using System.Windows;
using Microsoft.Win32;

namespace ConvertMP3
{
    public partial class SettingsPage : Window
    {
        public SettingsPage()
        {
            InitializeComponent();

            // Affiche les valeurs enregistrées, vides si elles n'ont pas encore été saisies
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\evsaRio\isyConvert");
            if (rk != null)
            {
                strArbitreDefaut.Text = rk.GetValue("ArbitreDefaut", "").ToString();
                strLecteurDefaut.Text = rk.GetValue("LecteurDefaut", "").ToString();
                rk.Close();
            }
        }

        #region Méthodes boutons
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Crée la clé utilisateur si elle n'existe pas encore
            RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("evsaRio").CreateSubKey("isyConvert");
            rk.SetValue("ArbitreDefaut", strArbitreDefaut.Text);
            rk.SetValue("LecteurDefaut", strLecteurDefaut.Text);
            rk.Close();
            this.Close();
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
