/*
 * Opens a modal configuration form for a module, picking the form class by the module's ID: LC305
 * gets frm305, LC291 and iSN101 get frmLeakage, and any other ID gets frm_LC. Each form gets the
 * same io and offline flag, and an exception while building or showing it is reported through
 * EventCenter rather than thrown.
 */
using System;
using System.Windows.Forms;

namespace LANNOTRA
{
    public class LC_IO : IPlugin
    {
        public void Execute(CIO io, bool ifOffline)
        {
            try
            {
                // ID matching is exact and case-sensitive, so "lc305" falls through to frm_LC.
                if (io.module.ID == "LC305")
                {
                    frm305 f = new frm305(io, ifOffline);
                    if (f.ShowDialog() == DialogResult.OK)
                        f.Text = io.module.ID + "====[" + io.module.Firmware + "]";
                    f.Dispose();
                }
                else if (io.module.ID == "LC291" || io.module.ID == "iSN101")
                {
                    frmLeakage f = new frmLeakage(io, ifOffline);
                    if (f.ShowDialog() == DialogResult.OK)
                        f.Text = io.module.ID + "====[" + io.module.Firmware + "]";
                    f.Dispose();

                 }
                else
                {
                    frm_LC f = new frm_LC(io,ifOffline);
                    if (f.ShowDialog() == DialogResult.OK)
                        f.Text = io.module.ID + "====[" + io.module.Firmware + "]";
                    f.Dispose();
                }
            }
            catch (Exception e)
            {
                // The event name is the ID and text joined with no separator, e.g. "LC305Load Form
                // Failed".
                EventCenter.Raise(io.module.ID + "Load Form Failed", e.Message);
            }
        }
    }
}
