/*
 * Runs a three-enemy dice combat screen. Three buttons each play one round against one enemy, a
 * fourth tests luck on the latest round, and a fifth moves on to the next screen. Enemy values are
 * static fields of enemyvar and player values are static fields of Myvar, so both outlive this
 * control and carry over to new instances. A round handler writes its outcome into result and tags
 * a player win with a leading "!", "|" or "#" for enemy 1, 2 or 3. The luck handler reads that tag
 * back to decide whom to adjust.
 */
namespace WpfApplication3 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for UserControl19.xaml
    /// </summary>
    public partial class UserControl19 : System.Windows.Controls.UserControl
    {

        /// <summary>
        /// Static, so these are initialized once on first use and then lowered in place by the
        /// handlers; later instances of this control see the lowered values unless something
        /// reassigns them.
        /// </summary>
        public static class enemyvar // adds new var to combat section
        {
            public static string forca1 = "6";
            public static string pericia1 = "7";

            /// <summary>
            /// Parsed during static initialization, so forca1 "6" gives efor1 6. The handlers read
            /// and change only the int fields.
            /// </summary>
            public static int efor1 = Int32.Parse(forca1);
            public static int eper1 = Int32.Parse(pericia1);

            public static string forca2 = "8";
            public static string pericia2 = "6";

            public static int efor2 = Int32.Parse(forca2);
            public static int eper2 = Int32.Parse(pericia2);

            public static string forca3 = "7";
            public static string pericia3 = "6";

            public static int efor3 = Int32.Parse(forca3);
            public static int eper3 = Int32.Parse(pericia3);
        }

        /// <summary>
        /// Fills the stat boxes from Myvar once. After that, the handlers refresh only staminabox
        /// and luckbox.
        /// </summary>
        public UserControl19()
        {
            this.InitializeComponent();
            this.skillbox.Text = Myvar.mper.ToString();
            this.staminabox.Text = Myvar.mfor.ToString();
            this.luckbox.Text = Myvar.msor.ToString();
            this.provbox.Text = Myvar.mprov.ToString();
            this.goldbox.Text = Myvar.mouro.ToString();
            this.item1box.Text = Myvar.item1;
            this.item2box.Text = Myvar.item2;

        }
        /// <summary>
        /// Plays one round against enemy 1. Each side rolls and adds its skill (eper1 against
        /// Myvar.mper), the higher total takes 2 from the other's stamina, and equal totals change
        /// nothing.
        /// </summary>
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Once either side is at 0 or below, clicks do nothing and leave result as it was.
            if (enemyvar.efor1 < 1 || Myvar.mfor < 1) return;
            Random rnd = new Random();
            // Next's upper bound is exclusive, so 13 yields at most 12. dice1 is the enemy's roll
            // and dice2 the player's.
            int dice1 = rnd.Next(2, 13); // creates a number between 2 and 12 
            int dice2 = rnd.Next(2, 13); // creates a number between 2 and 12 

            // Example: an enemy roll of 5 plus eper1 7 gives bper 12. With Myvar.mper 9 and a roll
            // of 4, aper is 13, so the player wins and efor1 drops from 6 to 4.
            int bper = dice1 + enemyvar.eper1; // adds the enemy varialble to the dice
            int aper = dice2 + Myvar.mper; // adds the player varialble to the dice

            if (bper < aper) // player wins
            {
                enemyvar.efor1 = enemyvar.efor1 - 2;
                // The leading "!" marks a win over enemy 1. Button_Click_3 searches for "!WIN", so
                // this tag must stay distinct from "|" and "#".
                result.Content = "!WIN this round,Me:skill" + Myvar.mper + 
                    "+dice roll:" + dice2 + "=" + aper + " Enemy:skill" + 
                    enemyvar.eper1 + "+dice roll:" + dice1 + "=" + bper + ",Enemy stamina:" + enemyvar.efor1;
            }

            else if (bper == aper) // a draw
            {
                // "TIE" holds no tag the luck handler looks for, so a luck roll after a draw only
                // reports that it cannot be used.
                result.Content = "TIE";
            }

            else // enemy wins
            {

                // The "LOSE" text written below lets Button_Click_3 offer a 1-point stamina
                // refund.
                Myvar.mfor = Myvar.mfor - 2;
                result.Content = "LOSE this round,Me:skill" + Myvar.mper + "+dice roll:" + dice2 + "=" + aper +
                    " Enemy:skill" + enemyvar.eper1 + "+dice roll:" + dice1 + "=" + bper + ",My stamina:" + Myvar.mfor;
            }
            this.staminabox.Text = Myvar.mfor.ToString();

            // result2 is set only when a side falls below 1; otherwise it keeps its earlier
            // message.
            if (enemyvar.efor1 < 1)
            {// enemy is out of stamina
                result2.Content = "You Won the 1st combat";
                return;
            }
            else if (Myvar.mfor < 1)
            {// player is out of stamina
                result2.Content = "You Died!";
                return;
            }
        }

        /// <summary>
        /// Same round logic against enemy 2, using eper2 and efor2, with a win tagged "|". It runs
        /// whether or not enemy 1 has been beaten.
        /// </summary>
        private void Button_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {
            if (enemyvar.efor2 < 1 || Myvar.mfor < 1) return;
            Random rnd = new Random();
            int dice1 = rnd.Next(2, 13); // creates a number between 2 and 12 
            int dice2 = rnd.Next(2, 13); // creates a number between 2 and 12 

            int bper = dice1 + enemyvar.eper2; // adds the enemy varialble to the dice
            int aper = dice2 + Myvar.mper; // adds the player varialble to the dice

            if (bper < aper) // player wins
            {
                enemyvar.efor2 = enemyvar.efor2 - 2;
                result.Content = "|WIN this round,Me:skill" + Myvar.mper +
                    "+dice roll:" + dice2 + "=" + aper + " Enemy:skill" +
                    enemyvar.eper2 + "+dice roll:" + dice1 + "=" + bper + ",Enemy stamina:" + enemyvar.efor2;
            }

            else if (bper == aper) // a draw
            {
                result.Content = "TIE";
            }

            else // enemy wins
            {

                Myvar.mfor = Myvar.mfor - 2;
                result.Content = "LOSE this round,Me:skill" + Myvar.mper + "+dice roll:" + dice2 + "=" + aper +
                    " Enemy:skill" + enemyvar.eper2 + "+dice roll:" + dice1 + "=" + bper + ",My stamina:" + Myvar.mfor;
            }
            this.staminabox.Text = Myvar.mfor.ToString();

            if (enemyvar.efor2 < 1)
            {// enemy is out of stamina
                result2.Content = "You Won the 2nd combat";
                return;
            }
            else if (Myvar.mfor < 1)
            {
                result2.Content = "You Lost the Fight";
                return;
            }
        }

        /// <summary>
        /// Round against enemy 3 using eper3 and efor3; a win is tagged "#".
        /// </summary>
        private void Button_Click_2(object sender, System.Windows.RoutedEventArgs e)
        {
            if (enemyvar.efor3 < 1 || Myvar.mfor < 1) return;
            Random rnd = new Random();
            int dice1 = rnd.Next(2, 13); // creates a number between 2 and 12 
            int dice2 = rnd.Next(2, 13); // creates a number between 2 and 12

            int bper = dice1 + enemyvar.eper3; // adds the enemy varialble to the dice
            int aper = dice2 + Myvar.mper; // adds the player varialble to the dice

            if (bper < aper) // player wins
            {
                enemyvar.efor3 = enemyvar.efor3 - 2;
                result.Content = "#WIN this round,Me:skill" + Myvar.mper + 
                    "+dice roll:" + dice2 + "=" + aper + " Enemy:skill" + 
                    enemyvar.eper3 + "+dice roll:" + dice1 + "=" + bper + ",Enemy stamina:" + enemyvar.efor3;
            }

            else if (bper == aper) // a draw
            {
                result.Content = "TIE";
            }

            else // enemy wins
            {

                Myvar.mfor = Myvar.mfor - 2;
                result.Content = "LOSE this round,Me:skill" + Myvar.mper + "+dice roll:" + dice2 + "=" + aper +
                    " Enemy:skill" + enemyvar.eper3 + "+dice roll:" + dice1 + "=" + bper + ",My stamina:" + Myvar.mfor;
            }
            this.staminabox.Text = Myvar.mfor.ToString();

            if (enemyvar.efor3 < 1)
            {// enemy is out of stamina
                result2.Content = "You Won the 3rd combat";
                return;
            }
            else if (Myvar.mfor < 1)
            {
                result2.Content = "You Lost the Fight";
                return;
            }
        }

        /// <summary>
        /// Tests luck on the last round shown in result. A roll at or below Myvar.msor succeeds,
        /// and Myvar.msor drops by 1 either way.
        /// </summary>
        private void Button_Click_3(object sender, System.Windows.RoutedEventArgs e)
        {
            // checks to see if last combat won
            Random rnd = new Random();
            int dice1 = rnd.Next(2, 13); // creates a number between 2 and 12 

            // Every branch below overwrites result with untagged text, so luck can be tried at
            // most once per round.
            String word = result.Content.ToString();
            if (word.Contains("!WIN"))
            {// if won the last combat

                // Example: with Myvar.msor 9, a roll of 7 succeeds, efor1 loses 2 more and
                // Myvar.msor becomes 8. A roll of 10 fails but still lowers it to 8.
                if (dice1 <= Myvar.msor)
                {
                    enemyvar.efor1 = enemyvar.efor1 - 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + dice1
                    + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor1;
                    Myvar.msor--;
                    // A lucky hit can finish enemy 1 without another round, so the victory line is
                    // set here too.
                    if (enemyvar.efor1 < 1) result2.Content = "You Won the 1st combat";
                    this.luckbox.Text = Myvar.msor.ToString();
                    return;
                }

                if (dice1 > Myvar.msor)
                {
                    result.Content = "You had no luck,dice roll:" + dice1
                    + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor1;
                    Myvar.msor--;
                    this.luckbox.Text = Myvar.msor.ToString();
                    return;
                }
            }

        else if (word.Contains("|WIN"))
            {// if won the last combat

                if (dice1 <= Myvar.msor)
                {
                    enemyvar.efor2 = enemyvar.efor2 - 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + dice1
                    + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor2;
                    Myvar.msor--;
                    if (enemyvar.efor2 < 1) result2.Content = "You Won the 2nd combat";
                    this.luckbox.Text = Myvar.msor.ToString();
                    return;
                }

                if (dice1 > Myvar.msor)
                {
                    result.Content = "You had no luck,dice roll:" + dice1
                    + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor2;
                    Myvar.msor--;
                    this.luckbox.Text = Myvar.msor.ToString();
                    return;
                }
            }

        else if (word.Contains("#WIN"))
            {// if won the last combat

                if (dice1 <= Myvar.msor)
                {
                    enemyvar.efor3 = enemyvar.efor3 - 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + dice1
                    + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor3;
                    Myvar.msor--;
                    if (enemyvar.efor3 < 1) result2.Content = "You Won the 3rd combat";
                    this.luckbox.Text = Myvar.msor.ToString();
                    return;
                }

                if (dice1 > Myvar.msor)
                {
                    result.Content = "You had no luck,dice roll:" + dice1
                    + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor3; 
                    Myvar.msor--;
                    this.luckbox.Text = Myvar.msor.ToString();
                    return;
                }
            }

        else if (word.Contains("LOSE"))
            {// if lost the last combat

                // After a lost round, success restores 1 of the 2 stamina lost, so that round
                // costs only 1 overall.
                if (dice1 <= Myvar.msor)
                {
                    Myvar.mfor = Myvar.mfor + 1;
                    result.Content = "You had luck and have been hit with less damage,dice roll:" + dice1
                    + ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                    Myvar.msor--;
                    this.staminabox.Text = Myvar.mfor.ToString();
                    this.luckbox.Text = Myvar.msor.ToString();
                    return;
                }

                if (dice1 > Myvar.msor)
                {
                    result.Content = "You had no luck, and have been hit with normal damage,dice roll:" + dice1
                    + ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                    Myvar.msor--;
                    this.luckbox.Text = Myvar.msor.ToString();
                    return;
                }
            }


        // Reached when result holds no tag, such as before any round, after a tie or after a
        // previous luck roll.
        result.Content = "Cannot roll for luck at this time!";

        }

        /// <summary>
        /// Leaves for UserControl29 only while Myvar.mfor is at least 1. No enemy's stamina is
        /// checked.
        /// </summary>
        private void Button_Click_4(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Myvar.mfor < 1) return;

            UserControl UC = new UserControl29();
            // The parent must be a Grid. Adding the new control before removing this one keeps
            // this.Parent set for the second cast.
            UC.Margin = new Thickness(0, 0, 0, 0);

            (this.Parent as Grid).Children.Add(UC); // add the usercontrol to the parent Grid
            (this.Parent as Grid).Children.Remove(this); // remove this user control

        }

    }
}
