/*
 * Tells the player whether Myvar.item2 is the sling and shows the shared Myvar values. It then
 * offers two routes, replacing this control in the same parent Grid with either UserControl28 or
 * UserControl24.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl34.xaml
    /// </summary>
    public partial class UserControl34 : UserControl
    {
        public UserControl34()
        {
            InitializeComponent();
            // This is an exact, case-sensitive string match, so any other value, null included,
            // gets the no-sling message. The note is set only here, so it reflects item2 as it was
            // when this screen was built.
            if (Myvar.item2 == "sling"){
                note.Content = "You have a sling";
            }
            else{ note.Content = "You do not have a sling"; }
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
            UserControl28 uc28 = new UserControl28();
            uc28.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(uc28);
            (this.Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Both handlers add the target before removing this control, since removal clears
            // this.Parent.
            UserControl24 uc24 = new UserControl24();
            uc24.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(uc24);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
