using System.IO;
using CYRANIA.Logging;
using Xunit;

namespace EldaZo.Tests
{
	public class LoggingTests
	{
		[Fact]
		public void WritesTheEntriesOfTheLevelsItIsSetTo()
		{
			string file = Path.GetTempFileName();
			Logging log = new Logging();
			Assert.True(log.Init(file, LoggingMode.Create));
			log.SetLogLevel(3); // errors and warnings
			Assert.True(log.Error("Class", "Method", "Key", "an error"));
			log.Warning("Class", "Method", "Key", "a warning");
			log.Info("Class", "Method", "Key", "an info");
			log.Cleanup();

			string[] lines = File.ReadAllLines(file);
			Assert.Equal(2, lines.Length);
			Assert.StartsWith("E PID[", lines[0]);
			Assert.EndsWith("\tClass\tMethod\tKey\tan error", lines[0]);
			Assert.StartsWith("W PID[", lines[1]);
			File.Delete(file);
		}
	}
}
