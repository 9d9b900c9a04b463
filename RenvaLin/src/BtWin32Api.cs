/*
 * Gathers the window-message codes, native struct layouts and P/Invoke signatures that the skinned
 * controls exchange with Windows, plus HiWord and LoWord for unpacking 32-bit message parameters.
 * The structs use sequential layout so they can be passed by reference to the native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace RenvaLin
{
    /// <summary>
    /// User32 and gdi32 declarations used by the Bt controls that talk to their native windows
    /// (BtComboBox, BtTextBox).
    /// </summary>
    public static class BtWin32Api
    {
        public const int WM_SIZE = 0x0005;
        public const int WM_NCCALCSIZE = 0x0083;
        public const int WM_LBUTTONDOWN = 0x0201;
        public const int WM_CTLCOLOREDIT = 0x0133;
        public const int WM_CTLCOLORLISTBOX = 0x0134;
        public const int CB_SHOWDROPDOWN = 0x014F;
        public const int CB_SETITEMHEIGHT = 0x0153;

        /// <summary>
        /// Fields stay in native order so the struct matches a Win32 RECT. Width and Height are
        /// derived: Left 10 and Right 110 give Width 100.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            public int X { get { return Left; } }
            public int Y { get { return Top; } }
            public int Width { get { return Right - Left; } }
            public int Height { get { return Bottom - Top; } }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct COMBOBOXINFO
        {
            /// <summary>
            /// GetComboBoxInfo requires cbSize to hold the struct's marshalled size before the
            /// call.
            /// </summary>
            public int cbSize;
            public RECT rcItem;
            public RECT rcButton;
            public int stateButton;
            public IntPtr hwndCombo;
            public IntPtr hwndEdit;
            public IntPtr hwndList;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct NCCALCSIZE_PARAMS
        {
            /// <summary>
            /// Marshalled inline as exactly three RECTs, matching the native fixed-size array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public RECT[] rgrc;
            public IntPtr lppos;
        }

        [Flags]
        public enum SetWindowPosFlags : uint
        {
            DoNotActivate = 0x0010,
            IgnoreZOrder = 0x0004,
            ShowWindow = 0x0040,
            HideWindow = 0x0080
        }

        public enum GdiBkMode : int
        {
            TRANSPARENT = 1,
            OPAQUE = 2
        }

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool GetComboBoxInfo(IntPtr hWnd, ref COMBOBOXINFO pcbi);

        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, SetWindowPosFlags uFlags);

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);

        /// <summary>
        /// crColor is a COLORREF laid out as 0x00BBGGRR, so red is the low byte.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateSolidBrush(int crColor);

        [DllImport("gdi32.dll")]
        public static extern int SetTextColor(IntPtr hdc, int crColor);

        [DllImport("gdi32.dll")]
        public static extern int SetBkMode(IntPtr hdc, GdiBkMode iBkMode);

        public static int HiWord(int number)
        {
            // Shifting before masking removes sign extension, so -1 yields 65535 rather than -1.
            return (number >> 16) & 0xFFFF;
        }

        public static int LoWord(int number)
        {
            // For a WM_SIZE lParam of 0x01E00280 this yields 640, the client width, and HiWord
            // yields 480.
            return number & 0xFFFF;
        }
    }
}
