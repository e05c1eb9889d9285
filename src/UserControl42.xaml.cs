/*
 * Shows the shared Myvar values in its boxes and offers three exits that replace this page in the
 * parent Grid with UserControl10, UserControl26 or UserControl4. None of them changes Myvar, so
 * the stats carry over unchanged.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl42.xaml
    /// </summary>
    public partial class UserControl42 : UserControl
    {
        public UserControl42()
        {
            InitializeComponent();
            skillbox.Text = Myvar.mper.ToString();
            staminabox.Text = Myvar.mfor.ToString();
            luckbox.Text = Myvar.msor.ToString();
            provbox.Text = Myvar.mprov.ToString();
            goldbox.Text = Myvar.mouro.ToString();
            item1box.Text = Myvar.item1;
            item2box.Text = Myvar.item2;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Adding the new page before removing this one matters: after removal this.Parent is
            // null, so the second cast would fail.
            UserControl10 page = new UserControl10();
            page.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(page);
            (this.Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UserControl26 page = new UserControl26();
            page.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(page);
            (this.Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // UserControl4 fills its boxes from the same Myvar values, so it shows the same stats
            // as this page.
            UserControl4 page = new UserControl4();
            page.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(page);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
