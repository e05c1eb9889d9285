/*
 * Shows the shared values and moves on to UserControl31. It also lets one mprov be traded for 4
 * mfor as often as mprov allows.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl9.xaml
    /// </summary>
    public partial class UserControl9 : UserControl
    {

        public UserControl9()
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
            // The parent must be a Grid. The new page is added before this one is removed, since
            // this.Parent is null after removal.
            UserControl31 uc1 = new UserControl31();
            uc1.Margin = new Thickness(0, 0, 0, 0);
            ((Grid)this.Parent).Children.Add(uc1);
            ((Grid)this.Parent).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // The guard keeps mprov from going below zero. For example, mprov 1 and mfor 6 become
            // 0 and 10, and a further click does nothing.
            if (Myvar.mprov > 0)
            {
                Myvar.mfor += 4;
                Myvar.mprov -= 1;
                this.staminabox.Text = Myvar.mfor.ToString();
                this.provbox.Text = Myvar.mprov.ToString();

            }
        }
    }
}
