/*
 * Runs three separate dice fights and a luck roll, using player stats in Myvar and enemy stats in
 * the nested enemyvar class. Each fight button draws one number for each side, adds skill, and
 * takes two stamina from whoever scored lower; its result text starts with a marker naming the
 * enemy, or with LOSE. The luck button reads that text back from the result label to choose its
 * target, so it only acts right after a won or lost round. A last button moves on to UserControl6
 * while the player still has stamina.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl41.xaml
    /// </summary>
    public partial class UserControl41 : UserControl
    {
        
        /// <summary>
        /// Being static, these values outlive any one page, so enemy stamina lost here stays lost
        /// if UserControl41 is built again. Initializers run in textual order, so each string must
        /// stay above the int parsed from it; otherwise Parse gets null and the type fails to
        /// initialize.
        /// </summary>
        public static class enemyvar
        {
            public static string forca1 = "7";
            public static string pericia1 = "7";

            /// <summary>
            /// Int32.Parse turns "7" into 7; the efor values are the stamina counters the handlers
            /// lower by 2, while the eper values stay fixed.
            /// </summary>
            public static int efor1 = Int32.Parse(forca1);
            public static int eper1 = Int32.Parse(pericia1);

            public static string forca2 = "4";
            public static string pericia2 = "5";

            public static int efor2 = Int32.Parse(forca2);
            public static int eper2 = Int32.Parse(pericia2);

            public static string forca3 = "6";
            public static string pericia3 = "8";

            public static int efor3 = Int32.Parse(forca3);
            public static int eper3 = Int32.Parse(pericia3);
        }
        
        /// <summary>
        /// Fills the boxes from Myvar; later only staminabox and luckbox are refreshed, since only
        /// mfor and msor change on this page.
        /// </summary>
        public UserControl41()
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

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Once either side's stamina is below 1 the round is refused, which ends this fight;
            // the player check also blocks the other two fights after a loss.
            if (enemyvar.efor1 < 1 || Myvar.mfor < 1) return;
            Random rnd = new Random();
            // Next(2, 13) excludes its upper bound, giving one evenly spread value from 2 to 12,
            // not the sum of two dice.
            int eroll1 = rnd.Next(2, 13);
            int myroll1 = rnd.Next(2, 13);

            // Example: eper1 is 7 and a roll of 5 gives 12; with Myvar.mper at 9 and a roll of 6
            // the player scores 15 and wins the round.
            int escore = eroll1 + enemyvar.eper1;
            int myscore = myroll1 + Myvar.mper;

            if (escore < myscore)
            {
                // Stamina is lowered before the message is built so the text shows the new value,
                // e.g. 7 becomes 5.
                enemyvar.efor1 = enemyvar.efor1 - 2;
                // The leading ! marks a win over the first enemy; Button_Click_3 searches for
                // "!WIN", so this marker must stay distinct from | and #.
                result.Content = "!WIN this round,Me:skill" + Myvar.mper.ToString() + "+dice roll:"
                    + myroll1.ToString() + "=" + myscore.ToString() +
                    " Enemy:skill" + enemyvar.eper1.ToString() +
                    "+dice roll:" + eroll1.ToString() + "=" + escore.ToString() + ",Enemy stamina:" + enemyvar.efor1.ToString();
            }
            else if (escore == myscore)
            {
                // A tie changes no stamina, and since TIE holds neither a marker nor LOSE, the
                // luck button refuses to roll after it.
                result.Content = "TIE";
            }
            else
            {
                Myvar.mfor = Myvar.mfor - 2;
                // The text must contain LOSE for the luck button to offer reduced damage.
                result.Content = "LOSE this round,Me:skill" + Myvar.mper.ToString() + "+dice roll:"
                    + myroll1.ToString() + "=" + myscore.ToString() +
                     " Enemy:skill" + enemyvar.eper1.ToString() +
                    "+dice roll:" + eroll1.ToString() + "=" + escore.ToString() + ",My stamina:" + Myvar.mfor.ToString();
            }

            // Only the player's stamina has a box; the enemy's stamina appears only in the result
            // text.
            staminabox.Text = Myvar.mfor.ToString();
            if (enemyvar.efor1 < 1)
            {
                result2.Content = "You Won the 1st combat";
            }
            else if (Myvar.mfor < 1)
            {
                result2.Content = "You Died!";
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Same rules as the first fight but with the second enemy's stats; the | marker below
            // ties a later luck roll to efor2.
            if (enemyvar.efor2 < 1 || Myvar.mfor < 1) return;
            Random rnd = new Random();
            int eroll1 = rnd.Next(2, 13);
            int myroll1 = rnd.Next(2, 13);

            int escore = eroll1 + enemyvar.eper2;
            int myscore = myroll1 + Myvar.mper;

            if (escore < myscore)
            {
                enemyvar.efor2 = enemyvar.efor2 - 2;
                result.Content = "|WIN this round,Me:skill" + Myvar.mper.ToString() + "+dice roll:"
                    + myroll1.ToString() + "=" + myscore.ToString() +
                     " Enemy:skill" + enemyvar.eper2.ToString() +
                    "+dice roll:" + eroll1.ToString() + "=" + escore.ToString() + ",Enemy stamina:" + enemyvar.efor2.ToString();
            }
            else if (escore == myscore)
            {
                result.Content = "TIE";
            }
            else
            {
                Myvar.mfor = Myvar.mfor - 2;
                result.Content = "LOSE this round,Me:skill" + Myvar.mper.ToString() + "+dice roll:"
                    + myroll1.ToString() + "=" + myscore.ToString() +
                     " Enemy:skill" + enemyvar.eper2.ToString() +
                    "+dice roll:" + eroll1.ToString() + "=" + escore.ToString() + ",My stamina:" + Myvar.mfor.ToString();
            }
            staminabox.Text = Myvar.mfor.ToString();
            if (enemyvar.efor2 < 1)
            {
                result2.Content = "You Won the 2nd combat";
            }
            else if (Myvar.mfor < 1)
            {
                result2.Content = "You Lost the Fight";
            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (enemyvar.efor3 < 1 || Myvar.mfor < 1) return;
            Random rnd = new Random();
            int eroll1 = rnd.Next(2, 13);
            int myroll1 = rnd.Next(2, 13);

            int escore = eroll1 + enemyvar.eper3;
            int myscore = myroll1 + Myvar.mper;

            if (escore < myscore)
            {
                enemyvar.efor3 = enemyvar.efor3 - 2;
                result.Content = "#WIN this round,Me:skill" + Myvar.mper.ToString() + "+dice roll:"
                    + myroll1.ToString() + "=" + myscore.ToString() +
                     " Enemy:skill" + enemyvar.eper3.ToString() +
                    "+dice roll:" + eroll1.ToString() + "=" + escore.ToString() + ",Enemy stamina:" + enemyvar.efor3.ToString();
            }
            else if (escore == myscore)
            {
                result.Content = "TIE";
            }
            else
            {
                Myvar.mfor = Myvar.mfor - 2;
                result.Content = "LOSE this round,Me:skill" + Myvar.mper.ToString() + "+dice roll:"
                    + myroll1.ToString() + "=" + myscore.ToString() +
                     " Enemy:skill" + enemyvar.eper3.ToString() +
                    "+dice roll:" + eroll1.ToString() + "=" + escore.ToString() + ",My stamina:" + Myvar.mfor.ToString();
            }
            staminabox.Text = Myvar.mfor.ToString();
            if (enemyvar.efor3 < 1)
            {
                result2.Content = "You Won the 3rd combat";
            }
            else if (Myvar.mfor < 1)
            {
                result2.Content = "You Lost the Fight";
            }
        }

        
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            // The luck test passes when the roll is at most Myvar.msor: with msor 9, a roll of 7
            // succeeds and a roll of 10 fails.
            Random rnd = new Random();
            int myroll1 = rnd.Next(2, 13);

            // The label must already hold content, since ToString is called on it. Every outcome
            // below overwrites the text with one that has no marker and no LOSE, so a second click
            // in the same round falls through to the final else.
            string lastround = result.Content.ToString();
            if (lastround.Contains("!WIN"))
            {
                if (myroll1 <= Myvar.msor)
                {
                    enemyvar.efor1 = enemyvar.efor1 - 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + myroll1.ToString() + ",your luck:" + Myvar.msor.ToString() + "Enemy stamina:"
                        + enemyvar.efor1.ToString();
                    // msor drops by one whether the test passes or fails, and only after the
                    // message is built, so the text shows the luck value the roll was tested
                    // against.
                    --Myvar.msor;
                    // Extra damage can end the fight, so the win message is checked again here.
                    if (enemyvar.efor1 < 1) result2.Content = "You Won the 1st combat";
                }
                else
                {
                    result.Content = "You had no luck,dice roll:" + myroll1.ToString() + ",your luck:" + Myvar.msor.ToString() + "Enemy stamina:"
                        + enemyvar.efor1.ToString();
                    --Myvar.msor;
                }
            }
            else if (lastround.Contains("|WIN"))
            {
                if (myroll1 <= Myvar.msor)
                {
                    enemyvar.efor2 = enemyvar.efor2 - 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + myroll1.ToString() + ",your luck:" + Myvar.msor.ToString() + "Enemy stamina:"
                        + enemyvar.efor2.ToString();
                    --Myvar.msor;
                    if (enemyvar.efor2 < 1) result2.Content = "You Won the 2nd combat";
                }
                else
                {
                    result.Content = "You had no luck,dice roll:" + myroll1.ToString() + ",your luck:" + Myvar.msor.ToString() + "Enemy stamina:"
                        + enemyvar.efor2.ToString();
                    --Myvar.msor;
                }
            }
            else if (lastround.Contains("#WIN"))
            {
                if (myroll1 <= Myvar.msor)
                {
                    enemyvar.efor3 = enemyvar.efor3 - 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + myroll1.ToString() + ",your luck:" + Myvar.msor.ToString() + "Enemy stamina:"
                        + enemyvar.efor3.ToString();
                    --Myvar.msor;
                    if (enemyvar.efor3 < 1) result2.Content = "You Won the 3rd combat";
                }
                else
                {
                    result.Content = "You had no luck,dice roll:" + myroll1.ToString() + ",your luck:" + Myvar.msor.ToString() + "Enemy stamina:"
                        + enemyvar.efor3.ToString();
                    --Myvar.msor;
                }
            }
            else if (lastround.Contains("LOSE"))
            {
                if (myroll1 <= Myvar.msor)
                {
                    // After a lost round took 2 stamina, a lucky roll gives 1 back, so the round
                    // costs 1 net: 10 falls to 8 and returns to 9.
                    ++Myvar.mfor;
                    result.Content = "You had luck and have been hit with less damage,dice roll:" + myroll1.ToString() + ",your luck:" + Myvar.msor.ToString() + ",my stamina:" + Myvar.mfor;
                    --Myvar.msor;
                }
                else
                {
                    result.Content = "You had no luck, and have been hit with normal damage,dice roll:" + myroll1.ToString() + ",your luck:" + Myvar.msor.ToString() + ",my stamina:" + Myvar.mfor;
                    --Myvar.msor;
                }
            }
            else
            {
                result.Content = "Cannot roll for luck at this time!";
            }
            // Both boxes are refreshed because the LOSE branch may change mfor and any branch that
            // tests luck lowers msor.
            staminabox.Text = Myvar.mfor.ToString();
            luckbox.Text = Myvar.msor.ToString();
        }

        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            // Only the player's stamina is checked before moving on.
            if (Myvar.mfor < 1) return;
            // As elsewhere, the new page goes into the parent Grid before this one leaves it,
            // while this.Parent is still set.
            UserControl6 page = new UserControl6();
            page.Margin = new Thickness(0,0,0,0);
            (this.Parent as Grid).Children.Add(page);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
