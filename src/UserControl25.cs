/*
 * Gives the player the sling when built, storing it in Myvar.item2 and under the "item2"
 * application property, then shows the shared values. Two buttons move to other controls, and the
 * third trades one mprov for four mfor.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    public partial class UserControl25 : UserControl
    {
        public UserControl25()
        {
            InitializeComponent();
            Myvar.item2 = "sling";
            // The sling overwrites whatever item2 held before, in both places.
            Application.Current.Properties["item2"] = Myvar.item2;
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
            UserControl21 uc = new UserControl21();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UserControl11 uc = new UserControl11();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // At zero mprov the click does nothing; otherwise mfor 10 and mprov 3 become 14 and 2.
            if (Myvar.mprov > 0)
            {
                Myvar.mfor = Myvar.mfor + 4;
                Myvar.mprov--;
                // Only these two values changed, so only their boxes are refreshed.
                staminabox.Text = Myvar.mfor.ToString();
                provbox.Text = Myvar.mprov.ToString();
            }
        }
    }
}
