/*
 * Runs a dice combat against three enemies whose stamina and skill sit in the nested static
 * enemyvar class, while the player's values come from the shared Myvar fields. Each of the first
 * three buttons plays one round against one enemy, writing the round to result and any decisive
 * outcome to result2. A luck button reads result's text to learn which round it follows and
 * adjusts that round's damage; a last button moves on to UserControl37.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl48.xaml
    /// </summary>
    public partial class UserControl48 : UserControl
    {
        /// <summary>
        /// Static, so enemy stamina persists across instances of UserControl48 for the
        /// application's lifetime: a beaten enemy stays beaten if this control is built again.
        /// Initializers run in textual order, so each string is set before the int.Parse that reads
        /// it.
        /// </summary>
        public static class enemyvar
        {
            public static string forca1 = "7";
            public static string pericia1 = "7";
            public static int efor1 = int.Parse(forca1);
            public static int eper1 = int.Parse(pericia1);
            public static string forca2 = "4";
            public static string pericia2 = "5";
            public static int efor2 = int.Parse(forca2);
            public static int eper2 = int.Parse(pericia2);
            public static string forca3 = "6";
            public static string pericia3 = "8";
            public static int efor3 = int.Parse(forca3);
            public static int eper3 = int.Parse(pericia3);

        }
        public UserControl48()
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
            // A round is refused once either side is below 1 stamina, so clicks after the fight is
            // decided change nothing.
            if (enemyvar.efor1 < 1 || Myvar.mfor < 1) return;
            Random rnd = new Random();
            // Each side rolls 2 to 12 and adds its skill; the higher total takes 2 stamina from
            // the other, and a tie costs nothing. E.g. mper 10 with roll 5 gives 15, enemy skill 7
            // with roll 9 gives 16, so mfor drops by 2.
            int enemyroll = rnd.Next(2, 13);
            int myroll = rnd.Next(2, 13);
            int battlescore1 = enemyroll + enemyvar.eper1;
            int battlescore2 = myroll + Myvar.mper;
            if (battlescore1 < battlescore2)
            {
                // Starting at 7, the first enemy goes 7, 5, 3, 1, -1, so four won rounds beat it
                // unless luck adds damage.
                enemyvar.efor1 = enemyvar.efor1 - 2;
                // The leading '!' tags a win over the first enemy; Button_Click_3 matches '!WIN'
                // to know which stamina to lower again.
                result.Content = "!WIN this round,Me:skill" + Myvar.mper + "+dice roll:" + myroll + "=" + (battlescore2) + " Enemy:skill" + enemyvar.eper1 + "+dice roll:" + enemyroll + "=" + (battlescore1) + ",Enemy stamina:" + enemyvar.efor1;
            }
            else if (battlescore1 == battlescore2)
            {
                result.Content = "TIE";
            }
            else
            {
                Myvar.mfor = Myvar.mfor - 2;
                // Loss text starts with LOSE but names no enemy, so the luck button treats losses
                // to any enemy alike.
                result.Content = "LOSE this round,Me:skill" + Myvar.mper + "+dice roll:" + myroll + "=" + (battlescore2) + " Enemy:skill" + enemyvar.eper1 + "+dice roll:" + enemyroll + "=" + (battlescore1) + ",My stamina:" + Myvar.mfor;
            }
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
        /// <summary>
        /// Same round logic against the second enemy (stamina 4, skill 5); its win text is tagged
        /// '|WIN' for the luck button.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (enemyvar.efor2 < 1 || Myvar.mfor < 1) return;
            Random rnd = new Random();
            int enemyroll = rnd.Next(2, 13);
            int myroll = rnd.Next(2, 13);
            int battlescore1 = enemyroll + enemyvar.eper2;
            int battlescore2 = myroll + Myvar.mper;
            if (battlescore1 < battlescore2)
            {
                enemyvar.efor2 = enemyvar.efor2 - 2;
                result.Content = "|WIN this round,Me:skill" + Myvar.mper + "+dice roll:" + myroll + "=" + (battlescore2) + " Enemy:skill" + enemyvar.eper2 + "+dice roll:" + enemyroll + "=" + (battlescore1) + ",Enemy stamina:" + enemyvar.efor2;
            }
            else if (battlescore1 == battlescore2)
            {
                result.Content = "TIE";
            }
            else
            {
                Myvar.mfor = Myvar.mfor - 2;
                result.Content = "LOSE this round,Me:skill" + Myvar.mper + "+dice roll:" + myroll + "=" + (battlescore2) + " Enemy:skill" + enemyvar.eper2 + "+dice roll:" + enemyroll + "=" + (battlescore1) + ",My stamina:" + Myvar.mfor;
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
        /// <summary>
        /// Same round logic against the third enemy (stamina 6, skill 8), tagged '#WIN'; with equal
        /// rolls the enemy wins whenever mper is below 8.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (enemyvar.efor3 < 1 || Myvar.mfor < 1) return;
            Random rnd = new Random();
            int enemyroll = rnd.Next(2, 13);
            int myroll = rnd.Next(2, 13);
            int battlescore1 = enemyroll + enemyvar.eper3;
            int battlescore2 = myroll + Myvar.mper;
            if (battlescore1 < battlescore2)
            {
                enemyvar.efor3 = enemyvar.efor3 - 2;
                result.Content = "#WIN this round,Me:skill" + Myvar.mper + "+dice roll:" + myroll + "=" + (battlescore2) + " Enemy:skill" + enemyvar.eper3 + "+dice roll:" + enemyroll + "=" + (battlescore1) + ",Enemy stamina:" + enemyvar.efor3;
            }
            else if (battlescore1 == battlescore2)
            {
                result.Content = "TIE";
            }
            else
            {
                Myvar.mfor = Myvar.mfor - 2;
                result.Content = "LOSE this round,Me:skill" + Myvar.mper + "+dice roll:" + myroll + "=" + (battlescore2) + " Enemy:skill" + enemyvar.eper3 + "+dice roll:" + enemyroll + "=" + (battlescore1) + ",My stamina:" + Myvar.mfor;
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
        /// <summary>
        /// Applies a luck test to the round shown in result: a 2-to-12 roll not above msor is
        /// lucky, and msor drops by one either way. None of the texts written here carry a WIN or
        /// LOSE tag, so a second test on the same round falls through to the refusal.
        /// </summary>
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            Random rnd = new Random();
            int myroll = rnd.Next(2, 13);

            // The tag characters keep the three win texts apart, since a plain 'WIN' check would
            // match all of them.
            if (result.Content.ToString().Contains("!WIN"))
            {
                if (myroll <= Myvar.msor)
                {
                    // A lucky win costs the enemy 2 more, e.g. the first enemy drops from 7 to 5
                    // in the round and to 3 here.
                    enemyvar.efor1 = enemyvar.efor1 - 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + myroll + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor1;
                    Myvar.msor--;
                    if (enemyvar.efor1 < 1) result2.Content = "You Won the 1st combat";
                }
                else
                {
                    result.Content = "You had no luck,dice roll:" + myroll + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor1;
                    Myvar.msor--;
                }
            }
            else if (result.Content.ToString().Contains("|WIN"))
            {
                if (myroll <= Myvar.msor)
                {
                    enemyvar.efor2 = enemyvar.efor2 - 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + myroll + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor2;
                    Myvar.msor--;
                    if (enemyvar.efor2 < 1) result2.Content = "You Won the 2nd combat";
                }
                else
                {
                    result.Content = "You had no luck,dice roll:" + myroll + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor2;
                    Myvar.msor--;
                }
            }
            else if (result.Content.ToString().Contains("#WIN"))
            {
                if (myroll <= Myvar.msor)
                {
                    enemyvar.efor3 = enemyvar.efor3 - 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + myroll + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor3;
                    Myvar.msor--;
                    if (enemyvar.efor3 < 1) result2.Content = "You Won the 3rd combat";
                }
                else
                {
                    result.Content = "You had no luck,dice roll:" + myroll + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor3;
                    Myvar.msor--;
                }
            }
            else if (result.Content.ToString().Contains("LOSE"))
            {
                if (myroll <= Myvar.msor)
                {
                    // A lucky loss returns 1 of the 2 stamina lost, e.g. mfor 12 falls to 10 in
                    // the round and rises to 11 here.
                    Myvar.mfor++;
                    result.Content = "You had luck and have been hit with less damage,dice roll:" + myroll + ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                    Myvar.msor--;
                }
                else
                {
                    result.Content = "You had no luck, and have been hit with normal damage,dice roll:" + myroll + ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                    Myvar.msor--;
                }
            }
            else
            {
                // Ties and any text without a tag, such as an earlier luck result, land here and
                // leave msor unchanged.
                result.Content = "Cannot roll for luck at this time!";
            }
            staminabox.Text = Myvar.mfor.ToString();
            luckbox.Text = Myvar.msor.ToString();
        }
        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            // Leaving requires only mfor of at least 1; enemy stamina is not checked. Add precedes
            // Remove because removal clears this.Parent.
            if (Myvar.mfor < 1) return;
            UserControl37 toMove = new UserControl37();

            toMove.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(toMove);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
