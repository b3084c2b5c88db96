/*
 * Builds a dialog whose title holds the module ID and firmware, with a firmware label marked
 * offline when asked and an OK button.
 */
using System.Windows.Forms;

namespace LANNOTRA
{
    public class frm_LC : Form
    {
        public frm_LC(CIO io, bool ifOffline)
        {
            Text = io.module.ID + "====[" + io.module.Firmware + "]";
            Controls.Add(new Label { AutoSize = true, Text = "Firmware " + io.module.Firmware + (ifOffline ? ", offline" : "") });
            Controls.Add(new Button { Text = "OK", Top = 30, DialogResult = DialogResult.OK });
        }
    }

    /// <summary>
    /// Adds nothing to the base form; only its type differs, which lets callers and tests tell the
    /// dialogs apart.
    /// </summary>
    public class frm305 : frm_LC
    {
        public frm305(CIO io, bool ifOffline) : base(io, ifOffline) { }
    }

    public class frmLeakage : frm_LC
    {
        public frmLeakage(CIO io, bool ifOffline) : base(io, ifOffline) { }
    }
}
