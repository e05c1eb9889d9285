/*
 * Builds a page that first takes one from Myvar.msor and five from Myvar.mouro, copies msor into
 * Myvar.sorte as text, then shows the shared Myvar values in its boxes; its button swaps it for
 * UserControl44 in the parent Grid.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl38.xaml
    /// </summary>
    public partial class UserControl38 : UserControl
    {
        public UserControl38()
        {
            InitializeComponent();
            // These changes run on every construction and come before the boxes are filled, so the
            // boxes show the reduced values, e.g. mouro 12 shows as 7.
            Myvar.msor--;
            Myvar.sorte = Myvar.msor.ToString();
            Myvar.mouro = Myvar.mouro - 5;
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
            UserControl44 page = new UserControl44();
            page.Margin = new Thickness(0, 0, 0, 0);
            (this.Parent as Grid).Children.Add(page);
            (this.Parent as Grid).Children.Remove(this);
        }
    }
}
