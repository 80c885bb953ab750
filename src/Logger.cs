/*
 * Static helpers print messages with a bold Pandora tag to the Unity console, but only when Enable
 * is set and LogLevel reaches the message's level. Every call also passes the message, the current
 * stack trace and its level to HandleLog, if one is assigned, whatever Enable and LogLevel say.
 */
using UnityEngine;
using System;

namespace com.tencent.pandora
{
    public class Logger: MonoBehaviour
    {
		public const int ERROR = 0;
		public const int WARNING = 1;
		public const int INFO = 2;
		public const int DEBUG = 3;
		
		public static bool Enable = true;
		/// <summary>
		/// Higher values let more through: at INFO (2), LogInfo, LogWarning and LogError print, but
		/// Log needs 3 and stays silent.
		/// </summary>
		public static int LogLevel = ERROR;
		/// <summary>
		/// Arguments are message, stack trace, level constant.
		/// </summary>
		public static Action<string, string, int> HandleLog;
		
		public static void Log(string message)
		{
			if (Enable && LogLevel >= DEBUG)
			{
				Debug.Log("<b>[Pandora]</b> " + message);
			}
			if (HandleLog != null)
			{
				HandleLog(message, StackTraceUtility.ExtractStackTrace(), DEBUG);
			}
		}
		
		public static void LogInfo(string message)
		{
			if (Enable && LogLevel >= INFO)
			{
				Debug.Log("<b>[Pandora]</b> " + message);
			}
			if (HandleLog != null)
			{
				HandleLog(message, StackTraceUtility.ExtractStackTrace(), INFO);
			}
		}

		public static void LogWarning(string message)
		{
			if (Enable && LogLevel >= WARNING)
			{
				Debug.LogWarning("<b>[Pandora]</b> " + message);
			}
			if (HandleLog != null)
			{
				HandleLog(message, StackTraceUtility.ExtractStackTrace(), WARNING);
			}
		}

		public static void LogError(string message)
		{
			if (Enable && LogLevel >= ERROR)
			{
				Debug.LogWarning("<b>[Pandora]</b> " + message);
			}
			if (HandleLog != null)
			{
				HandleLog(message, StackTraceUtility.ExtractStackTrace(), ERROR);
			}
		}
    }
}
