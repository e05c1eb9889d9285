/*
 * Checks the shared gold count so the player can pay 9 to the guards and move on, or take a second
 * exit that costs nothing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl13.xaml
    /// </summary>
    public partial class UserControl13 : UserControl
    {
        public UserControl13()
        {
            InitializeComponent();
            skillbox.Text = Myvar.mper.ToString();
            staminabox.Text = Myvar.mfor.ToString();
            luckbox.Text = Myvar.msor.ToString();
            provbox.Text = Myvar.mprov.ToString();
            goldbox.Text = Myvar.mouro.ToString();
            item1box.Text = Myvar.item1;
            item2box.Text = Myvar.item2;
            // The more-than-8 test matches the at-least-9 guard in Button_Click, so the note
            // agrees with whether paying will work.
            if (Myvar.mouro>8)
            {
                note.Content = "You have enough gold to pay the guards";
            }
            else
            {
                note.Content = "You do not have enough gold to pay the guards";
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            //cont
            if (Myvar.mouro < 9) return;
            // The new total is also written back to Application.Current.Properties and to the
            // string Myvar.ouro, which keeps the text that Page1 shows in its gold box in step
            // with mouro.
            Myvar.mouro -= 9;
            System.Windows.Application.Current.Properties["ouro"] = Myvar.mouro;
            Myvar.ouro = Myvar.mouro.ToString();
            UserControl control = new UserControl39();
            control.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(control);
            (this.Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            //sw
            UserControl control = new UserControl19();
            control.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(control);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
