/*
 * The forms' idle timer, whose tick ends the program. Every input restarts the idle count by
 * assigning Interval the delay from Preferences. The desktop framework and Mono leave a running
 * count alone when Interval is given the value it already has, so here an assignment while the
 * timer runs stops and starts it, which begins the count again.
 */
using System.Windows.Forms;

namespace Identity_Lock_WM
{
    public class IdleTimer : Timer
    {
        public new int Interval
        {
            get { return base.Interval; }
            set
            {
                base.Interval = value;
                if (Enabled)
                {
                    Enabled = false;
                    Enabled = true;
                }
            }
        }
    }
}
