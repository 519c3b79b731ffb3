/*
 * Defines a command that finds a running program's window by executable path and title, then
 * applies a saved show state, rectangle, z-order and activation to it. It also defines WindowData,
 * which lists and manipulates top-level windows through Win32 calls. RmdWindow holds the settings,
 * renders them as description and details text, round-trips them through WindowJson, and is
 * created from WindowEditForm. Run calls SetWindowPosition, which has a WindowData find matching
 * executables through WMI's Win32_Process and then a matching visible, titled window through
 * EnumWindows. GetAllWindowData separately builds a sorted snapshot of other processes' windows in
 * static collections reused on every call.
 */
using Newtonsoft.Json.Linq;
using Remindows.RmdJson;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Remindows.Command.Window
{
	/// <summary>
	/// Window Command Line
	/// </summary>
	public class RmdWindow : RmdCommand
	{
		private string ExePath = "";
		private string DisplayName = "";
		private string WindowTitle = "";
		private FormWindowState WindowState;
		/// <summary>
		/// Defaults to true. When false, SetWindowRect adds SWP_NOMOVE or SWP_NOSIZE, so the saved
		/// position or size is ignored.
		/// </summary>
		private bool IsLocationSetting = true;
		private bool IsSizeSetting = true;
		/// <summary>
		/// Screen coordinates: Left and Top give the position, and Width and Height the size,
		/// passed to SetWindowPos.
		/// </summary>
		private Rectangle WindowRect;
		private bool IsTopWindow;
		private bool IsTopMostWindow;
		private bool IsActivate;
		/// <summary>
		/// When true, the window is matched by substring on ContainingTitleText instead of by exact
		/// WindowTitle.
		/// </summary>
		private bool IsContainingTitle;
		public string ContainingTitleText = "";


		public override string Description
		{
			get
			{
				string title;
				// With DisplayName "Foo" and exact title "Bar" this reads "【Foo】 Bar
				// のウィンドウの座標を設定する". Title search with empty text drops the title entirely.
				if (IsContainingTitle)
				{
					if (0 < ContainingTitleText.Length)
						title = ContainingTitleText + " を含む";
					else
						title = "の";
				}
				else
					title = WindowTitle + " の";

				return "【" + DisplayName + "】 " + title + "ウィンドウの座標を設定する";
			}
		}
		public override string ItemPath
		{
			get { return ExePath; }
		}
		public override string Details
		{
			get
			{
				string details = "アプリケーション : " + DisplayName
					+ "\nウィンドウタイトル : " + WindowTitle
					+ "\nウィンドウの状態 : ";

				// Position and size are listed only for the normal state, although
				// SetWindowPosition applies the rectangle after ShowWindow for every state.
				switch (WindowState)
				{
					case FormWindowState.Minimized:
						details += "最小化";
						break;
					case FormWindowState.Maximized:
						details += "最大化";
						break;
					default:
						details += "標準";
						if (IsLocationSetting)
							details += "\n位置 X : " + WindowRect.Left + ", Y : " + WindowRect.Top;
						if (IsSizeSetting)
							details += "\nサイズ W : " + WindowRect.Width + ", H : " + WindowRect.Height;
						break;
				}

				details += "\n最前面に表示 : " + (IsTopWindow ? "ON" : "OFF");
				// The pin line appears only when bring-to-front is on, matching SetWindowPosition,
				// which reads IsTopMostWindow only in that case.
				if (IsTopWindow)
					details += "\n最前面に固定 : " + (IsTopMostWindow ? "ON" : "OFF");

				details += "\nアクティブ化 : " + (IsActivate ? "ON" : "OFF");

				details += "\n指定文字列でウィンドウタイトルを検索する : " + (IsContainingTitle ? "ON" : "OFF");
				if (IsContainingTitle)
					details += "\nウィンドウタイトル検索文字列 : " + ContainingTitleText;

				return details;
			}
		}

		protected override Image IconImage { get; set; }
		private bool IsIconChecked = false;
		/// <summary>
		/// Loads the executable's icon once and draws WindowSettingMark over its bottom-left
		/// quarter. For a 32×32 icon, the mark fills (0,16,16,16). The drawing changes the image
		/// returned by FileUtility.GetIcon.
		/// </summary>
		public override Image GetIconImage()
		{
			if (!IsIconChecked)
			{
				IconImage = FileUtility.GetIcon(ExePath);
				using (Graphics graphics = Graphics.FromImage(IconImage))
				{
					Rectangle rectangle = new Rectangle(0, IconImage.Height / 2, IconImage.Width / 2, IconImage.Height / 2);
					graphics.DrawImage(Properties.Resources.WindowSettingMark, rectangle);
				}

				IsIconChecked = true;
			}

			return IconImage;
		}
		public override string ProgressMessage { get { return "【" + DisplayName + "】 " + WindowTitle + " のウィンドウを探しています......"; } }

		/// <summary>
		/// Run uses the supplied worker to stop its repeated search when cancellation is requested.
		/// </summary>
		public override bool NeedsWorker { get { return true; } }


		private RmdWindow()
		{ }
		/// <summary>
		/// Null path and title from JSON become empty strings. DisplayName is not stored; it is
		/// derived from the path.
		/// </summary>
		public RmdWindow(WindowJson json)
		{
			ExePath = json.ExePath ?? "";
			DisplayName = RmdFile.GetDisplayName(ExePath);
			WindowTitle = json.WindowTitle ?? "";
			WindowState = json.WindowState;
			IsLocationSetting = json.IsLocationSetting;
			IsSizeSetting = json.IsSizeSetting;
			WindowRect = json.WindowRect;
			IsTopWindow = json.IsTopWindow;
			IsTopMostWindow = json.IsTopMostWindow;
			IsActivate = json.IsActivate;
			IsContainingTitle = json.IsContainingTitle;
			ContainingTitleText = json.ContainingTitleText;
		}
		protected override CommandJson ToJson()
		{
			return new CommandJson()
			{
				Window = new WindowJson()
				{
					ExePath = ExePath,
					WindowTitle = WindowTitle,
					WindowState = WindowState,
					IsLocationSetting = IsLocationSetting,
					IsSizeSetting = IsSizeSetting,
					WindowRect = WindowRect,
					IsTopWindow = IsTopWindow,
					IsTopMostWindow = IsTopMostWindow,
					IsActivate = IsActivate,
					IsContainingTitle = IsContainingTitle,
					ContainingTitleText = ContainingTitleText,
				}
			};
		}

		/// <summary>
		/// Returns a new command from the edit dialog, or null on cancel, in which case the owner
		/// form is shown again. Title search stays off, but its text is preset to the picked
		/// window's title.
		/// </summary>
		public static RmdWindow Create(Form owner)
		{
			using (WindowEditForm form = new WindowEditForm())
			{
				if (form.ShowDialog(owner) == DialogResult.OK)
				{
					return new RmdWindow()
					{
						ExePath = form.TargetWindow.ExePath,
						DisplayName = RmdFile.GetDisplayName(form.TargetWindow.ExePath),
						WindowTitle = form.TargetWindow.Title,
						WindowState = form.RmdWindowState,
						IsLocationSetting = form.RmdLocationSetting,
						IsSizeSetting = form.RmdSizeSetting,
						WindowRect = form.WindowRect,
						IsTopWindow = form.RmdTop,
						IsTopMostWindow = form.RmdTopMost,
						IsActivate = form.RmdActivate,
						ContainingTitleText = form.TargetWindow.Title,
					};
				}

				owner.Show();
			}

			return null;
		}
		public override bool EditOption()
		{
			using (WindowOptionEditForm form = new WindowOptionEditForm()
			{
				IsContainingTitle = IsContainingTitle,
				ContainingTitleText = ContainingTitleText,
			})
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					IsContainingTitle = form.IsContainingTitle;
					ContainingTitleText = form.ContainingTitleText;

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// A single run tries once and reports failure. Otherwise it retries until a window is
		/// found or cancellation is requested, and returns true in both cases. With a null worker
		/// the loop body never runs.
		/// </summary>
		public override bool Run(bool isSingleRun, BackgroundWorker worker, out string errMsg)
		{
			WindowData target = new WindowData();
			if (isSingleRun)
			{
				if (!SetWindowPosition(target))
				{
					errMsg = "ウィンドウが見つかりません。";
					return false;
				}
			}
			else
			{
				while (worker != null && !worker.CancellationPending)
				{
					if (SetWindowPosition(target))
						break;
				}
			}

			errMsg = "";
			return true;
		}
		/// <summary>
		/// Applies state, then rectangle, then z-order, then activation, all to the handle
		/// SearchWindow found. Returns false without changing anything when no window matches.
		/// </summary>
		private bool SetWindowPosition(WindowData target)
		{
			string title = IsContainingTitle ? ContainingTitleText : WindowTitle;

			if (target.SearchWindow(ExePath, IsContainingTitle, title))
			{
				target.SetWindowState(WindowState);
				target.SetWindowRect(WindowRect, IsLocationSetting, IsSizeSetting);
				if (IsTopWindow)
				{
					if (IsTopMostWindow)
						target.SetTopMostWindow(true);
					else
						target.SetTopWindow();
				}

				if (IsActivate)
					target.SetActivateWindow();

				return true;
			}

			return false;
		}
	}

	/// <summary>
	/// Describes one top-level window. GetAllWindowData fills every member including SourceProcess.
	/// An instance created empty for SearchWindow gets only Handle, so ProcessId and GetHasWindow
	/// need a SourceProcess set by GetAllWindowData.
	/// </summary>
	public class WindowData
	{
		public int ProcessId { get { return SourceProcess.Id; } }
		public string ExePath { get; private set; }
		public string Title { get; private set; }
		public string ApplicationName { get; private set; }

		public IntPtr Handle { get; private set; } = IntPtr.Zero;
		private string TargetWindowTitle = "";
		private Process SourceProcess;
		private int TargetProcessId;
		private bool IsContainingTitle;


		/// <summary>
		/// Disposes the Process objects of the previous snapshot before clearing it, so entries
		/// returned by an earlier call lose their processes. WMI paths are gathered first because
		/// EnumerateWindows drops windows whose PID has no known path.
		/// </summary>
		public static WindowData[] GetAllWindowData()
		{
			// Stored so EnumerateWindows can skip this application's own windows.
			CurrentProcessId = Process.GetCurrentProcess().Id;

			foreach (var data in WindowDataList)
				data.SourceProcess.Dispose();
			WindowDataList.Clear();

			using (var processes = new System.Management.ManagementClass("Win32_Process"))
			{
				ExePaths.Clear();
				foreach (System.Management.ManagementObject process in processes.GetInstances())
				{
					object pidObj = process["ProcessId"];
					if (pidObj != null && int.TryParse(pidObj.ToString(), out int pid))
					{
						// Keeps the first path seen for a PID; processes whose path WMI does not
						// return get no entry.
						if (!ExePaths.ContainsKey(pid))
						{
							object exePathObj = process["ExecutablePath"];
							if (exePathObj != null)
								ExePaths.Add(pid, exePathObj.ToString());
						}
					}

					process.Dispose();
				}
			}

			// EnumWindows calls EnumerateWindows synchronously for each top-level window,
			// appending to WindowDataList.
			NativeMethods.EnumWindows(EnumerateWindows, IntPtr.Zero);

			WindowDataList.Sort(new WindowDataCompare());

			return WindowDataList.ToArray();
		}
		private static int CurrentProcessId = 0;
		private static readonly List<WindowData> WindowDataList = new List<WindowData>();
		private static readonly Dictionary<int, string> ExePaths = new Dictionary<int, string>();

		/// <summary>
		/// Returning true continues enumeration. Each skip path disposes the Process it opened. A
		/// window is kept only if it is visible, has a non-empty title and a known executable path,
		/// and belongs to another responding process; the new entry then owns the Process.
		/// </summary>
		private static bool EnumerateWindows(IntPtr hWnd, IntPtr lParam)
		{
			if (!NativeMethods.IsWindowVisible(hWnd))
				return true;

			NativeMethods.GetWindowThreadProcessId(hWnd, out int pid);
			if (pid == CurrentProcessId)
				return true;

			Process process;
			try
			{
				process = Process.GetProcessById(pid);
			}
			catch (ArgumentException)
			{
				// 列挙中にプロセスが終了した
				return true;
			}
			if (!process.Responding)
			{
				process.Dispose();
				return true;
			}

			int textLen = NativeMethods.GetWindowTextLength(hWnd);
			if (textLen == 0)
			{
				process.Dispose();
				return true;
			}

			// Capacity is the title length plus one for the terminating null; a 5-character title
			// gets capacity 6.
			var sb = new System.Text.StringBuilder(textLen + 1);
			NativeMethods.GetWindowText(hWnd, sb, sb.Capacity);

			if (!ExePaths.TryGetValue(pid, out string exePath))
			{
				process.Dispose();
				return true;
			}

			var data = new WindowData()
			{
				Handle = hWnd,
				SourceProcess = process,
				Title = sb.ToString(),
				ExePath = exePath,
				ApplicationName = RmdFile.GetDisplayName(exePath),
			};
			WindowDataList.Add(data);

			return true;
		}


		/// <summary>
		/// EnumWindows callback for one search. It returns false, stopping enumeration, at the
		/// first visible window of TargetProcessId whose title equals TargetWindowTitle or, with
		/// IsContainingTitle, contains it (case-sensitive).
		/// </summary>
		private bool SearchWindow(IntPtr hWnd, IntPtr lParam)
		{
			if (!NativeMethods.IsWindowVisible(hWnd))
				return true;

			NativeMethods.GetWindowThreadProcessId(hWnd, out int pid);
			if (pid != TargetProcessId)
				return true;

			int textLen = NativeMethods.GetWindowTextLength(hWnd);
			if (textLen == 0)
				return true;

			var sb = new System.Text.StringBuilder(textLen + 1);
			NativeMethods.GetWindowText(hWnd, sb, sb.Capacity);
			if (IsContainingTitle ? sb.ToString().Contains(TargetWindowTitle) : TargetWindowTitle == sb.ToString())
			{
				Handle = hWnd;
				return false;
			}

			return true;
		}
		/// <summary>
		/// Tries processes whose ExecutablePath equals exePath case-insensitively, in WMI order,
		/// until one owns a matching window. Later processes are only disposed. Returns true with
		/// Handle set, or false with TargetProcessId back at 0.
		/// </summary>
		public bool SearchWindow(string exePath, bool isContaining, string title)
		{
			TargetProcessId = 0;

			using (var processes = new System.Management.ManagementClass("Win32_Process"))
			{
				foreach (System.Management.ManagementObject process in processes.GetInstances())
				{
					if (TargetProcessId == 0)
					{
						object exePathObj = process["ExecutablePath"];
						if (exePathObj != null && exePath.Equals(exePathObj.ToString(), StringComparison.OrdinalIgnoreCase))
						{
							object pidObj = process["ProcessId"];
							if (pidObj != null && int.TryParse(pidObj.ToString(), out int pid))
							{
								TargetProcessId = pid;

								Handle = IntPtr.Zero;
								IsContainingTitle = isContaining;
								TargetWindowTitle = title;
								NativeMethods.EnumWindows(SearchWindow, IntPtr.Zero);

								// Resetting to 0 lets the next process with the same path be
								// tried, such as a second instance that owns the titled window.
								if (Handle == IntPtr.Zero)
									TargetProcessId = 0;
							}
						}
					}

					process.Dispose();
				}
			}

			return TargetProcessId != 0;
		}

		/// <summary>
		/// Shows a message box and returns false when the process has exited or the window is
		/// hidden.
		/// </summary>
		public bool GetHasWindow()
		{
			if (SourceProcess.HasExited)
			{
				MessageBox.Show("プロセスがすでに終了しています。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}

			if (!NativeMethods.IsWindowVisible(Handle))
			{
				MessageBox.Show("ウィンドウが表示されていません。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}

			return true;
		}
		public void SetWindowState(FormWindowState state)
		{
			int cmdShow;
			switch (state)
			{
				case FormWindowState.Minimized:
					cmdShow = 7;//SW_SHOWMINNOACTIVE 非アクティブで最小化で表示。
					break;
				case FormWindowState.Maximized:
					cmdShow = 3;//SW_MAXIMIZE 最大化。
					break;
				default:
					cmdShow = 1;//SW_NORMAL 標準。
					break;
			}

			NativeMethods.ShowWindow(Handle, cmdShow);
		}
		public FormWindowState GetWindowState()
		{
			if (NativeMethods.IsIconic(Handle))
				return FormWindowState.Minimized;
			else if (NativeMethods.IsZoomed(Handle))
				return FormWindowState.Maximized;
			else
				return FormWindowState.Normal;
		}
		/// <summary>
		/// SWP_NOZORDER and SWP_NOACTIVATE keep z-order and focus unchanged; the two flags decide
		/// whether this call moves, resizes, both or neither.
		/// </summary>
		public void SetWindowRect(Rectangle rect, bool isLocationSetting, bool isSizeSetting)
		{
			uint flags = NativeMethods.SWP_NOZORDER | NativeMethods.SWP_NOACTIVATE;
			if (!isLocationSetting)
				flags |= NativeMethods.SWP_NOMOVE;

			if (!isSizeSetting)
				flags |= NativeMethods.SWP_NOSIZE;

			NativeMethods.SetWindowPos(Handle, 0, rect.Left, rect.Top, rect.Width, rect.Height, flags);
		}
		/// <summary>
		/// Computes a rectangle within the working area of the window's monitor and applies both
		/// location and size. Edge and center positions keep the current size: with a working area
		/// of (0,0,1920,1040), an 800×600 window at Center goes to (560,220). Half and quarter
		/// positions also replace the size, so RightHalf gives (960,0,960,1040).
		/// </summary>
		public void SetWindowPosition(WindowPosition position)
		{
			Rectangle rectangle = GetWindowRect();
			Rectangle workingArea = BaseWorkingArea;
			switch (position)
			{
				case WindowPosition.TopLeft:
					rectangle.Location = workingArea.Location;
					break;
				case WindowPosition.TopCenter:
					rectangle.Location = new Point(workingArea.Left + (workingArea.Width - rectangle.Width) / 2, workingArea.Top);
					break;
				case WindowPosition.TopRight:
					rectangle.Location = new Point(workingArea.Right - rectangle.Width, workingArea.Top);
					break;
				case WindowPosition.Left:
					rectangle.Location = new Point(workingArea.Left, workingArea.Top + (workingArea.Height - rectangle.Height) / 2);
					break;
				case WindowPosition.Center:
					rectangle.Location = new Point(workingArea.Left + (workingArea.Width - rectangle.Width) / 2, workingArea.Top + (workingArea.Height - rectangle.Height) / 2);
					break;
				case WindowPosition.Right:
					rectangle.Location = new Point(workingArea.Right - rectangle.Width, workingArea.Top + (workingArea.Height - rectangle.Height) / 2);
					break;
				case WindowPosition.BottomLeft:
					rectangle.Location = new Point(workingArea.Left, workingArea.Bottom - rectangle.Height);
					break;
				case WindowPosition.BottomCenter:
					rectangle.Location = new Point(workingArea.Left + (workingArea.Width - rectangle.Width) / 2, workingArea.Bottom - rectangle.Height);
					break;
				case WindowPosition.BottomRight:
					rectangle.Location = new Point(workingArea.Right - rectangle.Width, workingArea.Bottom - rectangle.Height);
					break;
				default:
					// Any other value starts from the whole working area, so a value not listed
					// below fills it entirely.
					rectangle = workingArea;
					switch (position)
					{
						case WindowPosition.LeftHalf:
							rectangle.Width /= 2;
							break;
						case WindowPosition.TopHalf:
							rectangle.Height /= 2;
							break;
						case WindowPosition.RightHalf:
							rectangle.X += workingArea.Width / 2;
							rectangle.Width /= 2;
							break;
						case WindowPosition.BottomHalf:
							rectangle.Y += workingArea.Height / 2;
							rectangle.Height /= 2;
							break;
						case WindowPosition.TopLeftHalf:
							rectangle.Width /= 2;
							rectangle.Height /= 2;
							break;
						case WindowPosition.TopRightHalf:
							rectangle.X += workingArea.Width / 2;
							rectangle.Width /= 2;
							rectangle.Height /= 2;
							break;
						case WindowPosition.BottomLeftHalf:
							rectangle.Y += workingArea.Height / 2;
							rectangle.Width /= 2;
							rectangle.Height /= 2;
							break;
						case WindowPosition.BottomRightHalf:
							rectangle.X += workingArea.Width / 2;
							rectangle.Y += workingArea.Height / 2;
							rectangle.Width /= 2;
							rectangle.Height /= 2;
							break;
					}
					break;
			}

			SetWindowRect(rectangle, true, true);
		}
		/// <summary>
		/// Working area of the monitor that holds the window.
		/// </summary>
		private Rectangle BaseWorkingArea { get { return Screen.FromHandle(Handle).WorkingArea; } }
		/// <summary>
		/// Converts the Win32 left/top/right/bottom form to position plus size, so (10,20,810,620)
		/// becomes 800×600 at (10,20).
		/// </summary>
		public Rectangle GetWindowRect()
		{
			NativeMethods.Rect rect = new NativeMethods.Rect();
			NativeMethods.GetWindowRect(Handle, ref rect);

			return new Rectangle
				(
				rect.Left,
				rect.Top,
				rect.Right - rect.Left,
				rect.Bottom - rect.Top
				);
		}
		/// <summary>
		/// Insert-after handle 0 puts the window at the top of the z-order without moving or
		/// resizing it.
		/// </summary>
		public void SetTopWindow()
		{
			NativeMethods.SetWindowPos(Handle, 0, 0, 0, 0, 0, NativeMethods.SWP_NOMOVE | NativeMethods.SWP_NOSIZE);
		}
		/// <summary>
		/// HWND_TOPMOST pins the window above non-topmost windows and HWND_NOTOPMOST removes the
		/// pin. Position, size and activation stay unchanged.
		/// </summary>
		public void SetTopMostWindow(bool isTopMost)
		{
			NativeMethods.SetWindowPos
				(
					Handle,
					isTopMost ? NativeMethods.HWND_TOPMOST : NativeMethods.HWND_NOTOPMOST,
					0,
					0,
					0,
					0,
					NativeMethods.SWP_NOSIZE | NativeMethods.SWP_NOMOVE | NativeMethods.SWP_NOACTIVATE
				);
		}
		/// <summary>
		/// Without SWP_NOACTIVATE, SetWindowPos also activates the window while raising it.
		/// </summary>
		public void SetActivateWindow()
		{
			NativeMethods.SetWindowPos
				(
					Handle,
					0,
					0,
					0,
					0,
					0,
					NativeMethods.SWP_NOMOVE | NativeMethods.SWP_NOSIZE
				);
		}

		/// <summary>
		/// Kill ends the process at once; CloseMainWindow only sends a close request the process
		/// may decline. Nothing happens if the process has already exited.
		/// </summary>
		public void EndProcess(bool isKill)
		{
			if (!SourceProcess.HasExited)
			{
				if (isKill)
					SourceProcess.Kill();
				else
					SourceProcess.CloseMainWindow();
			}
		}
	}
}
