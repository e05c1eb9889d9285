/*
 * Shows the shared Myvar values in text boxes and lets the player either use up one of Myvar.mprov
 * or move on. Moving on replaces this control inside its parent Grid with a new UserControl33 or
 * UserControl11.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl37.xaml
    /// </summary>
    public partial class UserControl37 : UserControl
    {
        public UserControl37()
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
            UserControl33 uc33 = new UserControl33();
            // The new control is added before this one is removed. Removing this control clears
            // this.Parent, so the second lookup of the parent Grid would find nothing if the order
            // were reversed.
            uc33.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(uc33);
            (this.Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UserControl11 uc11 = new UserControl11();
            uc11.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(uc11);
            (this.Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // With Myvar.mprov at 2 and Myvar.mfor at 10, a click leaves 1 and 14. At 0 nothing
            // changes, and only the two affected boxes are refreshed.
            if (Myvar.mprov > 0) {
                Myvar.mfor += 4;
                Myvar.mprov -= 1;
                staminabox.Text = Myvar.mfor.ToString();
                provbox.Text = Myvar.mprov.ToString();
            }
        }
    }
}
