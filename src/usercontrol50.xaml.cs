/*
 * Fills its boxes from the shared Myvar fields when it is constructed. It has no handlers, so its
 * code changes no values and opens no other page.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl50.xaml
    /// </summary>
    public partial class UserControl50 : UserControl
    {
        public UserControl50()
        {
            InitializeComponent();
            // Numbers are turned into text with ToString. item1 and item2 are already strings and
            // go into their boxes directly.
            this.skillbox.Text = Myvar.mper.ToString();
            this.staminabox.Text = Myvar.mfor.ToString();
            this.luckbox.Text = Myvar.msor.ToString();
            this.provbox.Text = Myvar.mprov.ToString();
            this.goldbox.Text = Myvar.mouro.ToString();
            this.item1box.Text = Myvar.item1;
            this.item2box.Text = Myvar.item2;
        }
    }
}
