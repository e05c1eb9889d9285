/*
 * Shows a page whose boxes are filled from the shared Myvar fields, and offers two buttons that
 * each swap this control for another page in the same parent Grid. The page itself only reads
 * Myvar, but the first button builds UserControl5, whose constructor takes one from Myvar.msor.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl49.xaml
    /// </summary>
    public partial class UserControl49 : UserControl
    {
        public UserControl49()
        {
            InitializeComponent();
            // The values are copied into the boxes once, when the page is built, so later changes
            // to Myvar show only on a newly built page.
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
            // The parent must be a Grid. The new page is added before this one is removed, because
            // this.Parent is null after removal and the cast would fail.
            UserControl5 uc1 = new UserControl5();
            uc1.Margin = new Thickness(0, 0, 0, 0);
            ((Grid)this.Parent).Children.Add(uc1);
            ((Grid)this.Parent).Children.Remove(this);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            UserControl23 uc1 = new UserControl23();
            uc1.Margin = new Thickness(0, 0, 0, 0);
            ((Grid)this.Parent).Children.Add(uc1);
            ((Grid)this.Parent).Children.Remove(this);
        }
    }
}
