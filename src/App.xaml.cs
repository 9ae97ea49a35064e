using System.Windows;

namespace RALNOTOR
{
    public partial class App : Application
    {
    }
}
