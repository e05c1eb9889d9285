namespace WpfApplication3 {
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for UserControl1a.xaml
    /// </summary>
    public partial class UserControl1a : System.Windows.Controls.UserControl
    {
        public UserControl1a()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Costs 2 gold. Gold is kept in Myvar.mouro, the application property "ouro" and the
        /// string Myvar.ouro, and all three are set before UserControl22 reads Myvar.mouro for its
        /// gold box.
        /// </summary>
        private void ttp22b1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Myvar.mouro = Myvar.mouro - 2;
            Application.Current.Properties["ouro"] = Myvar.mouro;
            Myvar.ouro = Myvar.mouro.ToString(); 
            UserControl UC = new UserControl22();
            UC.Margin = new Thickness(0, 0, 0, 0);

            (this.Parent as Grid).Children.Add(UC); // add the usercontrol to the parent Grid
            (this.Parent as Grid).Children.Remove(this); // remove this user control
        }

        /// <summary>
        /// Goes to UserControl42 with no gold cost.
        /// </summary>
        private void ttp42b1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            UserControl UC = new UserControl42();
            UC.Margin = new Thickness(0, 0, 0, 0);

            (this.Parent as Grid).Children.Add(UC); // add the usercontrol to the parent Grid
            (this.Parent as Grid).Children.Remove(this); // remove this user control

        }
    }
}
