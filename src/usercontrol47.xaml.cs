/*
 * Shows the shared Myvar values and lets the player spend provisions with the second button; the
 * first button moves on to UserControl3 in the same parent Grid.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl47.xaml
    /// </summary>
    public partial class UserControl47 : UserControl
    {
        public UserControl47()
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
            UserControl3 toMove = new UserControl3();

            toMove.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(toMove);
            (this.Parent as Grid).Children.Remove(this);
        }
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Clicks do nothing at zero provisions, so mprov never goes below 0 here; each
            // accepted click adds 4 to mfor with no cap, e.g. mfor 10, mprov 2 becomes 14, 1.
            if (Myvar.mprov > 0)
            {
                Myvar.mfor = Myvar.mfor + 4;
                Myvar.mprov--;
                staminabox.Text = Myvar.mfor.ToString();
                provbox.Text = Myvar.mprov.ToString();
            }
        }
    }
}
