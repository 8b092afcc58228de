// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the Windows CE device's on-screen keyboard
// panel (Soft Input Panel). This machine has no such panel: Enabled only keeps what is set.
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        public InputPanel(IContainer container)
        {
        }

        public bool Enabled { get; set; }
    }
}
