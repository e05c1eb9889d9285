/*
 * Swaps itself out for a UserControl1a in the parent Grid when its button is clicked.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        
        public UserControl1()
        {
            InitializeComponent();
            
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            UserControl control = new UserControl1a();
            // Thickness order is left, top, right, bottom, so the replacement is offset 72 from
            // the top and 10 from the right.
            control.Margin = new Thickness(0, 72, 10, 0);
            (this.Parent as Grid).Children.Add(control);
            (this.Parent as Grid).Children.Remove(this);

        }

        
    }
}
