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
			// Each line starts with the level letter and the process id, and its fields are
			// separated by tabs.
			Assert.StartsWith("E PID[", lines[0]);
			Assert.EndsWith("\tClass\tMethod\tKey\tan error", lines[0]);
			Assert.StartsWith("W PID[", lines[1]);
			File.Delete(file);
		}

		[Fact]
		public void KeepsTheNewestEntriesWhenItTrimsAFileItCreated()
		{
			string file = Path.GetTempFileName();
			Logging log = new Logging();
			Assert.True(log.Init(file, LoggingMode.Create));
			log.SetLogLevel(1);
			log.SetMaxSize(500);
			int i = 0;
			// The loop stops after the first entry that leaves the file smaller than before; i is
			// one past it by then, so i - 1 is the newest entry.
			for (long size = 0; log.GetSize() >= size; i++) // up to the entry that makes it trim the file
			{
				size = log.GetSize();
				log.Error("Class", "Method", "Key", "entry " + i);
			}
			log.Cleanup();

			string[] lines = File.ReadAllLines(file);
			Assert.True(lines.Length > 1, lines.Length + " lines");
			Assert.EndsWith("\tentry " + (i - 1), lines[lines.Length - 1]);
			File.Delete(file);
		}
	}
}
