/*
 * Tests Logger's level filter and HandleLog callback by capturing console output around one call
 * of each log method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.tencent.pandora;
using Xunit;

public class LoggerTests
{
	static string Capture(Action log)
	{
		// The fixed \n newline makes the expected strings match on any platform.
		var output = new StringWriter { NewLine = "\n" };
		Console.SetOut(output);
		log();
		return output.ToString();
	}

	static void LogAll()
	{
		Logger.Log("d");
		Logger.LogInfo("i");
		Logger.LogWarning("w");
		Logger.LogError("e");
	}

	[Fact]
	public void PrintsMessagesAtOrAboveLogLevel()
	{
		Logger.Enable = true;
		Logger.HandleLog = null;
		Logger.LogLevel = Logger.ERROR;
		// At ERROR only the LogError message prints, with the stub's Warning: prefix.
		Assert.Equal("Warning: <b>[Pandora]</b> e\n", Capture(LogAll));
		Logger.LogLevel = Logger.DEBUG;
		Assert.Equal("<b>[Pandora]</b> d\n<b>[Pandora]</b> i\nWarning: <b>[Pandora]</b> w\nWarning: <b>[Pandora]</b> e\n", Capture(LogAll));
	}

	[Fact]
	public void HandsEveryMessageToHandleLog()
	{
		var received = new List<string>();
		string trace = null;
		Logger.HandleLog = (message, stack, level) => { received.Add(level + message); trace = stack; };
		Logger.Enable = false;
		Logger.LogLevel = Logger.DEBUG;
		// With Enable false the console stays empty, yet HandleLog still gets all four messages,
		// with levels 3 down to 0.
		Assert.Equal("", Capture(LogAll));
		Logger.Enable = true;
		Assert.Equal(new[] { "3d", "2i", "1w", "0e" }, received);
		Assert.Contains("Logger.LogError", trace);
	}
}
