/*
 * Code-behind for the about window: it shows the program's name and version, read from the
 * assembly, and closes on Fermer.
 */
using System.Reflection;
using System.Windows;

namespace ConvertMP3
{
    public partial class About : Window
    {
        public About()
        {
            InitializeComponent();

            AssemblyName monAssembly = Assembly.GetExecutingAssembly().GetName();
            strVersion.Text = monAssembly.Name + " version " + monAssembly.Version;
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
