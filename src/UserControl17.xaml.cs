/*
 * Shows the player's stats and offers two exits. One grants 2 gold (mouro, mirrored to the "ouro"
 * application property and Myvar.ouro) and returns to UserControl11; the other goes to
 * UserControl41 with no change.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl17.xaml
    /// </summary>
    public partial class UserControl17 : UserControl
    {
        public UserControl17()
        {
            InitializeComponent();
            skillbox.Text =Myvar.mper.ToString();
            staminabox.Text =Myvar.mfor.ToString();
            luckbox.Text =Myvar.msor.ToString();
            provbox.Text = Myvar.mprov.ToString();
            goldbox.Text = Myvar.mouro.ToString();
            item1box.Text = Myvar.item1;
            item2box.Text = Myvar.item2;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The int, the application property and the string copy of gold are updated together
            // so that every form of the value stays equal.
            Myvar.mouro += 2;
            System.Windows.Application.Current.Properties["ouro"] = Myvar.mouro;
            Myvar.ouro = Myvar.mouro.ToString();
            UserControl11 ucone = new UserControl11();
            ucone.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(ucone);
            (this.Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // This replaces the control in the same Grid; Add precedes Remove because Parent
            // becomes null once this control is removed.
            UserControl41 ucone1 = new UserControl41();
            ucone1.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(ucone1);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
