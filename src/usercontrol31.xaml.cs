/*
 * Runs a dice fight against an enemy whose numbers live in the nested static enemyvar class,
 * alongside the player's values in Myvar. The attack handler rolls for both sides, takes 2 from
 * whoever loses the round and counts rounds in enemyvar.r2. The luck handler reads the text the
 * last attack left in result to decide which way to adjust damage. The third handler moves on to
 * UserControl34 only while Myvar.mfor is at least 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl31.xaml
    /// </summary>
    public partial class UserControl31 : UserControl
    {
        /// <summary>
        /// These members are static, so every UserControl31 instance shares them and they are set
        /// only once. The constructor does not reset them, so efor and r2 keep their values if this
        /// screen is built again.
        /// </summary>
        public static class enemyvar
        {
            public static string forca = "8";
            public static string pericia = "8";

            //Pass them into int
            public static int efor = int.Parse(forca);
            public static int eper = int.Parse(pericia);
            
            //Variable to count the rounds
            public static int r2 = 0; 

        }

        public UserControl31()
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
            if (enemyvar.r2 > 1 || Myvar.mfor < 1) return;
            Random rnd = new Random();

            // Random.Next excludes its upper bound, so each roll is 2 to 12.
            int droll = rnd.Next(2, 13);
            int mroll = rnd.Next(2, 13);
            
            //To calculate the fight
            
            int ftot = droll + enemyvar.eper;
            int mtot = mroll + Myvar.mper;


            // Example: droll 7 gives ftot 15. If Myvar.mper is 10 and mroll is 9, mtot is 19, so
            // the round is won and efor drops from 8 to 6.
            if (ftot < mtot)
            {
                enemyvar.efor -= 2;
                result.Content = "WIN this round,Me:skill" + Myvar.mper + "+dice roll:" + mroll + "=" + mtot +
                    " Enemy:skill" + enemyvar.eper + "+dice roll:" + droll + "=" + ftot + ",Enemy stamina:" + enemyvar.efor;
            }
            else if (ftot == mtot)
            {
                result.Content = "TIE";
            }
            else
            {
                Myvar.mfor -= 2;
                result.Content = "LOSE this round,Me:skill" + Myvar.mper + "+dice roll:" + mroll + "=" + mtot +
                    " Enemy:skill" + enemyvar.eper + "+dice roll:" + droll + "=" + ftot + ",My stamina:" + Myvar.mfor;
            }

            staminabox.Text = Myvar.mfor.ToString();
            //Counts the rounds
            enemyvar.r2++;
            //To Win the fight
            if (enemyvar.r2 > 1)
            {
                result2.Content = "You Win the Fight";

            }
            //To lose the fight
            if (Myvar.mfor < 1)
            {
                result2.Content = "You Died!";

            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Random rnd2 = new Random();
            int droll2 = rnd2.Next(2, 13);
            // The luck roll depends on the words WIN or LOSE in the last result text. A tie, or a
            // second luck roll after result has already been rewritten, therefore falls through to
            // the refusal branch.
            string st = result.Content.ToString();
            //Checar se o ultimo roll foi vitoria ou nao
            if (st.Contains("WIN"))
            {
                //Checar se vc tem sorte
                if (droll2 <= Myvar.msor)
                {
                    //Dando o dano extra pq usou sorte
                    enemyvar.efor -= 2;
                    result.Content = "You had Luck and hit extra damage,dice roll:" + droll2 + ",your luck:" + Myvar.msor+"Enemy stamina:"+ enemyvar.efor;
                    Myvar.msor--;
                }
                else
                {
                    result.Content = "You had no luck,dice roll:" + droll2 + ",your luck:" + Myvar.msor + "Enemy stamina:" + enemyvar.efor;
                    Myvar.msor--;
                }
            }
            else if (st.Contains("LOSE"))
            {
                //Checar se vc tem sorte
                if (droll2 <= Myvar.msor)
                {
                    //Dando saude pq usou sorte
                    Myvar.mfor += 1;
                    result.Content = "You had luck and have been hit with less damage,dice roll:" + droll2 +
                        ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
                    Myvar.msor--;
                }
                else
                {
                    result.Content = "You had no luck, and have been hit with normal damage,dice roll:" + droll2 +
                        ",your luck:" + Myvar.msor + ",my stamina:" + Myvar.mfor;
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


        //Go back-to decision page
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // While Myvar.mfor is below 1, this button leaves the player on this screen.
            if (Myvar.mfor < 1) return;
            UserControl34 uc34 = new UserControl34();
            uc34.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(uc34);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
