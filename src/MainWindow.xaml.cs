using System;
using System.Windows;

namespace WpfApplication3
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            about a = new about();
            // Replacing Content swaps out this window's whole UI instead of opening a new window.
            this.Content = a;
        }

        private void startbtn_Click(object sender, RoutedEventArgs e)
        {
            Random random = new Random();
            int pericia;
            int forca;
            int sorte;
            // Next's upper bound is exclusive, so this is one six-sided die plus 6, giving 7 to
            // 12; sorte below uses the same range.
            pericia = random.Next(1, 7) + 6;
            // A 2..12 roll plus 12 gives 14 to 24, with every total equally likely, unlike the sum
            // of two dice.
            forca = random.Next(2, 13) + 12;
            sorte = random.Next(1, 7) + 6;
            int ouro = 20;
            int provisoes = 5;
            string item1 = "";
            string item2 = "";

            // Values go in as boxed ints and strings, so readers must cast back to those same
            // types.
            Application.Current.Properties["pericia"] = pericia;   //cria uma variável persistente para a sua pericia de início do jogo
            Application.Current.Properties["forca"] = forca;       //cria uma variável persistente para a sua força de início do jogo
            Application.Current.Properties["sorte"] = sorte;       //cria uma variável persistente para a sua sorte de início do jogo
            Application.Current.Properties["provisoes"] = provisoes;   //cria uma variável persistente para as suas provisões de início do jogo
            Application.Current.Properties["ouro"] = ouro;         //cria uma variável persistente para o seu ouro de início do jogo
            Application.Current.Properties["item1"] = item1;       //cria uma variável persistente para o seu 1º item de início do jogo
            Application.Current.Properties["item2"] = item2;       //cria uma variável persistente para o seu 2º item de início do jogo

            Page1 c = new Page1();
            this.Content = c;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)  //botão de sair
        {
            Application.Current.Shutdown();
        } 

    }
}
