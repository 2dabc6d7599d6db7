/*
 * Polls a text file named nxt_waypoints.lst on a background thread and raises ConfigChanged
 * whenever the parsed list, or the next and previous names and suffixes, differ from the values
 * last raised. Start creates the thread only when none exists, Stop sets a volatile flag and joins
 * the thread, and Restart does both only when a thread is running. Each cycle parses WPT and POS
 * lines into a fresh list, compares it with the last published one, and then waits for the
 * interval in appState.Lzb.egp.Ifb.clc. The last published values live only in the thread's
 * locals, so a restarted thread publishes again on its first successful read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using NLog;

internal class FileWatcher
{

    /// <summary>
    /// Created on the first read of Instance; the constructor does nothing, so no thread runs until
    /// Start is called.
    /// </summary>
    private static FileWatcher instance;

    /// <summary>
    /// Null means no watcher is running, and Start, Stop and Restart all decide what to do from
    /// this.
    /// </summary>
    private Thread worker;

    /// <summary>
    /// Read by the worker on each cycle and in each wait step; it is volatile so that the write
    /// from Stop is seen without locking.
    /// </summary>
    private volatile bool stopRequested;

    /// <summary>
    /// требуемое событие
    /// </summary>
    public event SettingsStore.ChangedHandler ConfigChanged;
    /// <summary>
    /// состояние приложения
    /// </summary>
    private AppState appState = AppState.Jg;
    /// <summary>
    /// журнал
    /// </summary>
    private Logger log = LogManager.GetLogger("Radar");

    /// <summary>
    /// класс в синглтоне же
    /// </summary>
    private FileWatcher()
    {
    }
    #region Инициализация
    /// <summary>
    /// класс в синглтоне же
    /// </summary>
    /// <returns>инстанс</returns>
    public static FileWatcher Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new FileWatcher();
            }
            return instance;
        }
    }
    /// <summary>
    /// запускаем поток чтения
    /// </summary>
    public void Start()
    {
        // выводим сообщение в лог
        log.Debug("Radar.tt: запуск потока приемника трафика");
        // если поток еще не запущен
        if (worker == null)
        {
            // создаем и запускаем поток
            worker = new Thread(WatchLoop);
            // The thread is not marked as background, so a running watcher keeps the process alive
            // until Stop is called.
            worker.Start();
        }
    }

    /// <summary>
    /// перезапускает поток чтения
    /// </summary>
    public void Restart()
    {
        // перезапускаем только если поток запущен
        if (worker == null)
        {
            return;
        }
        // Stop returns only after the old thread has exited, so the new thread never overlaps it
        // and starts with empty last-published state.
        Stop();
        Start();
    }

    /// <summary>
    /// Останавливает поток чтения
    /// </summary>
    public void Stop()
    {
        // выводим сообщение в лог
        log.Debug("Radar.BI: останавливаем поток координатора");
        // если поток запущен
        if (worker != null)
        {
            // взводим глобальную переменную останова 
            stopRequested = true;

            // ожидание завершения потока 
            worker.Join();
            worker = null;
            stopRequested = false;
        }
    }
    #endregion
    /// <summary>
    /// поток - ну поток же
    /// </summary>
    private void WatchLoop()
    {
        // последние переданные значения
        string lastNextName = null;
        string lastNextSuffix = null;
        string lastPrevName = null;
        string lastPrevSuffix = null;
        List<EntryBase> entries = null;

        // прочитанные значения
        string nextName = null;
        string nextSuffix = null;
        string prevName = null;
        string prevSuffix = null;
        // Reset each time the file is opened, together with the name fields above.
        List<EntryBase> readEntries = null;

        // A pass always runs to the end even if a stop is requested mid-read, because the flag is
        // checked only here and in the wait below.
        while (!stopRequested)
        {
            try
            {
                string line;
                string fileName;

                // string.Concat treats a null directory part as empty, which gives a bare file
                // name resolved against the current directory.
                fileName = string.Concat(appState.Lzb.egp.Ifb.tu, "nxt_waypoints.lst");
                if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                {
                    using (FileStream fileStream = File.OpenRead(fileName))
                    {
                        // Reads the file as UTF-8 with byte-order-mark detection off and a buffer
                        // size of 2080.
                        using (StreamReader streamReader = new StreamReader(fileStream, Encoding.UTF8, false, 2080))
                        {
                            readEntries = new List<EntryBase>();
                            nextName = null;
                            nextSuffix = null;
                            prevName = null;
                            prevSuffix = null;
                            // пока есть информация
                            while ((line = streamReader.ReadLine()) != null)
                            {
                                // A blank or whitespace-only line drops every entry read so far,
                                // so only the last block of lines reaches the list, while any
                                // names and suffixes already set are kept.
                                if (line.Trim() == String.Empty) {
                                    readEntries = new List<EntryBase>();
                                } else {
                                    // Fields are split on '|', and a line whose first field is
                                    // neither WPT nor POS is skipped silently.
                                    string[] fields; fields = line.Split(new char[] { '|' });
                                    if (fields.Length != 0)
                                    {
                                        if (fields[0] == "WPT")
                                        {
                                            // WPT lines need six fields: tag, NEXT or another
                                            // marker, name, optional full name, and two numbers
                                            // parsed with appState.Lzb.VyB.
                                            if (fields.Length < 6)
                                            {
                                                log.Info("Строка данных объекта имеет неверный формат, пропускаем {0}", line);
                                            }
                                            else
                                            {
                                                RateRecord record = new RateRecord();
                                                // When fields[3] is empty, fields[2] is stored and
                                                // the suffix is empty.
                                                if (string.IsNullOrEmpty(fields[3])) {
                                                    record.YI = fields[2];
                                                    // Any marker other than NEXT counts as previous, and
                                                    // in each case only the first line with a non-empty
                                                    // name sets it, because later lines find it already
                                                    // filled.
                                                    if (fields[1] == "NEXT")
                                                    {
                                                        if (string.IsNullOrEmpty(nextName))
                                                        {
                                                            nextName = record.YI;
                                                            nextSuffix = string.Empty;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (string.IsNullOrEmpty(prevName))
                                                        {
                                                            prevName = record.YI;
                                                            prevSuffix = string.Empty;
                                                        }
                                                    }
                                                } else {
                                                    record.YI = fields[3];
                                                    if (fields[1] == "NEXT")
                                                    {
                                                        if (string.IsNullOrEmpty(nextName))
                                                        {
                                                            nextName = fields[2];
                                                            // The suffix is the part of the full name past the
                                                            // short name's length, taken without checking that
                                                            // the full name starts with it. Example: name "ABC"
                                                            // with full name "ABC12" gives suffix "12", while
                                                            // full name "AB" gives an empty suffix.
                                                            if (record.YI.Length > nextName.Length) {
                                                                nextSuffix = record.YI.Substring(nextName.Length);
                                                            } else {
                                                                nextSuffix = string.Empty;
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (string.IsNullOrEmpty(prevName))
                                                        {
                                                            prevName = fields[2];
                                                            if (record.YI.Length > prevName.Length)
                                                            {
                                                                prevSuffix = record.YI.Substring(prevName.Length);
                                                            }
                                                            else
                                                            {
                                                                prevSuffix = string.Empty;
                                                            }
                                                        }
                                                    }
                                                }
                                                // A bad number throws FormatException, which the
                                                // general catch below logs; this pass is then
                                                // abandoned without raising the event.
                                                record.Bi = double.Parse(fields[4], appState.Lzb.VyB);
                                                record.ekf = double.Parse(fields[5], appState.Lzb.VyB);
                                                // добавляем очередную строку
                                                readEntries.Add(record);
                                            }
                                        }
                                        else if (fields[0] == "POS")
                                        {
                                            // POS lines need five fields: fields[2] is the name,
                                            // and fields[3] and fields[4] are parsed as latitude
                                            // and longitude.
                                            if (fields.Length < 5)
                                            {
                                                log.Info("Строка данных объекта имеет неверный формат, пропускаем {0}", line);
                                            }
                                            else
                                            {
                                                string name = fields[2];
                                                double latitude, longitude;
                                                latitude = double.Parse(fields[3], appState.Lzb.VyB);
                                                longitude = double.Parse(fields[4], appState.Lzb.VyB);
                                                Location2 location = EntryFactory.HnB(latitude, longitude, name, 0, 1);
                                                // When HnB returns null, a RateRecord with the same
                                                // name and coordinates takes its place, so every
                                                // well-formed POS line adds one entry.
                                                if (location == null)
                                                {
                                                    RateRecord record = new RateRecord();
                                                    record.YI = name;
                                                    record.Bi = latitude;
                                                    record.ekf = longitude;
                                                    // добавляем очередную строку
                                                    readEntries.Add(record);
                                                } else {
                                                    readEntries.Add(location);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // прочитанный список сравним с текущим списком
                    if (lastNextName != nextName || lastNextSuffix != nextSuffix || lastPrevName != prevName || lastPrevSuffix != prevSuffix || entries == null || entries.Count != readEntries.Count)
                    {
                        // Reached when any name or suffix differs, when the count changes, or on
                        // the first successful read since the thread started, because entries is
                        // still null then even if the file is empty. String != compares by value.
                        lastNextName = nextName;
                        lastNextSuffix = nextSuffix;
                        lastPrevName = prevName;
                        lastPrevSuffix = prevSuffix;
                        // The freshly read list is kept and passed to the handlers, which run on
                        // this thread, so a handler that calls Stop or Restart would wait on the
                        // thread it is running on.
                        entries = readEntries;
                        ConfigChanged?.Invoke(entries, lastNextName, lastNextSuffix, lastPrevName, lastPrevSuffix);

                    }
                    else
                    {
                        // When names and count match, entries are compared pairwise with
                        // EntryFactory.GS, and the first false replaces the list and raises the
                        // event once. If every pair matches, the old list stays and the new one is
                        // dropped.
                        for (int index = 0; index < entries.Count; index++)
                        {
                            if (false == EntryFactory.GS(entries[index], readEntries[index]))
                            {
                                entries = readEntries;
                                ConfigChanged?.Invoke(entries, lastNextName, lastNextSuffix, lastPrevName, lastPrevSuffix);
                                break;
                            }
                        }
                    }
                } else
                {
                    // A missing file is only logged and the pass moves on to the wait. The last
                    // published state is kept, so the event fires again only when the file
                    // reappears with different content.
                    log.Info("Файл данных трафика не существует: {0}", fileName); 
                }
            }
            // ошибка доступа к файлу данных
            catch (IOException ioException)
            {
                // I/O failures are logged at Info level, and the file is read again after the
                // wait.
                log.Info(ioException, "HRP.radar.tt: тормозим за остсутствием файла данных трафика");
            }
            // все остальное
            catch (Exception exception)
            {
                // Any other exception, including parse errors, is logged at Error level and the
                // thread keeps running.
                log.Error(exception, "HRP.radar.tt: неожиданное исключение");
            }
            // получить текущее время
            DateTime startTime;
            startTime = DateTime.Now;
            // ждем пока не пройдет интервал опроса
            while (!stopRequested && (DateTime.Now - startTime).TotalMilliseconds < appState.Lzb.egp.Ifb.clc)
            {
                // Waits in 2000 ms steps when clc exceeds 1000, otherwise in one step of clc.
                // Example: clc 1500 gives one 2000 ms sleep, and clc 400 gives one 400 ms sleep.
                // At zero or below, the loop is skipped and the file is read again at once. A stop
                // request can take up to one step to be noticed.
                if (appState.Lzb.egp.Ifb.clc > 1000)
                {
                    Thread.Sleep(2000);
                } else {

                    Thread.Sleep(appState.Lzb.egp.Ifb.clc);
                }
            }

        }
    }
}
