/*
 * Adds 50 to the player's gold each time this screen is constructed, shows the current Myvar
 * values, and on its button swaps itself for UserControl15 in the parent Grid.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl21.xaml
    /// </summary>
    public partial class UserControl21 : System.Windows.Controls.UserControl
    {///adds 50 gold
        public UserControl21()
        {
            this.InitializeComponent();
            // Not guarded, so reaching this screen twice adds 100. The "ouro" property is then set
            // from the updated total, which goldbox also shows.
            Myvar.mouro = Myvar.mouro + 50;
            Application.Current.Properties["ouro"] = Myvar.mouro;

            this.skillbox.Text = Myvar.mper.ToString();
            this.staminabox.Text = Myvar.mfor.ToString();
            this.luckbox.Text = Myvar.msor.ToString();
            this.provbox.Text = Myvar.mprov.ToString();
            this.goldbox.Text = Myvar.mouro.ToString();
            this.item1box.Text = Myvar.item1;
            this.item2box.Text = Myvar.item2;
        }

private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            UserControl UC = new UserControl15();
            UC.Margin = new Thickness(0, 0, 0, 0);

            (this.Parent as Grid).Children.Add(UC); // add the usercontrol to the parent Grid
            (this.Parent as Grid).Children.Remove(this); // remove this user control
        }
    }
}
