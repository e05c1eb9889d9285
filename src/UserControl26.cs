/*
 * Offers two bets that each cost 5 gold and a way out that costs nothing. A bet deducts the gold,
 * records "m" or "s" under the "bet" application property and moves to UserControl7; the third
 * button moves to UserControl32 with no cost.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    public partial class UserControl26 : UserControl
    {
        public UserControl26()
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
            // With less than 5 gold the click returns before any change or move, so mouro cannot
            // go below zero here; 7 gold leaves 2.
            if (Myvar.mouro < 5) return;
            Myvar.mouro = Myvar.mouro - 5;
            // The choice of bet is passed on through this key, not through a Myvar field.
            Application.Current.Properties["bet"] = "m";
            // The gold box is not refreshed because this control is replaced right away.
            UserControl7 uc = new UserControl7();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (Myvar.mouro < 5) return;
            Myvar.mouro = Myvar.mouro - 5;
            Application.Current.Properties["bet"] = "s";
            UserControl7 uc = new UserControl7();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            UserControl32 uc = new UserControl32();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }
    }
}
