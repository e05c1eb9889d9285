/*
 * Shows the shared Myvar values in its boxes and offers three exits, each replacing this page in
 * the parent Grid with UserControl48, UserControl17 or UserControl43. No handler here reads or
 * changes Myvar, so the choice only decides the next page.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl4.xaml
    /// </summary>
    public partial class UserControl4 : UserControl
    {
        public UserControl4()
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

        private void ttp48b1_Click(object sender, RoutedEventArgs e)
        {
            // The parent must be a Grid: otherwise the as cast yields null and the call throws
            // before the new page appears.
            UserControl48 page = new UserControl48();
            // A zero Margin lets the new page fill its Grid cell with no offset.
            page.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(page);
            (this.Parent as Grid).Children.Remove(this);
        }

        private void ttp17b1_Click(object sender, RoutedEventArgs e)
        {
            UserControl17 page = new UserControl17();
            page.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(page);
            (this.Parent as Grid).Children.Remove(this);
        }

        private void ttp43b1_Click(object sender, RoutedEventArgs e)
        {
            UserControl43 page = new UserControl43();
            page.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(page);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
