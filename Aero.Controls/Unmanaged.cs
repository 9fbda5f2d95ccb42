/*
 * Declares user32's SendMessage in four overloads that differ only in how wParam and lParam are
 * marshalled, along with the message and style numbers the native button controls use.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Aero.Controls
{
    /// <summary>
    /// The user32 calls and Win32 values that the native command link, shield and split buttons use.
    /// </summary>
    internal static class Unmanaged
    {
        #region SendMessage
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, bool lParam);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// wParam is passed by reference and the StringBuilder as a writable UTF-16 buffer, so the
        /// receiving window can fill both.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, ref int wParam, StringBuilder lParam);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, string lParam);
        #endregion

        public static class Structs
        {
            public enum ButtonMessages : uint
            {
                SetNote = 0x1609,
                GetNote = 0x160A,
                GetNoteLength = 0x160B,
                SetShield = 0x160C
            }

            /// <summary>
            /// Unlike ButtonMessages, this enum is int-based, so its values need a cast to uint
            /// when passed as Msg.
            /// </summary>
            public enum WindowsMessages
            {
                PAINT = 0x000F
            }
        }

        public static class Values
        {
            public static class ButtonStyle
            {
                public const int CommandLink = 0x0000000E;
            }
        }
    }
}
