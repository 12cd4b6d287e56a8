// Stand-in for Rebex core (Rebex.dll): ILogWriter, LogWriterBase, LogLevel and EncodingTools, as the app calls them.
using System;
using System.Linq;
using System.Text;

namespace Rebex
{
	public enum LogLevel { Verbose = 10, Debug = 20, Info = 30, Error = 40, Off = 100 }

	public interface ILogWriter
	{
		LogLevel Level { get; set; }
		void Write(LogLevel level, Type objectType, int objectId, string area, string message);
		void Write(LogLevel level, Type objectType, int objectId, string area, string message, byte[] buffer, int offset, int length);
	}

	// Formats each entry as one line and hands it to WriteMessage, which a file or console logger overrides.
	public abstract class LogWriterBase : ILogWriter
	{
		public virtual LogLevel Level { get; set; } = LogLevel.Info;

		public virtual void Write(LogLevel level, Type objectType, int objectId, string area, string message)
		{
			if (level < Level)
				return;
			WriteMessage(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}({3}) {4}: {5}", DateTime.Now, level, objectType == null ? "" : objectType.Name, objectId, area, message));
		}

		public virtual void Write(LogLevel level, Type objectType, int objectId, string area, string message, byte[] buffer, int offset, int length)
		{
			if (level < Level)
				return;
			Write(level, objectType, objectId, area, message + BitConverter.ToString(buffer, offset, length));
		}

		protected virtual void WriteMessage(string message)
		{
		}

		public virtual void Close()
		{
		}
	}

	public static class EncodingTools
	{
		public static Encoding GetEncoding(string name)
		{
			return Encoding.GetEncoding(name);
		}

		public static string[] GetEncodingNames()
		{
			return Encoding.GetEncodings().Select(e => e.Name).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToArray();
		}
	}
}
