/*
 * Appends tab-separated, timestamped lines to one log file shared by the whole process. The start
 * and end calls bracket a function, and JRFMS_WriteClientLog expands a small printf-style format.
 * Timers keyed by an id measure the time from a start call to the matching stop, which logs it.
 * Every write goes through WriteLine, which serializes appends under logLock and drops I/O and
 * permission errors.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace InsightUtils
{
    /// <summary>
    /// The client log: each call appends a line with the time, the user and its text to
    /// WebServiceClient.log in the temporary folder.
    /// </summary>
    public static class NativeMethods
    {
        private static readonly object logLock = new object();
        /// <summary>
        /// Access is guarded by locking the dictionary itself, and starting an id that is already
        /// running replaces its stopwatch.
        /// </summary>
        private static readonly Dictionary<int, Stopwatch> timers = new Dictionary<int, Stopwatch>();

        /// <summary>
        /// The path is fixed at type initialization, in the current user's temporary folder.
        /// </summary>
        public static readonly string LogFilePath = Path.Combine(Path.GetTempPath(), "WebServiceClient.log");

        public static void JRFMS_StartClientLog(string function, string user)
        {
            WriteLine(user, "Entering " + function);
        }

        public static void JRFMS_EndClientLog(string function, string user)
        {
            WriteLine(user, "Exiting " + function);
        }

        // The format takes %s (text), %d (a number or an enum's value) and %p (an HRESULT in hex).
        public static void JRFMS_WriteClientLog(string user, string format, params object[] args)
        {
            StringBuilder text = new StringBuilder();
            int next = 0;
            for (int i = 0; i < format.Length; i++)
            {
                // A '%' that ends the format is copied as text, so "50%" logs as 50%.
                if (format[i] != '%' || i + 1 == format.Length)
                {
                    text.Append(format[i]);
                    continue;
                }
                char spec = format[++i];
                // Missing arguments are null: %s then adds nothing, %d gives 0 and %p gives
                // 00000000.
                object arg = next < args.Length ? args[next++] : null;
                if (spec == 'd')
                {
                    text.Append(Convert.ToInt64(arg));
                }
                else if (spec == 'p')
                {
                    text.Append(Convert.ToInt32(arg).ToString("X8"));
                }
                else if (spec == 's')
                {
                    text.Append(arg);
                }
                else
                {
                    // Any other letter, including a second '%', is copied as is but still uses up
                    // an argument, so later specifiers take the next one.
                    text.Append('%').Append(spec);
                }
            }
            WriteLine(user, text.ToString());
        }

        public static void JRFMS_StartManagedTimerInLoop(int id)
        {
            lock (timers)
            {
                timers[id] = Stopwatch.StartNew();
            }
        }

        public static void JRFMS_StopManagedTimerInLoop(int id)
        {
            Stopwatch timer;
            lock (timers)
            {
                if (!timers.TryGetValue(id, out timer))
                {
                    return;
                }
                // Removing the entry means a second stop for the same id logs nothing.
                timers.Remove(id);
            }
            // This line is written outside the timers lock, with no user.
            WriteLine("", "Timer " + id + ": " + timer.ElapsedMilliseconds + " ms");
        }

        private static void WriteLine(string user, string text)
        {
            lock (logLock)
            {
                try
                {
                    // Each line holds local time to the millisecond, the user and the text,
                    // separated by tabs, and the file is opened and closed for every line.
                    File.AppendAllText(LogFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + user + "\t" + text + Environment.NewLine);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
