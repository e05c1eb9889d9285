/*
 * Shows the shared Myvar values when built and changes none of them; its single button replaces it
 * in the parent Grid with UserControl50.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    public partial class UserControl27 : UserControl
    {
        public UserControl27()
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
            // The new control goes in before this one is removed, because once removed Parent is
            // null and the second cast yields null.
            UserControl50 uc = new UserControl50();
            uc.Margin = new Thickness(0, 0, 0, 0);
            (Parent as Grid).Children.Add(uc);
            (Parent as Grid).Children.Remove(this);
        }
    }
}
