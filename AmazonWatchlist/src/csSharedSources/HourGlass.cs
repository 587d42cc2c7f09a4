/*
 * Switches the whole application's wait cursor on or off through one static property that reads
 * and writes Application.UseWaitCursor, and after a change sends a user32 message to the active
 * form so its cursor is updated.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace csSharedSources
{
    public static class HourGlass
    {
        public static bool Enabled
        {
            get
            {
                return Application.UseWaitCursor;
            }
            set
            {
                try
                {
                    // Setting the current value returns at once, so no message is sent.
                    if (value == Application.UseWaitCursor) return;
                    Application.UseWaitCursor = value;
                    // Update the current cursor
                    Form f = Form.ActiveForm;
                    if (f != null)
                    {
                        if (IntPtr.Zero == f.Handle) return;
                        NativeMethods.SendMessage(f.Handle, 0x20, f.Handle, (IntPtr)1);
                    }
                }
                catch
                {
                }
            }
        }

        // P/Invoke declarations
        internal static class NativeMethods
        {
            [DllImport("user32.dll", EntryPoint = "SendMessage")]
            internal static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
        }
    }

}
