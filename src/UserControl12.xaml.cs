/*
 * Runs a dice fight between the player's Myvar stats and a fixed enemy kept in the nested static
 * enemyvar class. The attack button compares skill plus a roll on each side and takes 2 stamina
 * from the loser. The luck button reads the last result text to decide how it may change that
 * round. The third button moves on to UserControl9 while mfor is above zero. All of these values
 * are static, so they survive a new instance of this screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl12.xaml
    /// </summary>
    public partial class UserControl12 : UserControl
    {
        public UserControl12()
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
        
/// <summary>
/// Static initializers run in textual order, so forca and pericia already hold text when efor and
/// eper parse them, giving 9 and 11; a fresh UserControl12 does not reset them.
/// </summary>
public static class enemyvar
		{ public static string forca = "9"; public static string pericia = "11";
        public static int efor =  System.Int32.Parse(forca);
        public static int eper =  System.Int32.Parse(pericia);}
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Once either side is at zero or below, no further rounds are fought.
            if (enemyvar.efor < 1 || Myvar.mfor < 1) return;
            Random rand = new Random();

            // The upper bound of Next is exclusive, so each roll is 2 to 12.
            int enemyb = rand.Next(2, 13);
            int playerb = rand.Next(2, 13);
            int enemyatt = enemyb+enemyvar.eper;
            int playeratt = playerb+Myvar.mper;


            // Example: enemy 11 + roll 6 = 17 against player mper 10 + roll 8 = 18 is a win, and
            // efor drops from 9 to 7.
            if (enemyatt<playeratt){
                //update enemy count
                enemyvar.efor -= 2;
                result.Content = "WIN this round,Me:skill" + Myvar.mper + "+dice roll:" + playerb+"=" + playeratt +
                    " Enemy:skill"+enemyvar.eper+"+dice roll:"+enemyb+"="+enemyatt+",Enemy stamina:"+enemyvar.efor;
            }
            //tie
             else if (enemyatt==playeratt)
            {
                result.Content = "TIE";
            }
            else {
                //lose this round
                Myvar.mfor -= 2;
                result.Content =  "LOSE this round,Me:skill" + Myvar.mper + "+dice roll:" + playerb + "=" + playeratt +
                    " Enemy:skill" + enemyvar.eper + "+dice roll:" + enemyb + "=" + enemyatt + ",My stamina:" + Myvar.mfor;
            }
            // Only the player's stamina box is refreshed; the enemy's stamina appears only in the
            // result text.
            staminabox.Text = Myvar.mfor.ToString();
            //win
            if (enemyvar.efor<1){
                result2.Content = "You Win the Fight";
            }
            //die
            else if (Myvar.mfor < 1)
            {
                result2.Content = "You Died!";
            }

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            //lucky test
            Random rand = new Random();

            int playerb = rand.Next(2, 13);
            // Luck may only be tested right after a won or lost round. Its own messages contain
            // neither WIN nor LOSE, so a second luck roll in the same round, or one after a tie,
            // gets the refusal message.
            if (result.Content.ToString().Contains("WIN"))
            {
                // Success means rolling at or under the current msor: with msor 9, a roll of 7
                // deals 2 extra damage. In both outcomes msor then drops by 1.
                if (playerb <= Myvar.msor)
                {
                    enemyvar.efor -= 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + playerb + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor;
                    Myvar.msor--;
                    if (enemyvar.efor < 1) result2.Content = "You Win the Fight";
                }
                else
                {
                    result.Content = "You had no luck,dice roll:" + playerb + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor;
                    Myvar.msor--;
                }
            }
            else if (result.Content.ToString().Contains("LOSE"))
                 {
                    if (playerb <= Myvar.msor)
                    {
                        // Adding 1 back turns the round's 2-point loss into a 1-point loss.
                        Myvar.mfor++;
                        result.Content = "You had luck and have been hit with less damage,dice roll:" + playerb + ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                        Myvar.msor--;
                    }
                    else
                    {
                        result.Content = "You had no luck, and have been hit with normal damage,dice roll:" + playerb + ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                        Myvar.msor--;
                    }
                 }
            else
            {
                result.Content = "Cannot roll for luck at this time!";
            }
            staminabox.Text = Myvar.mfor.ToString();
            luckbox.Text = Myvar.msor.ToString();

        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            //loop back
            if (Myvar.mfor < 1) return;
            UserControl control = new UserControl9();
            control.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(control);
            (this.Parent as Grid).Children.Remove(this);
        }
        
    }
}
