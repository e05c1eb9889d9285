/*
 * Shows the stats from Myvar's string fields and offers buttons to restart or quit.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;


namespace WpfApplication3 {
    /// <summary>
    /// page
    /// </summary>
    public partial class Page1 : System.Windows.Controls.Page {
        public Page1() {
            
            
            InitializeComponent();
            //update stats in gui
            skillbox.Text = WpfApplication3.Myvar.pericia;
            staminabox.Text = WpfApplication3.Myvar.forca;
            luckbox.Text = WpfApplication3.Myvar.sorte;
            provbox.Text = WpfApplication3.Myvar.provisoes;
            goldbox.Text = WpfApplication3.Myvar.ouro;
            item1box.Text = WpfApplication3.Myvar.item1;
            item2box.Text = WpfApplication3.Myvar.item2;
        }
        //new game
        private void Button_Click(object sender, RoutedEventArgs e) {
            
            // Starts a new copy of the program and then shuts this one down, as the about page
            // does.
            Process.Start(Application.ResourceAssembly.Location);
            Application.Current.Shutdown();
        }
        //quit
        private void Button_Click_1(object sender, RoutedEventArgs e) {
            Application.Current.Shutdown();
        }


    }
}
