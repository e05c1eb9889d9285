/*
 * Shows the shared Myvar stats and offers one exit, which swaps this control for a UserControl44
 * in the parent Grid.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl14.xaml
    /// </summary>
    public partial class UserControl14 : UserControl
    {
        public UserControl14()
        {
            InitializeComponent();
            // Numeric stats come from Myvar's integer fields converted to text, while the item
            // boxes take the strings directly.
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
            //north
            UserControl con = new UserControl44();
            // The parent must be a Grid; otherwise the cast yields null and the swap throws.
            con.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(con);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
