// Stand-in for the DXP SDK of the vault client, which is not served here.
using System.Windows.Forms;

namespace DXP
{
    /// <summary>
    /// An aspect whose window a host puts into a page of its own.
    /// </summary>
    public interface IExternalForm
    {
        Control GetForm();

        /// <summary>
        /// Receives the host's component that holds the window, through which the aspect reaches
        /// the host.
        /// </summary>
        void SetExternalFormComponent(object component);
    }
}
