using System.Windows;

namespace OpenSim_Terminal {
    /// <summary>
    /// Interaction logic for App
    /// </summary>
    public partial class App : Application {
    }
}
