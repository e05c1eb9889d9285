/*
 * Offers a new-game button that restarts the application.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;


namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for about.xaml
    /// </summary>
    public partial class about : System.Windows.Controls.Page
    {
         public about()
        {
            InitializeComponent();
            
        }
         private void Button_Click(object sender, RoutedEventArgs e)
        {
            //NEW GAME
            Process.Start(Application.ResourceAssembly.Location);
            // Shutting down after starting the new process leaves only the new instance, whose
            // Myvar fields are initialized afresh from its own application properties.
            Application.Current.Shutdown();
        }
        
             
        
        

    }
}
