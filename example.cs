/*
 * Sets Logger to WARNING with a console callback, then logs a warning and an info.
 */
#:project src
using com.tencent.pandora;

Logger.LogLevel = Logger.WARNING;
Logger.HandleLog = (message, stack, level) => Console.WriteLine("HandleLog got level " + level + ": " + message);
Logger.LogWarning("disk almost full");
Logger.LogInfo("loaded, kept off the console at WARNING");
