/*
 * Fills the status boxes once, at construction, from the player values held in Myvar; later
 * changes to Myvar show only in a new instance.
 */
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl15.xaml
    /// </summary>
    public partial class UserControl15 : UserControl
    {
     
        public UserControl15()
        {
            InitializeComponent();
            // Each box shows a Myvar value as text; the two item boxes take Myvar's strings
            // unchanged.
            skillbox.Text =Myvar.mper.ToString();
            staminabox.Text =Myvar.mfor.ToString();
            luckbox.Text =Myvar.msor.ToString();
            provbox.Text = Myvar.mprov.ToString();
            goldbox.Text = Myvar.mouro.ToString();
            item1box.Text = Myvar.item1;
            item2box.Text = Myvar.item2;
        }
    }
}
