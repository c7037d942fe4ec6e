// Stand-in for the Gma.UserActivityMonitor library: a component that raises the display-wide
// mouse clicks and key presses of the HookManager stand-in as its own events. Its handlers on
// HookManager are its own, so handlers added to HookManager directly stay apart from these.
using System.ComponentModel;
using System.Windows.Forms;

namespace Gma.UserActivityMonitor
{
    public class GlobalEventProvider : Component
    {
        public event MouseEventHandler MouseClick;
        public event KeyPressEventHandler KeyPress;

        public GlobalEventProvider()
        {
            HookManager.MouseClick += HookManager_MouseClick;
            HookManager.KeyPress += HookManager_KeyPress;
        }

        void HookManager_MouseClick(object sender, MouseEventArgs e)
        {
            if (MouseClick != null) MouseClick(this, e);
        }

        void HookManager_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyPress != null) KeyPress(this, e);
        }
    }
}
