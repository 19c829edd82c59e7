using System.Windows.Forms;

namespace museIniEditor
{
    /// <summary>
    /// Mouse hook for the eyedropper. It is a message filter on this application's message loop,
    /// so it needs no user32 call. While the eyedropper box holds the mouse capture during a drag,
    /// moves outside the window reach it too.
    /// </summary>
    public class MouseGlobalHook : IMessageFilter
    {
        #region Type
        /// <summary>
        /// Cursor position in screen coordinates.
        /// </summary>
        public struct MARSHALHOOKSTRUCT
        {
            public int xpos;
            public int ypos;
        }
        public delegate void MouseHookCallback(MARSHALHOOKSTRUCT mouseStruct);
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_RBUTTONUP = 0x0205;
        #endregion
        #region Property
        public event MouseHookCallback MouseMove;
        public event MouseHookCallback LeftButtonDown;
        public event MouseHookCallback LeftButtonUp;
        public event MouseHookCallback RightButtonDown;
        public event MouseHookCallback RightButtonUp;
        private bool installed;
        #endregion
        #region Function
        public void Install()
        {
            if (!installed)
            {
                Application.AddMessageFilter(this);
                installed = true;
            }
        }

        /// <summary>
        /// Safe to call more than once, as the dialog does on mouse up and again on close.
        /// </summary>
        public void Uninstall()
        {
            if (installed)
            {
                Application.RemoveMessageFilter(this);
                installed = false;
            }
        }

        /// <summary>
        /// Raises the event for a mouse message and lets the message go on, unless its handler
        /// uninstalled the hook: then the message belonged to the ended drag and is consumed.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            MouseHookCallback callback;
            switch (m.Msg)
            {
                case WM_MOUSEMOVE: callback = MouseMove; break;
                case WM_LBUTTONDOWN: callback = LeftButtonDown; break;
                case WM_LBUTTONUP: callback = LeftButtonUp; break;
                case WM_RBUTTONDOWN: callback = RightButtonDown; break;
                case WM_RBUTTONUP: callback = RightButtonUp; break;
                default: return false;
            }
            if (callback != null)
            {
                System.Drawing.Point position = Control.MousePosition;
                MARSHALHOOKSTRUCT mouseStruct;
                mouseStruct.xpos = position.X;
                mouseStruct.ypos = position.Y;
                callback(mouseStruct);
            }
            return !installed;
        }
        #endregion
    }
}
