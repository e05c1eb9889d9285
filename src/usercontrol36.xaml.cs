/*
 * Adds gold to the shared Myvar state on construction and shows the updated values. The player
 * then moves on to either UserControl38 or UserControl44, swapped in within the parent Grid.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl36.xaml
    /// </summary>
    public partial class UserControl36 : UserControl
    {
        public UserControl36()
        {
            InitializeComponent();
            // The 5 is added each time this control is constructed, before the boxes are filled,
            // so goldbox already shows the new total. For example, 10 becomes 15, and building
            // this screen again would add another 5.
            Myvar.mouro += 5;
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
            UserControl38 uc38 = new UserControl38();
            uc38.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(uc38);
            (this.Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UserControl44 uc44 = new UserControl44();
            uc44.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(uc44);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
