/*
 * Runs a luck test while the control is built: a roll is compared with Myvar.msor, the outcome
 * goes to the note label, and msor drops by one either way. The shared Myvar values then fill the
 * boxes, and each button swaps this control for another in the parent Grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    public partial class UserControl23 : UserControl
    {
        public UserControl23()
        {
            InitializeComponent();
            Random RandomClassObj = new Random();
            // Next excludes its upper bound, so i runs from 2 to 12; with msor 7, a roll of 7
            // passes and a roll of 8 fails.
            int i = RandomClassObj.Next(2, 13);

            if (i <= Myvar.msor)
            {
                note.Content = "You had luck, dice roll:" + i + "< luck:" + Myvar.msor;
                Myvar.msor--;
            }
            else
            {
                note.Content = "You did not have luck, dice roll:" + i + "> luck:" + Myvar.msor;
                Myvar.msor--;
            }

            skillbox.Text = Myvar.mper.ToString();
            staminabox.Text = Myvar.mfor.ToString();
            luckbox.Text = Myvar.msor.ToString();
            provbox.Text = Myvar.mprov.ToString();
            goldbox.Text = Myvar.mouro.ToString();
            item1box.Text = Myvar.item1;
            item2box.Text = Myvar.item2;
        }

        /// <summary>
        /// The new control is added before this one is removed, because Parent is null after
        /// removal and the second Children access would then throw.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            UserControl20 uc = new UserControl20();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UserControl40 uc = new UserControl40();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }
    }
}
