using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BajkaOkienkowa
{
    partial class CustomMessageBox : Component
    {
        //Handle of the installed window hook
        private int WinHook;
        //Handle of the Message Box window
        private IntPtr hWnd;
        //Previous Message Box window procedure
        private IntPtr MsgBoxProc;
        //Message Box procedure delegate kept alive while the hook is active
        private MessageBoxProcDelegate mp;

        #region DllImports
        //Import dll file to get current thread
        [DllImport("kernel32.dll")]
        private static extern int GetCurrentThreadId();

        #region WndProc setting delegates

        /// <summary>
        /// The field order and types mirror the native creation structure; Sequential layout
        /// depends on that order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct CREATESTRUCTW
        {
            public IntPtr lpCreateParams;
            public IntPtr hInstance;
            public IntPtr hMenu;
            public IntPtr hwndParent;
            public Int32 cy;
            public Int32 cx;
            public Int32 y;
            public Int32 x;
            public Int32 style;
            public IntPtr lpszName;
            public IntPtr lpszClass;
            public UInt32 dwExStyle;
        }

        /// <summary>
        /// The field order mirrors the native structure passed with a CBT create notification; do
        /// not reorder it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct LPCBT_CREATEWND
        {
            //lpcs is of type LPCREATESTRUCT
            public IntPtr lpcs;
            public IntPtr hWnd;
        }

        //Define window Hook delegate
        delegate int HookProcDelegate(int code, IntPtr wParam, ref LPCBT_CREATEWND lParam);

        //Define Message Box Hook delegate
        delegate int MessageBoxProcDelegate(IntPtr hwnd, uint uMsg, IntPtr wParam, ref LPCBT_CREATEWND lParam);

        [DllImport("user32.dll")]
        //SetWindowLong function is used to change the Message Box Proc address, this allows the user to set new text/icon
        static extern IntPtr SetWindowLongW(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        [DllImport("user32.dll")]
        //SetWindowLongA function is used to change the Message Box Proc address, this allows the user to set new text/icon
        static extern IntPtr SetWindowLongA(IntPtr hWnd, int nIndex, MessageBoxProcDelegate dwNewLong);

        //Define window hook def
        [DllImport("user32.dll")]
        static extern int SetWindowsHookEx(int idHook, HookProcDelegate lpfn, IntPtr hmod, int dwThreadId);

        [DllImport("user32.dll")]
        //Define unhook windows
        static extern int UnhookWindowsHookEx(int hhook);

        [DllImport("user32.dll")]
        //Define the hook procedure to be called
        static extern int CallNextHookEx(int hhook, int nCode, IntPtr wParam, ref LPCBT_CREATEWND lParam);

        [DllImport("user32.dll")]
        //Define the window procedure to be called
        static extern int CallWindowProcW(IntPtr lpPrevWndFunc, IntPtr hwnd, uint uMsg, IntPtr wParam, ref LPCBT_CREATEWND lParam);

        #endregion

        #region FindWindowEx/SendMessage/SetWindowText
        //FindWindowEx to find the buttons and the static text area of Message Box

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = false)]
        public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, string windowTitle);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = false)]
        //SendMessage is used change the Icon of Message Box
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// CharSet.Auto resolves to the Unicode entry point on NT-based Windows, so Polish captions
        /// keep their diacritics.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = false)]
        //SetWindowText is used to change the text of Message Box
        static extern bool SetWindowText(IntPtr hWnd, string lpString);
        #endregion

        #endregion
        #region Default Properties

        //Buttons Enumeration to decide how many and which button to be shown in Message Show
        public MessageBoxButtons Buttons
        {
            get;
            set;
        }

        //Default Button Property to set the default button
        public MessageBoxDefaultButton DefaultButton
        {
            get;
            set;
        }

        //Message Icon Property to set the Icon of the Message Box
        public MessageBoxIcon MsgIcon
        {
            get;
            set;
        }

        //Custom Icon Property which allows user to set own Icon
        public Icon Icon
        {
            get;
            set;
        }
        #endregion

        #region Custom Properties
        //Button1 Text. Setting this property will override old button text
        public string Button1Text
        {
            // Only an exact empty string leaves the original caption. Button 2 is changed only if
            // button 1 was, and button 3 only if button 2 was, so a blank Button1Text leaves all
            // buttons untouched.
            get;
            set;
        }
        //Button2 Text. Setting this property will override old button text
        public string Button2Text
        {
            get;
            set;
        }
        //Button3 Text. Setting this property will override old button text
        public string Button3Text
        {
            get;
            set;
        }
        //Text of the message box
        public string Text
        {
            get;
            set;
        }
        //Title of the message box
        public string Caption
        {
            get;
            set;
        }
        #endregion

        //Show message box
        public DialogResult Show()
        {
            //Initialize the previous Message Box procedure
            MsgBoxProc = IntPtr.Zero;
            //Initialize the new Message Box handle to zero
            hWnd = IntPtr.Zero;

            //Set Hook Proc Delegate to our Hook Procedure
            HookProcDelegate m_hookproc = new HookProcDelegate(HookProc);

            //Set our Proc delegate to our Message Box WndProc
            mp = new MessageBoxProcDelegate(MessageBoxProc);

            //Get Current thread Id and set it as a hook
            //5 is the idHook for WH_CBT - Hook Type
            WinHook = SetWindowsHookEx(5, m_hookproc, (IntPtr)0, GetCurrentThreadId());

            //show the message box
            DialogResult result = MessageBox.Show(Text, Caption, Buttons, MsgIcon, DefaultButton);

            //Release handle
            if (WinHook != 0)
                UnhookWindowsHookEx(WinHook);
            //The native hook holds no reference to its delegate: keep it alive until unhooked
            GC.KeepAlive(m_hookproc);

            // The hook is thread-local and is removed only after MessageBox.Show returns, so just
            // the dialog shown here is affected. Show resets hWnd and MsgBoxProc so that a
            // previous call's handles are not reused.
            return result;
        }

        //Hook procedure: subclasses the Message Box window when it is created
        private int HookProc(int code, IntPtr wParam, ref LPCBT_CREATEWND lParam)
        {
            //HCBT_CREATEWND - 3 is the code for window creation; wParam is the new window
            if (code == 3 && hWnd == IntPtr.Zero)
            {
                // The first window created is the dialog itself; -4 is GWL_WNDPROC.
                hWnd = wParam;
                MsgBoxProc = SetWindowLongA(hWnd, -4, mp);
            }
            return CallNextHookEx(WinHook, code, wParam, ref lParam);
        }

        //Message Box WndProc whenever a Message Box is created
        private int MessageBoxProc(IntPtr hwnd, uint uMsg, IntPtr wParam, ref LPCBT_CREATEWND lParam)
        {
            //WM_INITDIALOG - 272 is the uMsg for Initialize Dialog
            if (uMsg == 272)
            {
                // WM_INITDIALOG arrives after the dialog's child controls exist, which is the
                // earliest point where FindWindowEx can find the buttons. Passing the previous
                // button as childAfter walks the buttons in child-window order.
                if (Button1Text != "")
                {
                    //Find first button in window
                    IntPtr msgBoxButton = CustomMessageBox.FindWindowEx(hWnd, IntPtr.Zero, "Button", null);
                    if (msgBoxButton != IntPtr.Zero)
                    {
                        //change the button text
                        SetWindowText(msgBoxButton, Button1Text);

                        if (Button2Text != "")
                        {
                            //Find second button in window
                            msgBoxButton = CustomMessageBox.FindWindowEx(hWnd, msgBoxButton, "Button", null);
                            if (msgBoxButton != IntPtr.Zero)
                            {
                                //change the button text
                                SetWindowText(msgBoxButton, Button2Text);

                                if (Button3Text != "")
                                {
                                    //Find the third button in window
                                    msgBoxButton = CustomMessageBox.FindWindowEx(hWnd, msgBoxButton, "Button", null);
                                    if (msgBoxButton != IntPtr.Zero)
                                    {
                                        //change the button text
                                        SetWindowText(msgBoxButton, Button3Text);
                                    }
                                }
                            }
                        }
                    }
                }
                // Only the first Static child is targeted. The Icon object must stay alive until
                // the dialog closes, because its handle is sent to the dialog.
                if (Icon != null)
                {
                    //Find static window
                    IntPtr staticHwnd = CustomMessageBox.FindWindowEx(hWnd, IntPtr.Zero, "Static", null);
                    if (staticHwnd != IntPtr.Zero)
                    {
                        //Change icon - 368 is STM_SETIMAGE
                        SendMessage(staticHwnd, 368, Icon.Handle, IntPtr.Zero);
                    }
                }
            }

            //Pass the references up the Prev WProc
            return CallWindowProcW(MsgBoxProc, hWnd, uMsg, wParam, ref lParam);
        }
    }
}
