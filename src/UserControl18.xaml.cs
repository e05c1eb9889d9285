/*
 * Runs dice combat against two enemies, with one button per enemy, plus a luck test and an exit.
 * Enemy stats live in the static nested class enemyvar and the player's in Myvar, so damage
 * carries across clicks and across new instances of this control. Each round writes its outcome to
 * result, and the luck button reads that text to decide whom it affects, so it must follow a
 * round. result2 reports a finished fight, and the exit is refused while the player's stamina is
 * below 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl18.xaml
    /// </summary>
    public partial class UserControl18 : UserControl
    {

        /// <summary>
        /// Holds each enemy's starting values as strings and as parsed ints. Static initializers
        /// run in textual order, so each string is set before the int beside it parses it.
        /// Constructing the control again does not reset these values.
        /// </summary>
        public static class enemyvar
        {
            public static string forca1 = "7";
            public static string pericia1 = "8";
            public static int efor1 = int.Parse(UserControl18.enemyvar.forca1);
            public static int eper1 = int.Parse(UserControl18.enemyvar.pericia1);

            public static string forca2 = "6";
            public static string pericia2 = "9";
            public static int efor2 = int.Parse(UserControl18.enemyvar.forca2);
            public static int eper2 = int.Parse(UserControl18.enemyvar.pericia2);
        }
        
            public UserControl18()
        {
            this.InitializeComponent();
            
            // Only the stamina and luck boxes are refreshed later; the other boxes keep these
            // construction-time values.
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
            // A round is refused once either side's stamina is below 1, so clicks after this fight
            // ends change nothing and leave the last messages in place.
            if (UserControl18.enemyvar.efor1 < 1 || Myvar.mfor < 1) return;
            
            System.Random random = new System.Random();
            // Next(2, 13) returns 2 to 12, each equally likely. Each score is the roll plus skill;
            // for example, an enemy roll of 5 plus eper1 8 gives 13, against a player roll of 4
            // plus an mper of 10 giving 14, a player win.
            int dice1 = random.Next(2, 13);
            int dice2 = random.Next(2, 13);
            int escore = dice1 + UserControl18.enemyvar.eper1;
            int myscore = dice2 + Myvar.mper;
            // The higher score takes 2 stamina from the other side, and a tie changes nothing. The
            // "!WIN" prefix marks a win against the first enemy so Button_Click_2 knows which
            // enemy its bonus hits.
            if (escore < myscore)
            {
                UserControl18.enemyvar.efor1 -= 2;
                this.result.Content = "!WIN this round," + "Me:skill" + Myvar.mper + "+dice roll:" + dice2 + "=" + myscore + " Enemy:skill" +UserControl18.enemyvar.eper1 + "+dice roll:" + dice1 + "=" + escore+",Enemy stamina:"+UserControl18.enemyvar.efor1;
            }
            else if (escore == myscore)
            {
                this.result.Content = "TIE";
            }
            else
            {
                Myvar.mfor -= 2;
                this.result.Content = "LOSE this round," + "Me:skill" + Myvar.mper + "+dice roll:" + dice2 + "=" + myscore + " Enemy:skill" + UserControl18.enemyvar.eper1 + "+dice roll:" + dice1 + "=" + escore + ",My stamina:" + Myvar.mfor;
            }
            this.staminabox.Text = Myvar.mfor.ToString();
            // The win check comes first and returns, so result2 gets at most one message per
            // click; only one side is damaged per round, so both cannot fall together.
            if (UserControl18.enemyvar.efor1 < 1)
            {
                this.result2.Content = "You Won the 1st combat";
                return;
            }
            if (Myvar.mfor < 1)
            {
                this.result2.Content = "You Died!";
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Same round logic as Button_Click, against the second enemy (starting efor2 6, eper2
            // 9); its win text starts with "|WIN" so a luck bonus targets this enemy.
            if (UserControl18.enemyvar.efor2 < 1 || Myvar.mfor < 1) return;
            
            System.Random random1 = new System.Random();
            int dice1 = random1.Next(2, 13);
            int dice2 = random1.Next(2, 13);
            int escore = dice1 + UserControl18.enemyvar.eper2;
            int myscore = dice2 + Myvar.mper;
            if (escore < myscore)
            {
                UserControl18.enemyvar.efor2 -= 2;
                this.result.Content = "|WIN this round," + "Me:skill" + Myvar.mper + "+dice roll:" + dice2 + "=" + myscore + " Enemy:skill" + UserControl18.enemyvar.eper2 + "+dice roll:" + dice1 + "=" + escore + ",Enemy stamina:" + UserControl18.enemyvar.efor2;
            }
            else if (escore == myscore)
            {
                this.result.Content = "TIE";
            }
            else
            {

                Myvar.mfor -= 2;
                this.result.Content = "LOSE this round," + "Me:skill" + Myvar.mper + "+dice roll:" + dice2 + "=" + myscore + " Enemy:skill" + UserControl18.enemyvar.eper2 + "+dice roll:" + dice1 + "=" + escore + ",My stamina:" + Myvar.mfor;
            }
            this.staminabox.Text = Myvar.mfor.ToString();
            if (UserControl18.enemyvar.efor2 < 1)
            {
                this.result2.Content = "You Won the 2nd combat";
                return;
            }
            if (Myvar.mfor < 1)
            {
                this.result2.Content = "You Lost the Fight";
            }
        }



        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
         
            
            
            // Luck succeeds when a 2–12 roll is at most Myvar.msor; for example, a roll of 7 with
            // msor 9 succeeds. Each attempt that follows a win or a loss costs one luck point,
            // whether it succeeds or fails, and the message shows the value before that decrement.
            System.Random random = new System.Random();
            int luckmech = random.Next(2, 13);
            // The branch is chosen from the last round's message text. Luck messages contain none
            // of "!WIN", "|WIN" or "LOSE", so a second try without a new round, or a try after
            // "TIE", lands in the refusal branch and costs no luck.
            string lastround = this.result.Content.ToString();
            if (lastround.Contains("!WIN"))
            {
                if (luckmech <= Myvar.msor)
                {
                    // A lucky roll after a won round deals 2 extra damage to that enemy and may
                    // end that fight here.
                    UserControl18.enemyvar.efor1 -= 2;
                    this.result.Content = "You had Luck and hit extra damage,dice roll:" + luckmech + ",your luck:" + Myvar.msor + "Enemy stamina:"+UserControl18.enemyvar.efor1;
                    Myvar.msor--;
                    if (UserControl18.enemyvar.efor1 < 1) this.result2.Content = "You Won the 1st combat";
                }
                else
                {
                    
                    this.result.Content = "You had no luck,dice roll:" + luckmech + ",your luck:" + Myvar.msor + "Enemy stamina:"+UserControl18.enemyvar.efor1;
                    Myvar.msor--;
                }
            }
            else if (lastround.Contains("|WIN"))
            {
                if (luckmech <= Myvar.msor)
                {
                    UserControl18.enemyvar.efor2 -= 2;
                    this.result.Content = "You had Luck and hit extra damage,dice roll:" + luckmech + ",your luck:" + Myvar.msor + "Enemy stamina:"+UserControl18.enemyvar.efor2;
                    Myvar.msor--;
                    if (UserControl18.enemyvar.efor2 < 1) this.result2.Content = "You Won the 2nd combat";
                }
                else
                {
                    this.result.Content = "You had no luck,dice roll:" + luckmech + ",your luck:" + Myvar.msor + "Enemy stamina:"+UserControl18.enemyvar.efor2;
                    Myvar.msor--;
                }
            }
            else if (lastround.Contains("LOSE"))
            {
                if (luckmech <= Myvar.msor)
                {
                    // After a lost round, luck gives back 1 of the 2 stamina just lost; an unlucky
                    // roll leaves the loss unchanged.
                    Myvar.mfor++;
                    this.result.Content = "You had luck and have been hit with less damage,dice roll:" + luckmech + ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                    Myvar.msor--;
                }
                else
                {
                    this.result.Content = "You had no luck, and have been hit with normal damage,dice roll:" + luckmech + ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                    Myvar.msor--;
                }
            }
            else
            {
                this.result.Content = "Cannot roll for luck at this time!";
            }
            // Both boxes are refreshed because this handler can change stamina and luck.
            this.staminabox.Text = Myvar.mfor.ToString();
            this.luckbox.Text = Myvar.msor.ToString();



        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            // Moving on to UserControl25 requires only stamina of at least 1; the enemies' stamina
            // is not checked.
            if (Myvar.mfor < 1) return;
            UserControl25 ucone = new UserControl25();
            ucone.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(ucone);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
