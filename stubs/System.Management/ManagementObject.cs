// Stand-in for WMI (System.Management) on Linux: one Win32_Process instance (see ManagementClass.cs).
namespace System.Management
{
	public class ManagementObject : IDisposable
	{
		private readonly uint ProcessId;
		private readonly string ExecutablePath;

		internal ManagementObject(uint processId, string executablePath)
		{
			ProcessId = processId;
			ExecutablePath = executablePath;
		}

		/// <summary>
		/// "ProcessId" (uint) or "ExecutablePath" (string, null when it can't be read).
		/// </summary>
		public object this[string propertyName]
		{
			get
			{
				switch (propertyName)
				{
					case "ProcessId":
						return ProcessId;
					case "ExecutablePath":
						return ExecutablePath;
					default:
						throw new ArgumentException("Not found: " + propertyName);
				}
			}
		}

		public void Dispose()
		{
		}
	}
}
