using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl8.xaml
    /// </summary>
    public partial class UserControl8 : UserControl
    {
        public static class enemyvar
        {
            /// <summary>
            /// These strings must stay above the parse lines, because static initializers run in
            /// text order.
            /// </summary>
            public static string forca = "11";
            public static string pericia = "10";
            public static int efor = int.Parse(forca);
            public static int eper = int.Parse(pericia);
        }
        public UserControl8()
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
            // The enemy is beaten when its stamina falls below 4, not below 1. Starting from 11,
            // that takes four won rounds: 11, 9, 7, 5, 3. Once either side is finished, clicks do
            // nothing.
            if (enemyvar.efor < 4 || Myvar.mfor < 1) return;
            Random roll = new Random();
            int dice1 = roll.Next(2, 13);
            int dice2 = roll.Next(2, 13);
            int enemysum = dice1 + (enemyvar.eper);
            // Each side adds a roll of 2 to 12 to its skill value. The higher sum deals 2 stamina
            // damage, and equal sums deal none. For example, mper 11 with a roll of 6 gives 17,
            // which beats eper 10 with a roll of 5 giving 15.
            int mysum = dice2 + Myvar.mper;
            if (enemysum < mysum)
            {
                enemyvar.efor -= 2;
                result.Content = "WIN this round,Me:skill" + Myvar.mper + "+dice roll:" + dice2 + "=" + mysum + " Enemy:skill" + enemyvar.eper + "+dice roll:" + dice1 + "=" + enemysum + ",Enemy stamina:" + enemyvar.efor;

            }
            else if (enemysum == mysum)
            {
                result.Content = "TIE";
            }
            else if (enemysum > mysum)
            {
                Myvar.mfor -= 2;
                result.Content = "LOSE this round,Me:skill" + Myvar.mper + "+dice roll:" + dice2 + "=" + mysum + " Enemy:skill" + enemyvar.eper + "+dice roll:" + dice1 + "=" + enemysum + ",My stamina:" + Myvar.mfor;

            }
            // Only staminabox is redrawn. Enemy stamina appears only in the result text.
            this.staminabox.Text = Myvar.mfor.ToString();
            if (enemyvar.efor < 4)
            {
                result2.Content = "You Win the Fight";
            }
            else if (Myvar.mfor < 1)
            {
                result2.Content = "You Died!";
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // The luck test passes when a roll of 2 to 12 is at most Myvar.msor. With msor at 9, a
            // roll of 7 passes. msor is reduced by one whether the test passes or fails.
            Random roll = new Random();
            int me = roll.Next(2, 13);
            // None of the luck messages contain "WIN" or "LOSE", and Contains is case-sensitive.
            // After one luck test, the next click therefore falls to the last branch until another
            // round is fought, and that branch costs no luck.
            string lastround = result.Content.ToString();

            {
                if (lastround.Contains("WIN"))
                {
                    if (me <= Myvar.msor)
                    {
                        // A lucky win deals 2 extra, for 4 damage in total that round, and can end
                        // the fight.
                        enemyvar.efor -= 2;
                        result.Content = "You had Luck and hit extra damage,dice roll:" + me + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor;
                        Myvar.msor -= 1;
                        if (enemyvar.efor < 4) this.result2.Content = "You Win the Fight";
                    }
                    else
                    {
                        result.Content = "You had no luck,dice roll:" + me + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor;
                        Myvar.msor -= 1;
                    }
                }
                else if (lastround.Contains("LOSE"))
                {
                    if (me <= Myvar.msor)
                    {
                        // A lucky loss gives back 1 of the 2 stamina lost, so the round costs 1
                        // stamina in all.
                        Myvar.mfor += 1;
                        result.Content = "You had luck and have been hit with less damage,dice roll:" + me + ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                        Myvar.msor -= 1;
                    }
                    else
                    {
                        result.Content = "You had no luck, and have been hit with normal damage,dice roll:" + me + ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                        Myvar.msor -= 1;
                    }
                }
                else
                {
                    result.Content = "Cannot roll for luck at this time!";
                }
            }
            this.staminabox.Text = Myvar.mfor.ToString();
            this.luckbox.Text = Myvar.msor.ToString();

        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // Moving on needs at least 15 mouro and mfor of at least 1. The fight does not have to
            // be over.
            if (Myvar.mouro < 15 || Myvar.mfor < 1) return;
            Myvar.mouro -= 15;
            UserControl46 uc1 = new UserControl46();
            uc1.Margin = new Thickness(0, 0, 0, 0);
            ((Grid)this.Parent).Children.Add(uc1);
            ((Grid)this.Parent).Children.Remove(this);
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            if (Myvar.mfor < 1) return;
            UserControl47 uc1 = new UserControl47();
            uc1.Margin = new Thickness(0, 0, 0, 0);
            ((Grid)this.Parent).Children.Add(uc1);
            ((Grid)this.Parent).Children.Remove(this);
        }
    }
}
