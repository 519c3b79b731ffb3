/*
 * Declares the Win32 calls and constants used to walk the top-level windows, read each window's
 * title and process, query and change its show state, position and z-order, tell the shell about
 * changes, and resolve indirect resource strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Remindows
{
	/// <summary>
	/// Windows API の宣言
	/// </summary>
	internal static class NativeMethods
	{
		/// <summary>
		/// These flags are combined with bitwise OR for SetWindowPos to leave the size, position,
		/// z-order or activation unchanged.
		/// </summary>
		public const uint SWP_NOSIZE = 0x0001;
		public const uint SWP_NOMOVE = 0x0002;
		public const uint SWP_NOZORDER = 0x0004;
		public const uint SWP_NOACTIVATE = 0x0010;

		/// <summary>
		/// These are passed as the int hWndInsertAfter parameter of SetWindowPos and select the
		/// topmost or non-topmost band.
		/// </summary>
		public const int HWND_TOPMOST = -1;
		public const int HWND_NOTOPMOST = -2;

		/// <summary>
		/// The sequential layout matches the native RECT; Right and Bottom are exclusive, so Left
		/// 100 and Right 900 give a width of 800.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct Rect
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		/// <summary>
		/// Returning false stops the enumeration early; EnumWindows calls the delegate
		/// synchronously, so it only has to stay alive for that call.
		/// </summary>
		public delegate bool EnumWindowsDelegate(IntPtr hWnd, IntPtr lParam);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool EnumWindows(EnumWindowsDelegate lpEnumFunc, IntPtr lParam);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool IsWindowVisible(IntPtr hWnd);

		/// <summary>
		/// The return value is the thread id; the process id comes back through the out parameter.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

		/// <summary>
		/// The length excludes the terminating null, so a GetWindowText buffer needs length plus
		/// one; a title "abc" gives 3 and needs capacity 4.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		public static extern int GetWindowTextLength(IntPtr hWnd);

		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool IsIconic(IntPtr hWnd);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool IsZoomed(IntPtr hWnd);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

		[DllImport("user32.dll")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern bool GetWindowRect(IntPtr hWnd, ref Rect lpRect);

		[DllImport("shell32.dll")]
		public static extern void SHChangeNotify(int wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);

		/// <summary>
		/// Returns an HRESULT, where 0 means success; cchOutBuf is the builder's capacity in
		/// characters.
		/// </summary>
		[DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
		public static extern int SHLoadIndirectString(string pszSource, StringBuilder pszOutBuf, uint cchOutBuf, IntPtr ppvReserved);
	}
}
