// Stand-in for the Gma.UserActivityMonitor library, whose global mouse and keyboard hooks go
// through user32 on Windows. Here the X11 RECORD extension (libXtst) sees every mouse button
// release and key press on the whole display, and a timer raises them on the UI thread.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Gma.UserActivityMonitor
{
    public static class HookManager
    {
        static MouseEventHandler s_MouseClick;
        static KeyPressEventHandler s_KeyPress;

        public static event MouseEventHandler MouseClick
        {
            add { Avvia(); s_MouseClick += value; }
            remove { s_MouseClick -= value; }
        }

        public static event KeyPressEventHandler KeyPress
        {
            add { Avvia(); s_KeyPress += value; }
            remove { s_KeyPress -= value; }
        }

        delegate void XRecordInterceptProc(IntPtr closure, IntPtr datiRegistrati);

        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr nome);
        [DllImport("libX11.so.6")] static extern int XSync(IntPtr display, bool scarta);
        [DllImport("libX11.so.6")] static extern int XFree(IntPtr dati);
        [DllImport("libX11.so.6")] static extern UIntPtr XKeycodeToKeysym(IntPtr display, byte keycode, int indice);
        [DllImport("libXtst.so.6")] static extern IntPtr XRecordAllocRange();
        [DllImport("libXtst.so.6")] static extern UIntPtr XRecordCreateContext(IntPtr display, int flag, UIntPtr[] clienti, int nClienti, IntPtr[] intervalli, int nIntervalli);
        [DllImport("libXtst.so.6")] static extern int XRecordEnableContextAsync(IntPtr display, UIntPtr contesto, XRecordInterceptProc callback, IntPtr closure);
        [DllImport("libXtst.so.6")] static extern void XRecordProcessReplies(IntPtr display);
        [DllImport("libXtst.so.6")] static extern void XRecordFreeData(IntPtr dati);

        static IntPtr displayControllo;
        static IntPtr displayDati;
        // Kept in a field so the garbage collector does not free it while X calls it.
        static XRecordInterceptProc callback;
        static Timer timer;

        /// <summary>
        /// Starts recording on the first subscription: one connection owns the context, the other
        /// receives the recorded events, read every 100 ms on the UI thread.
        /// </summary>
        static void Avvia()
        {
            if (timer != null) return;
            displayControllo = XOpenDisplay(IntPtr.Zero);
            displayDati = XOpenDisplay(IntPtr.Zero);
            // Device events from KeyPress (2) to ButtonRelease (5).
            IntPtr intervallo = XRecordAllocRange();
            Marshal.WriteByte(intervallo, 18, 2);
            Marshal.WriteByte(intervallo, 19, 5);
            // All clients (3); without XSync the other connection gets XRecordBadContext.
            UIntPtr contesto = XRecordCreateContext(displayControllo, 0, new UIntPtr[] { (UIntPtr)3 }, 1, new IntPtr[] { intervallo }, 1);
            XFree(intervallo);
            XSync(displayControllo, false);
            callback = Registrato;
            XRecordEnableContextAsync(displayDati, contesto, callback, IntPtr.Zero);
            timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate { XRecordProcessReplies(displayDati); };
            timer.Start();
        }

        static void Registrato(IntPtr closure, IntPtr dati)
        {
            // XRecordInterceptData: three longs, then the category (0 is from the server), an
            // int, and the pointer to the event bytes: type, key code or button, ... root x, y at
            // 20, state at 28.
            int tipo = 0, dettaglio = 0, x = 0, y = 0, stato = 0;
            if (Marshal.ReadInt32(dati, 3 * IntPtr.Size) == 0)
            {
                IntPtr evento = Marshal.ReadIntPtr(dati, 3 * IntPtr.Size + 8);
                tipo = Marshal.ReadByte(evento, 0);
                dettaglio = Marshal.ReadByte(evento, 1);
                x = Marshal.ReadInt16(evento, 20);
                y = Marshal.ReadInt16(evento, 22);
                stato = Marshal.ReadInt16(evento, 28);
            }
            XRecordFreeData(dati);

            if (tipo == 2 && s_KeyPress != null)
            {
                // Shift (state bit 0) picks the second keysym; Latin-1 keysyms are their character.
                ulong keysym = (ulong)XKeycodeToKeysym(displayControllo, (byte)dettaglio, stato & 1);
                s_KeyPress(null, new KeyPressEventArgs(keysym < 0x100 ? (char)keysym : '\0'));
            }
            else if (tipo == 5 && s_MouseClick != null)
            {
                MouseButtons pulsante = dettaglio == 1 ? MouseButtons.Left : dettaglio == 2 ? MouseButtons.Middle : dettaglio == 3 ? MouseButtons.Right : MouseButtons.None;
                s_MouseClick(null, new MouseEventArgs(pulsante, 1, x, y, 0));
            }
        }
    }
}
