/*
 * Applies a fixed penalty to the player when built, lowering mfor by 6 and mper by 1. It mirrors
 * both into the "forca" and "pericia" application properties and Myvar's string fields, then shows
 * the stats; its button moves on to UserControl11.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl16.xaml
    /// </summary>
    public partial class UserControl16 : UserControl
    {
        public UserControl16()
        {
            InitializeComponent();
            // The penalty runs each time an instance is constructed, and the int, application
            // property and string copies are set together so all three stay equal.
            Myvar.mfor -=6;
            System.Windows.Application.Current.Properties["forca"] = Myvar.mfor;
            Myvar.forca = Myvar.mfor.ToString();
            Myvar.mper -=1;
            System.Windows.Application.Current.Properties["pericia"] = Myvar.mper;
            Myvar.pericia = Myvar.mper.ToString();
            skillbox.Text =Myvar.mper.ToString();
            staminabox.Text =Myvar.mfor.ToString();
            luckbox.Text =Myvar.msor.ToString();
            provbox.Text = Myvar.mprov.ToString();
            goldbox.Text = Myvar.mouro.ToString();
            item1box.Text = Myvar.item1;
            item2box.Text = Myvar.item2;
         
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Add must run before Remove: once this control leaves the Grid its Parent is null, so
            // reversing the two calls would fail on the second cast.
            UserControl11 ucone = new UserControl11();
            ucone.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(ucone);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
