using System.Windows.Forms;

using DXP;

namespace VaultExplorer.Controls
{
    /// <summary>
    /// Holds an aspect's window in a placeholder of the view. The aspect gets this component, and
    /// through it the frame and the released item form.
    /// </summary>
    public class ExternalFormComponentRevisionDetails
    {
        readonly Control placeholder;

        public ExternalFormComponentRevisionDetails(Control placeholder)
        {
            this.placeholder = placeholder;
        }

        public RevisionDetailsFrame RevisionDetailsFrame { get; set; }

        public ReleasedItemForm ReleasedItemForm { get; set; }

        public void SetExternalForm(IExternalForm externalForm)
        {
            var form = externalForm.GetForm();
            form.Dock = DockStyle.Fill;
            placeholder.Controls.Add(form);

            externalForm.SetExternalFormComponent(this);
        }
    }
}
