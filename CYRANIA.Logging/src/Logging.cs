/*
 * Writes leveled, tab-separated log lines to one text file in Windows-1252 encoding, and keeps
 * that file under a size limit by cutting away its oldest part. A new Logging object has no open
 * file and no levels enabled, so Init and SetLogLevel are both needed before anything is written.
 * Every Error, Warning, Info, Debug and Trace overload funnels into internalLog. Under lockObject,
 * internalLog filters by the level bitmask, writes and flushes the line, and calls CheckSize when
 * a limit is set. CheckSize closes the writer, copies the newest part of the file through a
 * temporary file and reopens it for appending.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;

namespace CYRANIA.Logging
{
 public enum LoggingMode
 {
  Create,
  Append
 }

 /// <summary>
 /// Cumulative masks: each level includes every more severe bit, so LOGLEVEL_INFO is 1|2|4 = 7 and
 /// LOGLEVEL_TRACE is 31. Passed to SetLogLevel, such a value enables that level and all above it.
 /// </summary>
 internal class LogLevel
 {
  public const int LOGLEVEL_ERROR = 1;
  public const int LOGLEVEL_WARNING = (LOGLEVEL_ERROR | 2);
  public const int LOGLEVEL_INFO = (LOGLEVEL_WARNING | 4);
  public const int LOGLEVEL_DEBUG = (LOGLEVEL_INFO | 8);
  public const int LOGLEVEL_TRACE = (LOGLEVEL_DEBUG | 16);
 }

 public class Logging : System.IDisposable
 {
  private StreamWriter sw = null;
  private readonly object lockObject = new object();
  private int logLevel;
  private LoggingMode mode;

  //gespeicherter Dateiname
  private string fileName = "";

  //maximale Dateigr鐧俱e
  private const int DEFAULT_MAX_SIZE = 1024 * 1024;
  /// <summary>
  /// Limit in bytes, checked after each written line; 0 turns size checking off.
  /// </summary>
  private long maxSize;

  //L鐧俯ungsfaktor in den Zehntelstellen
  private const int DEFAULT_DECREASE_FRACTION = 10;
  /// <summary>
  /// Extra bytes cut beyond the overflow on each trim, a tenth of maxSize in integer division:
  /// 1048576 / 10 gives 104857.
  /// </summary>
  private long decreaseStep;

  /// <summary>
  /// The *_INSERT values are single bits, and logLevel holds an OR of them; for example, 3 enables
  /// error and warning but not info.
  /// </summary>
  public const int LOGLEVEL_NOTHING = 0;
  public const int LOGLEVEL_ERROR_INSERT = (1);
  public const int LOGLEVEL_WARNING_INSERT = 2;
  public const int LOGLEVEL_INFO_INSERT = 4;
  public const int LOGLEVEL_DEBUG_INSERT = 8;
  public const int LOGLEVEL_TRACE_INSERT = 16;

  /// <summary>
  /// Starts with no open file and level 0, so every log call returns true without writing until
  /// Init and SetLogLevel are called.
  /// </summary>
  public Logging()
  {
   sw = null;

   mode = LoggingMode.Create;
   logLevel = LOGLEVEL_NOTHING;
   maxSize = DEFAULT_MAX_SIZE;
   decreaseStep = maxSize / DEFAULT_DECREASE_FRACTION;
  }

  ~Logging()
  {
   Cleanup();
  }

  public bool Init(string fileName, LoggingMode mode)
  {
   return internalInit(fileName, mode);
  }

  //Dateinamen setzen und eventuell alte Datei l鐧俤chen
  private bool internalInit(string fileName, LoggingMode mode)
  {
   // The name and mode are stored even when opening fails, and a later Clear or CheckSize uses
   // them.
   this.fileName = fileName;
   this.mode = mode;
   bool bRetVal = true;

   try
        {
    // A second Init while a writer is open returns false and keeps that writer. Create truncates
    // an existing file, while Append continues it. An exception from opening, such as a missing
    // directory, also yields false.
    bool append;
    if(mode == LoggingMode.Append)
     append = true;
    else
     append = false;

    //Falls sw bereits gesetzt ist vor ｜ｌchstem Aufruf schlie遰n !!!
    if(sw == null)
     sw = new StreamWriter(this.fileName, append,
      System.Text.Encoding.GetEncoding("windows-1252"));
    else
     bRetVal = false;
   }
   catch (System.Exception)
   {
    bRetVal = false;
   }
   return bRetVal;
  }

  //Loglevel setzen
  public void SetLogLevel(int logLevel)
  {
   lock(lockObject)
   {
    this.logLevel = logLevel;
   }
  }

  //Datei schlie遰n
  public bool Cleanup()
  {
   // Close flushes any remaining text. If Close throws, sw stays set and false is returned.
   bool bRetVal = true;
   try
   {
    if(sw != null)
    {
     sw.Close();
     sw = null;
    }
   }
   catch(System.Exception)
   {
    bRetVal = false;
   }
   return bRetVal;
  }

  //Fehler in die Datei schreiben
  public bool Error(string Class, string Method, string Key, string Value)
  {
   return internalLog(Class, Method, Key, Value, LOGLEVEL_ERROR_INSERT);
  }

  //Fehler in die Datei schreiben
  public bool Error(string message1, string message2, StackTrace st)
  {
   StackFrame sf = new StackFrame();

   // Only frame 0, the innermost frame of st, is used. Without debug symbols the file name comes
   // back null and the line number as 0, giving for example Method "Run(0)".
   sf = st.GetFrame(0);
   string sFileName = Path.GetFileName(sf.GetFileName());
   string sLineNo = sf.GetFileLineNumber().ToString();
   string sMethod = sf.GetMethod().Name;

   return internalLog(sFileName, sMethod + "(" + sLineNo + ")",
    message1, message2, LOGLEVEL_ERROR_INSERT);
  }

  //Warnung in die Datei schreiben
  public bool Warning(string Class, string Method, string Key, string Value)
  {
   return internalLog(Class, Method, Key, Value, LOGLEVEL_WARNING_INSERT);
  }

  //Warnung in die Datei schreiben
  public bool Warning(string message1, string message2, StackTrace st)
  {
   StackFrame sf = new StackFrame();

   sf = st.GetFrame(0);
   string sFileName = Path.GetFileName(sf.GetFileName());
   string sLineNo = sf.GetFileLineNumber().ToString();
   string sMethod = sf.GetMethod().Name;

   return internalLog(sFileName, sMethod + "(" + sLineNo + ")",
    message1, message2, LOGLEVEL_WARNING_INSERT);
  }

  //Meldung in die Datei schreiben
  public bool Info(string Class, string Method, string Key, string Value)
  {
   return internalLog(Class, Method, Key, Value, LOGLEVEL_INFO_INSERT);
  }

  //Meldung in die Datei schreiben
  public bool Info(string message1, string message2, StackTrace st)
  {
   StackFrame sf = new StackFrame();

   sf = st.GetFrame(0);
   string sFileName = Path.GetFileName(sf.GetFileName());
   string sLineNo = sf.GetFileLineNumber().ToString();
   string sMethod = sf.GetMethod().Name;

   return internalLog(sFileName, sMethod + "(" + sLineNo + ")",
    message1, message2, LOGLEVEL_INFO_INSERT);
  }

  //Debugmeldung in die Datei schreiben
  public bool Debug(string Class, string Method, string Key, string Value)
  {
   return internalLog(Class, Method, Key, Value, LOGLEVEL_DEBUG_INSERT);
  }

  //Debugmeldung in die Datei schreiben
  public bool Debug(string message1, string message2, StackTrace st)
  {
   StackFrame sf = new StackFrame();

   sf = st.GetFrame(0);
   string sFileName = Path.GetFileName(sf.GetFileName());
   string sLineNo = sf.GetFileLineNumber().ToString();
   string sMethod = sf.GetMethod().Name;

   return internalLog(sFileName, sMethod + "(" + sLineNo + ")",
    message1, message2, LOGLEVEL_DEBUG_INSERT);
  }

  //Tracemeldung in die Datei schreiben
  public bool Trace(string Class, string Method, string Key, string Value)
  {
   return internalLog(Class, Method, Key, Value, LOGLEVEL_TRACE_INSERT);
  }

  // The short forms log at the caller's place, as the forms with a StackTrace made there do.
  public bool Trace()
  {
   // Both message fields are null, so the line carries only the place.
   return Trace(null, null, new StackTrace(1, true));
  }

  public bool Debug(string message)
  {
   return Debug(message, null, new StackTrace(1, true));
  }

  public bool Warning(string message)
  {
   return Warning(message, null, new StackTrace(1, true));
  }

  //Tracemeldung in die Datei schreiben
  public bool Trace(string message1, string message2, StackTrace st)
  {
   StackFrame sf = new StackFrame();

   sf = st.GetFrame(0);
   string sFileName = Path.GetFileName(sf.GetFileName());
   string sLineNo = sf.GetFileLineNumber().ToString();
   string sMethod = sf.GetMethod().Name;

   return internalLog(sFileName, sMethod + "(" + sLineNo + ")",
    message1, message2, LOGLEVEL_TRACE_INSERT);
  }

  //Meldung in die Datei schreiben
  private bool internalLog(string Class, string Method, string Key, string Value,
   int logLevel)
  {
   // Returns true also when the level is filtered out; it returns false only when the level is
   // enabled but no file is open.
   bool bRetVal = true;

   lock(lockObject)
   {
    if((this.logLevel & logLevel) != 0)
    {
        if(sw != null)
        {
         //Zeitstempel ermitteln
         DateTime time = DateTime.Now;
         string timeString = time.ToString();

         //Prozeﾟ ID ermitteln
         Process aktProcess = Process.GetCurrentProcess();
         string processID = aktProcess.Id.ToString();

         //LogLevelString ermitteln
         string levelAsString;
         // The switch matches single bits only, so a combined value such as 3 would be written as
         // "NOLEVEL".
         switch(logLevel)
         {
          case LOGLEVEL_ERROR_INSERT:
           levelAsString = "E";
           break;
          case LOGLEVEL_WARNING_INSERT:
           levelAsString = "W";
            break;
          case LOGLEVEL_INFO_INSERT:
           levelAsString = "I";
           break;
          case LOGLEVEL_DEBUG_INSERT:
           levelAsString = "D";
           break;
          case LOGLEVEL_TRACE_INSERT:
           levelAsString = "T";
           break;
          default :
           levelAsString = "NOLEVEL";
           break;
         }

         // Example: "W PID[4711] <local time>\tClass\tMethod\tKey\tValue", with the time in the
         // current culture's default format. Flushing after each line lets the size check see the
         // bytes just written.
         sw.WriteLine("{0} PID[{1}] {2}\t{3}\t{4}\t{5}\t{6}",
          levelAsString, processID, timeString, Class, Method, Key, Value);
         sw.Flush();

         if(maxSize != 0)
         {
          CheckSize();
         }
        }
        else //Datei nicht offen
        {
         bRetVal = false;
        }
    }
   }
   return bRetVal;
  }

  //zus鐧乺zliche Zeile in die Datei schreiben
  public bool AdditionalLine(string text, int logLevel)
  {
   bool bRetVal = true;

   lock(lockObject)
   {
    // A mask passes if any of its bits is enabled, so one extra line can be tied to several
    // levels. The text is indented by one tab to sit under the entry above it.
    if((this.logLevel & logLevel) != 0)
    {
     if(sw != null)
     {
       sw.WriteLine("\t{0}", text);
       sw.Flush();

       if(maxSize != 0)
       {
        CheckSize();
       }
     }
     else //Datei nicht offen
     {
      bRetVal = false;
     }
    }
   }
   return bRetVal;
  }

  //aktuelles LogLevel als Int zur黇kgeben (bei Fehler -1)
  public int GetLogLevel()
  {
   int iRetVal = -1;
   lock(lockObject)
   {
    iRetVal = logLevel;
   }
   return iRetVal;
  }

  //aktuelle Dateigr鐧俱e als Int zur黇kgeben (bei Fehler -1)
  public long GetSize()
  {
   long iRetVal = -1;
   lock(lockObject)
   {
    // A closed file reports 0, which keeps CheckSize from trimming.
    if(sw != null)
    {
     iRetVal = sw.BaseStream.Length;
    }
    else
    {
     iRetVal = 0;
    }
   }
   return iRetVal;
  }

  //testet einzelne Levels
  public bool IsErrorLevel()
  {
   return CheckLogLevel(LOGLEVEL_ERROR_INSERT);
  }
  public bool IsWarningLevel()
  {
   return CheckLogLevel(LOGLEVEL_WARNING_INSERT);
  }
  public bool IsInfoLevel()
  {
   return CheckLogLevel(LOGLEVEL_INFO_INSERT);
  }
  public bool IsDebugLevel()
  {
   return CheckLogLevel(LOGLEVEL_DEBUG_INSERT);
  }
  public bool IsTraceLevel()
  {
   return CheckLogLevel(LOGLEVEL_TRACE_INSERT);
  }

  private bool CheckLogLevel(int level)
  {
   bool bRetVal = false;
   lock(lockObject)
   {
    if((logLevel & level) == 0)
    {
     bRetVal = false;
    }
    else
    {
     bRetVal = true;
    }
   }
   return bRetVal;
  }

  //testet ob geﾟfnet
  public bool IsOpen()
  {
   bool bRetVal = false;

   if(sw != null)
   {
    lock(lockObject)
    {
     if(sw == null)
     {
      bRetVal = false;
     }
     else
     {
      bRetVal = true;
     }
    }
   }
   return bRetVal;
  }

  //Dateigr鐧俱e setzen
  public void SetMaxSize(long size)
  {
   lock(lockObject)
   {
    // decreaseStep follows the new size; for example, 50000 gives 5000.
    maxSize = size;
    decreaseStep = maxSize / DEFAULT_DECREASE_FRACTION;
   }
  }

  //Dateigr鐧俱e ｜ｽerwachen
  public void CheckSize()
  {
   long iAktSize = GetSize();
   // Example with the defaults: a 1048700-byte file gives start = (1048700 - 1048576) + 104857 =
   // 104981. About the oldest 100 KB are dropped, and the file ends at about 943719 bytes.
   if(iAktSize > maxSize)
   {
    // The writer is closed before the file is reread and deleted.
    Cleanup();

    //tempor鐧乺e Datei anlegen
    string tempFileName = Path.Combine(Path.GetTempPath(), Path.GetTempFileName());
    StreamWriter swTemp = new StreamWriter(tempFileName, false,
     System.Text.Encoding.GetEncoding("windows-1252"));

    //Startpunkt mit l鐧俯ungsfaktor
    long start = (iAktSize - maxSize) + decreaseStep;

    //tempor鐧乺e Datei auf StartPosition kopieren
    StreamReader sr = new StreamReader(fileName,
     System.Text.Encoding.GetEncoding("windows-1252"));
    // start is a byte offset, so the first copied line may begin in the middle of a line.
    sr.BaseStream.Seek(start, SeekOrigin.Begin);

    string sLine = null;
    while((sLine = sr.ReadLine()) != null)
    {
     swTemp.WriteLine(sLine);
    }

    //beide Dateien schlie遰n
    sr.Close();
    swTemp.Close();

    //tempor鐧乺e Datei in Logdatei umkopieren
    File.Delete(fileName);
    File.Copy(tempFileName, fileName, true);
    File.Delete(tempFileName);

    // Reopens the writer on the trimmed file in append mode and keeps the stored mode.
    LoggingMode keptMode = mode;
    internalInit(fileName, LoggingMode.Append);
    // Restoring the mode means a later Clear reopens with the mode the caller chose in Init, not
    // with Append.
    mode = keptMode;
   }
  }

  //Datei l鐧俤chen
  public bool Clear()
  {
   bool bRetVal = true;
   lock(lockObject)
   {
    if(sw != null)
    {
     sw.Flush();

     Cleanup();
     // Deletes the file and reopens it empty; the stored mode makes no difference here since the
     // file no longer exists. When no file is open, nothing is touched and false is returned.
     File.Delete(fileName);

     internalInit(fileName, mode);
    }
    else //Datei nicht offen
    {
     bRetVal = false;
    }
   }
   return bRetVal;
  }
  /// <summary>
  /// Dispose only closes the writer, and the object can be opened again with Init.
  /// </summary>
  public void Dispose()
  {
   Cleanup();
  }
 }
}
