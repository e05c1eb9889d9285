/*
 * Holds the game's shared stats as static fields, which are initialized once from
 * Application.Current.Properties on first use.
 */
using System;
using System.Windows;

namespace WpfApplication3
{
    ///<summary>
    ///used so the stats can be changed anywhere
    ///</summary>
    public static class Myvar
    {
       /// <summary>
       /// The keys forca, pericia, sorte, ouro, provisoes, item1 and item2 must already be set
       /// before Myvar is first touched, because these initializers read them at that moment.
       /// </summary>
       public static string forca = System.Windows.Application.Current.Properties["forca"].ToString();
       public static string pericia = System.Windows.Application.Current.Properties["pericia"].ToString();
       public static string sorte = System.Windows.Application.Current.Properties["sorte"].ToString();
       public static string ouro = System.Windows.Application.Current.Properties["ouro"].ToString();
       public static string provisoes = System.Windows.Application.Current.Properties["provisoes"].ToString();
       public static string item1 = System.Windows.Application.Current.Properties["item1"].ToString();
       public static string item2 = System.Windows.Application.Current.Properties["item2"].ToString();

        /// <summary>
        /// These are declared after the strings, so the strings already hold text when parsed; text
        /// that is not an integer makes type initialization fail.
        /// </summary>
        public static int mfor = System.Int32.Parse(forca);
        public static int mper = System.Int32.Parse(pericia);
        public static int msor = System.Int32.Parse(sorte);
        public static int mouro = System.Int32.Parse(ouro);
        public static int mprov = System.Int32.Parse(provisoes);
    }

}
