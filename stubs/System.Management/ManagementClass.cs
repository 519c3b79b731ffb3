// Stand-in for WMI (System.Management) on Linux, where Mono's System.Management throws
// NotImplementedException. Only what Remindows' WindowData calls: the instances of the class
// "Win32_Process" with their "ProcessId" and "ExecutablePath", read from /proc.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace System.Management
{
	public class ManagementClass : IDisposable
	{
		private readonly string ClassName;

		public ManagementClass(string path)
		{
			ClassName = path;
		}

		/// <summary>
		/// The running processes, one ManagementObject each.
		/// </summary>
		public ManagementObject[] GetInstances()
		{
			if (ClassName != "Win32_Process")
			{
				throw new NotSupportedException("Only Win32_Process is available: " + ClassName);
			}

			var processes = new List<ManagementObject>();
			foreach (var dir in Directory.GetDirectories("/proc"))
			{
				if (uint.TryParse(Path.GetFileName(dir), out uint pid))
				{
					processes.Add(new ManagementObject(pid, ReadLink(Path.Combine(dir, "exe"))));
				}
			}

			return processes.ToArray();
		}

		public void Dispose()
		{
		}

		[DllImport("libc", SetLastError = true)]
		private static extern IntPtr readlink(string path, byte[] buffer, IntPtr size);

		/// <summary>
		/// Where a symbolic link points, or null when it can't be read (another user's process, say).
		/// </summary>
		private static string ReadLink(string path)
		{
			var buffer = new byte[4096];
			long length = readlink(path, buffer, (IntPtr)buffer.Length).ToInt64();
			return length < 0 ? null : Encoding.UTF8.GetString(buffer, 0, (int)length);
		}
	}
}
