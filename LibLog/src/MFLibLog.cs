using System;
using System.IO;

namespace LibLog
{
	/// <summary>
	/// The app's log: each line written goes to the debug output and to a log file in the
	/// app's data folder; LogExport copies that file beside it with the time in its name.
	/// </summary>
	public class MFLibLog
	{
		public enum LogLevel
		{
			Verbose,
			Debug,
			Info,
			Warn,
			Error,
			Critical,
		}

		static readonly MFLibLog instance = new MFLibLog();
		readonly object lockObject = new object();

		public static MFLibLog Instance
		{
			get { return instance; }
		}

		string LogFolder
		{
			get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create); }
		}

		public string LogFilePath
		{
			get { return Path.Combine(LogFolder, "MFLibLog.log"); }
		}

		public void LogWrite(LogLevel level, string text)
		{
			var line = string.Format("{0:yyyy/MM/dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, level, text);
			System.Diagnostics.Debug.WriteLine(line);
			lock (lockObject)
			{
				try
				{
					File.AppendAllText(LogFilePath, line + Environment.NewLine);
				}
				catch (IOException)
				{
				}
				catch (UnauthorizedAccessException)
				{
				}
			}
		}

		public void LogExport()
		{
			lock (lockObject)
			{
				if (File.Exists(LogFilePath))
				{
					File.Copy(LogFilePath, Path.Combine(LogFolder, string.Format("MFLibLog_{0:yyyyMMddHHmmss}.log", DateTime.Now)), true);
				}
			}
		}
	}
}
