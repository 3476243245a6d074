/*
 * Adds extension methods for suspending and resuming drawing on Windows Forms controls; both
 * bodies are currently empty.
 */
using System.Windows.Forms;

namespace Liberty
{
    public static class ControlHelper
    {
        public static void SuspendDrawing(this Control target)
        {
        }

        public static void ResumeDrawing(this Control target)
        {
        }
    }
}
