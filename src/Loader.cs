using System.Windows.Forms;

namespace Temp_Taskbar
{
    /// <summary>
    /// Run when the options are not shown at startup: shows the bar and keeps the message loop
    /// going with no window of its own, until the bar's Exit ends the program.
    /// </summary>
    class Loader : ApplicationContext
    {
        public Loader()
        {
            new frmTempBar().Show();
        }
    }
}
