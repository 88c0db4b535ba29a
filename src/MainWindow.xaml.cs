namespace PanelBar_Style
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        public MainWindow()
        {
            // Loads MainWindow.xaml, creating LayoutRoot; must run before touching named elements.
            this.InitializeComponent();
        }
    }
}
