/*
 * Copies the shared Myvar values into its text boxes once, when constructed, and defines no
 * handlers, so it reads that state but never changes it.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl30.xaml
    /// </summary>
    public partial class UserControl30 : UserControl
    {
        public UserControl30()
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
    }
}
