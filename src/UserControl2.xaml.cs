namespace WpfApplication3 {
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for UserControl2.xaml
    /// </summary>
    public partial class UserControl2 : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Copies the current stats into the boxes once; they are not refreshed while this control
        /// is shown.
        /// </summary>
        public UserControl2()
        {
            this.InitializeComponent();
            this.skillbox.Text = Myvar.mper.ToString();
            this.staminabox.Text = Myvar.mfor.ToString();
            this.luckbox.Text = Myvar.msor.ToString();
            this.provbox.Text = Myvar.mprov.ToString();
            this.goldbox.Text = Myvar.mouro.ToString();
            this.item1box.Text = Myvar.item1;
            this.item2box.Text = Myvar.item2;
        }

        /// <summary>
        /// Replaces this control with UserControl36. Adding before removing keeps this.Parent valid
        /// for both calls.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            UserControl UC = new UserControl36();
            UC.Margin = new Thickness(0, 0, 0, 0);

            (this.Parent as Grid).Children.Add(UC); // add the usercontrol to the parent Grid
            (this.Parent as Grid).Children.Remove(this); // remove this user control
        }

        /// <summary>
        /// Leads to UserControl44 instead.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UserControl UC = new UserControl44();
            UC.Margin = new Thickness(0, 0, 0, 0);

            (this.Parent as Grid).Children.Add(UC); // add the usercontrol to the parent Grid
            (this.Parent as Grid).Children.Remove(this); // remove this user control
        }
    }
}
