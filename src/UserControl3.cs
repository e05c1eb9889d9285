/*
 * Checks whether the shared item1 is the golden amulet, tells the player which page to turn to,
 * and shows the shared values. Its two buttons lead to UserControl31 and UserControl12.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    public partial class UserControl3 : UserControl
    {
        public UserControl3()
        {
            InitializeComponent();
            // The match is an exact, case-sensitive string comparison, so any other text in item1,
            // null included, takes the else branch.
            if (Myvar.item1 == "golden amulet")
            {
                item1labelbox.Content = "You have a golden amulet, turn to 31";
            }
            else
            {
                item1labelbox.Content = "You do not have a golden amulet, turn to 12";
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
        /// This handler moves on whatever the check found; the label only reports the result.
        /// </summary>
        private void ttp31b1_Click(object sender, RoutedEventArgs e)
        {
            UserControl31 uc = new UserControl31();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }

        private void ttp12b1_Click(object sender, RoutedEventArgs e)
        {
            UserControl12 uc = new UserControl12();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }
    }
}
