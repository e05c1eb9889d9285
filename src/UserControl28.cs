/*
 * Runs a skill test while the control is built: a roll from 2 to 12 is compared with Myvar.mper,
 * and the outcome is only written to the note label, with no shared value changed. The buttons
 * lead to UserControl27 and UserControl24 whichever way the roll went.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    public partial class UserControl28 : UserControl
    {
        public UserControl28()
        {
            InitializeComponent();
            // A new Random is made on each construction, so every new instance rolls again.
            Random RandomClassObj = new Random();
            int i = RandomClassObj.Next(2, 13);

            // A roll equal to mper counts as a success; with mper 8, a roll of 8 names 27 and a
            // roll of 9 names 24.
            if (i <= Myvar.mper)
            {
                note.Content = "You Were skillful, turn to 27,skill:" + Myvar.mper + ">dice roll:" + i;
            }
            else
            {
                note.Content = "You were not skillful, turn to 24,skill:" + Myvar.mper + "<dice roll:" + i;
            }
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
            UserControl27 uc = new UserControl27();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UserControl24 uc = new UserControl24();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }
    }
}
