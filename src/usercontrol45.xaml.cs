/*
 * Runs one luck test when created: a 2-to-12 roll is compared with Myvar.msor, the outcome goes to
 * note, and msor drops by one either way. The boxes are filled afterwards, so luckbox shows the
 * reduced value; the buttons lead to UserControl35 or UserControl16.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl45.xaml
    /// </summary>
    public partial class UserControl45 : UserControl
    {
        public UserControl45()
        {
            InitializeComponent();
            Random rnd = new Random();
            // Next excludes its upper bound, so rolls run 2 to 12; a roll equal to msor counts as
            // lucky, e.g. msor 9 with roll 9 passes, leaving msor 8.
            int myNumber = rnd.Next(2, 13);
            if(myNumber <= Myvar.msor)
            {
                note.Content = "You had luck, dice roll:" + myNumber + "< luck:" + Myvar.msor;
                Myvar.msor--;
            }
            else
            {
                note.Content = "You did not have luck, dice roll:" + myNumber + "> luck:" + Myvar.msor;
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
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            UserControl35 toMove = new UserControl35();

            toMove.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(toMove);
            (this.Parent as Grid).Children.Remove(this);
        }
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UserControl16 toMove = new UserControl16();

            toMove.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(toMove);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
