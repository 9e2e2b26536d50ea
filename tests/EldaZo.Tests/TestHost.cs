using System;
using System.Reflection;

namespace EldaZo.Tests
{
	/// <summary>
	/// The program's code reads its files beside the entry assembly, which a test domain lacks: running this
	/// assembly's empty Main in the test domain makes it the entry assembly, so the files go beside it.
	/// </summary>
	public static class TestHost
	{
		public static void Main()
		{
		}

		public static void EnsureEntryAssembly()
		{
			if (Assembly.GetEntryAssembly() == null)
				AppDomain.CurrentDomain.ExecuteAssembly(typeof(TestHost).Assembly.Location);
		}
	}
}
