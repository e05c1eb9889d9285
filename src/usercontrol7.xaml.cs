/*
 * Runs a fight between two sides, named Street Thug and Man Orc in the messages, and settles a bet
 * read from Application.Current.Properties["bet"]. Each click rolls one round for both sides and
 * takes 2 from the loser's stamina, which is held in the static enemyvar class. When one stamina
 * drops below 1, the winner is named and the bet is settled. Because enemyvar is static, its
 * values outlive this control, so a newly built UserControl7 continues the same fight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl7.xaml
    /// </summary>
    public partial class UserControl7 : UserControl
    {
        public static class enemyvar
        {
            /// <summary>
            /// Static initializers run in text order, so the string fields must stay above the
            /// int.Parse lines that read them. For example, "8" parses to 8.
            /// </summary>
            public static string forca = "8";
            public static string pericia = "8";
            public static int efor = int.Parse(forca);
            public static int eper = int.Parse(pericia);
            public static string forca2 = "14";
            public static string pericia2 = "7";
            public static int efor2 = int.Parse(forca2);
            public static int eper2 = int.Parse(pericia2);
        }
        public UserControl7()
        {
            InitializeComponent();
            this.skillbox.Text = Myvar.mper.ToString();
            this.staminabox.Text = Myvar.mfor.ToString();
            this.luckbox.Text = Myvar.msor.ToString();
            this.provbox.Text = Myvar.mprov.ToString();
            this.goldbox.Text = Myvar.mouro.ToString();
            this.item1box.Text = Myvar.item1;
            this.item2box.Text = Myvar.item2;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Once either side is out, clicks return at once, so no further rounds are fought and
            // no further payouts are made.
            if (enemyvar.efor < 1 || enemyvar.efor2 < 1) return;
            Random roll = new Random();
            // The upper bound of Next is exclusive, so each roll is between 2 and 12.
            int dice1 = roll.Next(2, 13);
            int dice2 = roll.Next(2, 13);
            int enemysum = dice1 + (enemyvar.eper);
            int enemysum2 = dice2 + (enemyvar.eper2);
            // For example, dice1 of 7 gives 7+8=15 and dice2 of 9 gives 9+7=16. Since 15 is less
            // than 16, efor drops by 2 and Street Thug is named the round winner. Equal sums
            // change nothing.
            if (enemysum < enemysum2)
            {
                enemyvar.efor -= 2;
                result.Content = "Street Thug WINs this round,ST:skill" + enemyvar.eper2 + "+dice roll:" + dice2 + "=" + enemysum2 + " MO:skill" + enemyvar.eper + "+dice roll:" + dice1 + "=" + enemysum + ",MO stamina:" + enemyvar.efor;

            }
            else if (enemysum == enemysum2)
            {
                result.Content = "TIE";
            }
            else if (enemysum > enemysum2)
            {
                enemyvar.efor2 -= 2;
                result.Content = "Man Orc Wins this round,ST:skill" + enemyvar.eper2 + "+dice roll:" + dice2 + "=" + enemysum2 + " MO:skill" + enemyvar.eper + "+dice roll:" + dice1 + "=" + enemysum + ",ST stamina:" + enemyvar.efor2;

            }
            // efor starts at 8 and efor2 at 14, so it takes four lost rounds to end efor's side
            // and seven to end efor2's side.
            if (enemyvar.efor < 1)
            {
                result2.Content = "Street Thug wins the Fight";
            }
            else if (enemyvar.efor2 < 1)
            {
                result2.Content = "Man Orc Wins the Fight";
            }
            // The winner is read back from result2's text, so the checks below depend on the exact
            // words "Street" and "Man" set above.
            string fight = result2.Content.ToString();
            // The "bet" property must hold a value before a winning text is reached. "s" backs
            // Street Thug and "m" backs Man Orc, and a correct bet adds 15 to Myvar.mouro.
            if(fight.Contains("Street") && Application.Current.Properties["bet"].ToString()=="s")
            {
                Myvar.mouro += 15;
                note.Content = "You Won the bet and won 15 gold pieces";
            }
            else if (fight.Contains("Street") && Application.Current.Properties["bet"].ToString() == "m")
            {
             
                note.Content = "You lost the bet";
            }
            
            else if (fight.Contains("Man") && Application.Current.Properties["bet"].ToString() == "m")
            {
                Myvar.mouro += 15;
                note.Content = "You Won the bet and won 15 gold pieces";
            }
            if (fight.Contains("Man") && Application.Current.Properties["bet"].ToString() == "s")        
            {
                note.Content = "You lost the bet";
            }
             
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UserControl32 uc1 = new UserControl32();
            uc1.Margin = new Thickness(0, 0, 0, 0);
            ((Grid)this.Parent).Children.Add(uc1);
            ((Grid)this.Parent).Children.Remove(this);
        }
    }
}
