/*
 * Appends timestamped event lines to one log file that is opened lazily on the first LogEvent call
 * while QlmLogFile is non-empty. The writer, the path and the lock are all static, so every caller
 * and every instance share the same file. The first successful open writes header lines describing
 * the executing and entry assemblies, and each call then adds one event line. Dispose closes the
 * shared writer, and the next LogEvent reopens it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace QlmLogging;

/// <summary>
/// Summary description for QlmLogEvent.
/// </summary>
public class QlmLogEvent : IDisposable
{
    /// <summary>
    /// Property for the location of the file to be opened.
    /// </summary>
    public static string QlmLogFile { get; set; }
    private static StreamWriter? streamQlmLog;
    /// <summary>
    /// Guards both LogEvent and Dispose, so the writer cannot be closed while another thread is
    /// opening it or writing to it.
    /// </summary>
    private static readonly object padlock;

    /// <summary>
    /// Disposing any instance closes the single static writer for all users; Close errors are
    /// ignored, and the field is cleared so a later LogEvent opens the file again.
    /// </summary>
    public virtual void Dispose()
    {
        lock (padlock)
        {
            if (streamQlmLog != null)
            {
                try
                {
                    streamQlmLog.Close();
                }
                catch { }

                streamQlmLog = null;
            }
        }
    }

    /// <summary>
    /// The only method you need to call from within this class.
    /// </summary>
    /// <param name="eventID">The id of this event.</param>
    /// <param name="msg">The text of the message to be logged.</param>
    public static void LogEvent(EventLogEntryType eType, int eventID, string module, String msg)
    {
        lock (padlock)
        {
            try
            {
                if (!string.IsNullOrEmpty(QlmLogFile))
                {
                    if (streamQlmLog == null)
                    {
                        // The directory, base name and extension come from the path as it stands
                        // before the loop, so retry suffixes replace each other rather than pile
                        // up.
                        string strExecutableExt = Path.GetExtension(QlmLogFile);
                        string strExecutableNoExt = Path.GetFileNameWithoutExtension(QlmLogFile);
                        string strExecutableDir = Path.GetDirectoryName(QlmLogFile);
                        int x = 0;
                        // Makes up to 100 attempts to open the file. For example, if
                        // C:\logs\app.log cannot be opened, the next tries are C:\logs\app0.log,
                        // then app1.log, and so on, and QlmLogFile keeps whichever name was set
                        // last.
                        while (x < 100)
                        {
                            try
                            {
                                streamQlmLog = DorveTo.EncodingTool.StreamWriter(QlmIO.QlmPath.GetPath(QlmLogFile), true);
                                streamQlmLog.AutoFlush = true;

                                // grab current executable information
                                Assembly callingAssembly = Assembly.GetExecutingAssembly();
                                Assembly? entryAssembly = Assembly.GetEntryAssembly();
                                string strLogText;
                                if (callingAssembly != null)
                                {
                                    strLogText = $"{DateTime.Now:G}  Event=\"{EventLogEntryType.Information}\" EventID=\"0\" Module=\"{module}\" Product=\"{callingAssembly.FullName}\" Version=\"{callingAssembly.GetName().Version}\" OS=\"{callingAssembly.GetName().ProcessorArchitecture}\"";
                                    streamQlmLog.WriteLine(strLogText);
                                }
                                // A second header line is written only when the process entry
                                // assembly is a different assembly from this one.
                                if (entryAssembly is not null && entryAssembly != callingAssembly)
                                {
                                    strLogText = $"{DateTime.Now:G}  Event=\"{EventLogEntryType.Information}\" EventID=\"0\" Module=\"{module}\" UseCase=\"{entryAssembly.FullName}\" Version=\"{entryAssembly.GetName().Version}\" OS=\"{entryAssembly.GetName().ProcessorArchitecture}\"";
                                    streamQlmLog.WriteLine(strLogText);
                                }
                                break;
                            }
                            catch
                            {
                                // append an identifying number and try again
                                QlmLogFile = $"{strExecutableDir}\\{strExecutableNoExt}{x}{strExecutableExt}";
                            }
                            x++;
                        }
                    }
                    if (streamQlmLog != null)
                    {
                        // The message is written as given inside the quotes, with no escaping.
                        string strLogText = $"{DateTime.Now:G}  EventType=\"{eType}\" EventID=\"{eventID}\" Module=\"{module}\" Message=\"{msg}\"";
                        streamQlmLog.WriteLine(strLogText);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }

    static QlmLogEvent()
    {
        QlmLogFile = string.Empty;
        padlock = new object();
        streamQlmLog = null;
        return;
    }
}
