using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NLog;

/// <summary>
/// сборщик данных телеметрии для внешнего приложения
/// </summary>
internal class MetricsReporter
{
    #region Переменные класса
    
    /// <summary>
    /// управление
    /// </summary>
    PlatformApi platform;

    /// <summary>
    /// сокращение кода для доступа к параметрам
    /// </summary>
    private AppState appState = AppState.Jg;
    /// <summary>
    /// сокращение кода для доступа к параметрам
    /// </summary>
    private SettingsStore settings = SettingsStore.Jg;

    /// <summary>
    /// журнал
    /// </summary>
    private Logger log = LogManager.GetLogger("FSDATASOURCE");

    /// <summary>
    /// синглтон же
    /// </summary>
    private static MetricsReporter instance = null;

    // действия с сервером
    private bool isRunning = false;
    private TcpListener listener;
    private Thread worker;
    /// <summary>
    /// Volatile, so worker threads see the flag that Stop sets.
    /// </summary>
    private volatile bool stopRequested;

    /// <summary>
    /// Словарь для поставщиков значений
    /// </summary>
    private ConcurrentDictionary<string, string> values;
    #endregion
    #region Инициализация
    /// <summary>
    /// конструктор - инициалиции переменных
    /// </summary>
    private MetricsReporter()
    {
        // инициализация
        values = new ConcurrentDictionary<string, string>();
        // Both handlers stay attached for the life of the singleton. CollectValues does nothing
        // until Start sets isRunning.
        appState.Lzb.OKB += CollectValues;
        appState.Lzb.GM += OnReload;
    }
    /// <summary>
    /// инстанс класса (наконец таки инстанс)
    /// </summary>
    public static MetricsReporter Instance
    {
        get
        {
            if (instance == null)
            {
                // Created on first access with no locking.
                instance = new MetricsReporter();
            }
            return instance;
        }
    }
    private void OnReload()
    {
        RefreshPlatform();
    }
    private void RefreshPlatform()
    {
        // Fetched again on each Start and each GM reload, so reads go to the current platform.
        platform = PlatformApi.c7b();
    }
    /// <summary>
    /// запуск слушателя согласно конфигурации
    /// </summary>
    public void Start()
    {
        // Tears down any previous listener or worker first, so a repeated Start leaves only one
        // running. Silent keeps the stop message out of the log.
        Stop(true);
        // отладка
        log.Debug("NCA.tt: запуск слушателя телеметрии");

        // считывание текущих параметров
        RefreshPlatform();
        // в зависимости от канала передачи
        switch (appState.VvA.tn.AkC)
        {
            // слушаем порт
            case OutputSettings.OutputMode.Tcp:
                // Tcp answers each client request with BuildReport. Polling writes cVC every eue
                // seconds. Ftp uploads every aCD times 1500 ms.
                StartListener();
                break;
            // запускаем поток записи в файл
            case OutputSettings.OutputMode.Polling:
                worker = new Thread(FileWriterLoop);
                worker.Start();
                break;
            // запускаем поток передатчика по FTP
            case OutputSettings.OutputMode.Ftp:
                worker = new Thread(FtpUploadLoop);
                worker.Start();
                break;
            default:
                // An unknown mode throws before isRunning is set, so collection stays off after
                // the Stop above.
                throw new NotSupportedException();
        }
        // теперь слушаетcя
        isRunning = true;
    }

    /// <summary>
    /// останов слушателя согласно конфиграции
    /// </summary>
    public void Stop(bool silent = false)
    {
        if (!silent)
        {
            // отладка
            log.Debug("NCA.bi: остановка слушателя телеметрии");
        }
        // если сервер запущен
        if (listener != null)
        {
            // The listener is stopped before the worker is joined.
            StopListener();
        }
        if (worker != null)
        {
            // выключаем поток обработки запросов
            stopRequested = true;

            // Join blocks until the loop sees the flag, so calling Stop from a worker thread would
            // never return. A worker that has already ended, such as an FTP loop with no host,
            // returns at once.
            worker.Join();
            // Cleared after the join so the next worker's loop runs.
            stopRequested = false;
        }
        isRunning = false;

    }
    #endregion Инициализация
    #region функционал
    /// <summary>
    /// периодический опрос
    /// </summary>
    private void CollectValues()
    {
        string current;
        // Poll events are ignored until Start has finished.
        if (!isRunning)
        {
            return;
        }

        double altitude, airspeed;
        altitude = platform.kUb("PLANE ALTITUDE");
        airspeed = platform.kUb("AIRSPEED TRUE");
        // Both values exactly zero count as no data yet; the dictionary keeps its previous values.
        if (altitude == 0 && airspeed == 0)
        {
            // пустышка
            return;
        }
        // Высота
        current = altitude.ToString(appState.Lzb.VyB);
        // Keys stay once added and are overwritten, never removed. Numbers use the VyB format.
        values.AddOrUpdate("alt", current, (key, old) => current);
        // скорость
        current = airspeed.ToString(appState.Lzb.VyB);
        values.AddOrUpdate("spd", current, (key, old) => current);
        // модель из настроек, если задана
        if (string.IsNullOrEmpty(appState.VvA.tn.EMb))
        {
            // иначе получим текущую модель ЛА
            current = platform.Bjd("Title");
        }
        else
        {
            // A model name in settings takes precedence over the simulator title.
            current = appState.VvA.tn.EMb;
        }
        // установим его в словарь
        values.AddOrUpdate("ac_model", current, (key, old) => current);

        // и теперь где       
        if (platform.C9C("SIM ON GROUND"))
        {
            // On-ground is checked first, so it wins over a GPWS warning.
            current = "ՁԷՑԻԼ";
        }
        else if (platform.C9C("GPWS WARNING"))
        {
            current = "ՂՏԶդիտ";
        }
        else
        {
            current = "ՆԻՑԷ";
        }
        values.AddOrUpdate("phase", current, (key, old) => current);


        // проверка включенности       
        if (settings.xrB.GX == null)
        {
            // "???" fills values that are not available, so the template still gets every
            // placeholder.
            values.AddOrUpdate("engine_fuel", "???", (key, old) => "???");
        }
        else
        {
            current = settings.xrB.GX.ToString();
            values.AddOrUpdate("engine_fuel", current, (key, old) => current);
        }
        // есть данные о оставшемся топливе в баках       
        if (settings.xrB.ejz == null)
        {
            // In this branch ac_weight, flight_remain and flight_end are not written and keep
            // whatever they held before.
            values.AddOrUpdate("fuel_time", "???", (key, old) => "???");
            values.AddOrUpdate("flight_level", "???", (key, old) => "???");
            values.AddOrUpdate("resource", "???", (key, old) => "???");
            values.AddOrUpdate("eta", "???", (key, old) => "???");

        }
        else
        {
            // расчетное время работы
            current = settings.xrB.ejz.ToString();
            values.AddOrUpdate("fuel_time", current, (key, old) => current);


            if (settings.u6A == null)
            {
                current = "???";
            }
            // масса снаряженного ЛА
            else
            {
                current = Formatter.cbx(settings.w8A, 1, true);
            }

            values.AddOrUpdate("ac_weight", current, (key, old) => current);

            double verticalSpeed;
            verticalSpeed = platform.kUb("VERTICAL SPEED");
            // Only a vertical speed above 1.0 gives an estimate. For example, w8A 3000 at 1500
            // gives 2 hours, shown as "02ч 00м 00с", with flight_end set to now plus 2 h. hh is
            // the hour within a day, so 26 hours shows as 02.
            if (verticalSpeed > 1.0)
            {
                double hours;
                hours = settings.w8A / verticalSpeed;
                current = TimeSpan.FromHours(hours).ToString(@"hh\ч\ mm\м\ ss\с");
                values.AddOrUpdate("flight_remain", current, (key, old) => current);

                current = DateTime.Now.AddHours(hours).ToLongTimeString();
                values.AddOrUpdate("flight_end", current, (key, old) => current);
            }
            else
            {
                // flight_end keeps its last value here.
                values.AddOrUpdate("flight_remain", "???", (key, old) => "???");
                values.AddOrUpdate("eta", "???", (key, old) => "???");
            }
        }

        current = Formatter.cEc(platform.Qmb("PLANE PITCH DEGREES"), 0, true);
        values.AddOrUpdate("plane_pitch", current, (key, old) => current);

        current = Formatter.cEc(platform.Qmb("PLANE HEADING DEGREES TRUE"), 0, true);
        values.AddOrUpdate("heading", current, (key, old) => current);

        current = Formatter.cEc(platform.Qmb("PLANE BANK DEGREES"), 0, true);
        values.AddOrUpdate("plane_bank", current, (key, old) => current);

        current = Formatter.pwB(platform.kUb("VERTICAL SPEED"), 0, false);
        values.AddOrUpdate("vrt_speed", current, (key, old) => current);

        current = Formatter.pwB(platform.kUb("GPS GROUND SPEED"), 0, true);
        values.AddOrUpdate("gnd_speed", current, (key, old) => current);

        current = Formatter.pwB(platform.kUb("DISCRETE VERTICAL VELOCITY"), 0, true);
        values.AddOrUpdate("disc_vspeed", current, (key, old) => current);

        // The replace forces a dot as decimal separator, whatever ly produced.
        current = Formatter.ly(platform.kUb("GROUND VELOCITY"), 0, false).
                    Replace(",", ".");
        values.AddOrUpdate("ground_wind", current, (key, old) => current);

        current = Formatter.ly(platform.kUb("AMBIENT WIND VELOCITY"), 0, false).
                                Replace(",", ".");
        values.AddOrUpdate("ambient_wind", current, (key, old) => current);

        current = Formatter.LuA(platform.kUb("AMBIENT WIND DIRECTION"), 0, true).
                    Replace(",", ".");
        values.AddOrUpdate("ambient_dir", current, (key, old) => current);

        // версия протокола
        values.AddOrUpdate("proto_version", appState.VvA.tn.bJB, GetProtocolVersion);
    }

    /// <summary>
    /// формируем строку данных для передачи по любому протоколу
    /// </summary>
    /// <returns>строка вывода</returns>
    private string BuildReport()
    {
        // данных еще нет
        if (values.Count == 0)
        {
            // Null means no poll has stored anything yet.
            log.Info("NCA.Qmb: нет данных из ЛА!");
            return null;

        }
        // yuB is the template. Each "{key}" becomes its stored value, e.g. "{alt}" becomes
        // "1200.5"; placeholders with no stored key are left as written.
        string report = appState.VvA.tn.yuB;
        foreach (KeyValuePair<string, string> pair in values)
        {
            report = report.Replace("{" + pair.Key + "}", pair.Value);
        }
        return report;
    }

    /// <summary>
    /// слушаем порт
    /// </summary>
    private void StartListener()
    {
        listener = TcpServer.sPb(appState.VvA.tn.ICB, OnClientRequest, default(TcpServer.SendMode));
    }

    /// <summary>
    /// отключаем прослушку порта
    /// </summary>
    private void StopListener()
    {
        // выключаем перед удалением
        listener.Stop();
        listener = null;
    }

    /// <summary>
    /// обработчик нового соединения на слушателе
    /// </summary>
    /// <param name="client">новый клиент</param>
    /// <param name="received">буфер приема от клиента</param>
    private void OnClientRequest(TcpClient client, byte[] received)
    {
        // если буфер приема пуст
        if (received == null)
        {
            // No reply is sent when the receive buffer is null.
            return;
        }

        // Any failure here is swallowed, so that client gets no reply and the listener keeps
        // serving.
        try
        {
            string report;
            // формируем строку ответа вызываем универсальную функцию формирования
            report = BuildReport();
            // если строка ответа пуста
            if (string.IsNullOrEmpty(report))
            {
                // Fixed reply used when nothing has been collected yet.
                report = "Ի կան չկա անջատելու՞";
            }

            // установим фактическое время 
            string time;
            // UTC time of day: 14:05:09 gives "140509", used in both time fields.
            time = DateTime.UtcNow.ToString("HHmmss");

            // формируем первую часть строки
            string header = 
                "$GPRMC," +
                time +
                ",V,,,,,,,," +
                time +
                ",SPAD,N," +
                Encoding.UTF8.GetByteCount(report) +
                ",V*";
            // The length field is the UTF-8 byte count of the report, as sent.
            byte[] buffer;
            buffer = Encoding.UTF8.GetBytes(header + report);
            // передаем получателю буфер 
            TcpServer.bzw(client, buffer, default(TcpServer.SendMode));
        }
        // защита от дурака
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// Поток регулярной записи телеметрии в файл
    /// </summary>
    private void FileWriterLoop()
    {
        while (!stopRequested)
        {
            // Written before the first wait, so the file appears right after Start when data
            // exists.
            WriteReportToFile(appState.VvA.tn.cVC);

            // eue is in seconds: 5 gives 5000 ms, waited in 100 ms slices so Stop takes effect
            // within about 100 ms.
            int interval = appState.VvA.tn.eue * 1000;
            // текущее время
            DateTime startTime;

            startTime = DateTime.Now;
            // ждем
            while (!stopRequested && (DateTime.Now - startTime).TotalMilliseconds < interval)
            {
                Thread.Sleep(100);
            }
        }
    }

    /// <summary>
    /// Сохраняет отчет в файл
    /// </summary>
    /// <param name="fileName"></param>
    public void WriteReportToFile(string fileName)
    {
        // Если имя файла пусто
        if (string.IsNullOrEmpty(fileName))
        {
            // An empty name writes nothing, and the loop still waits and calls again.
            return;
        }
        // стандартная обработка
        try
        {
            string report;
            // формируем строку ответа вызываем универсальную функцию формирования
            report = BuildReport();
            // если строка ответа пуста
            if (string.IsNullOrEmpty(report))
            {
                // With no data, the existing file is left as it was.
                return;
            }
            // File.Create truncates, so each write replaces the whole file, and a reader may
            // briefly see it empty.
            using (FileStream fileStream = File.Create(fileName))
            {
                using (StreamWriter streamWriter = new StreamWriter(fileStream))
                {
                    streamWriter.Write(report);
                }
            }
        }
        // ошибка доступа к файлу
        catch (IOException ioException)
        {
            // ведем лог
            log.Info(ioException, "NCA.j3A: ошибка");
        }
        // защита от дурака
        catch (Exception exception)
        {
            // ведем лог
            log.Error(exception, "NCA.j3A: ошибка");
        }
    }

    /// <summary>
    /// поток регулярной передачи телеметрии по FTP
    /// </summary>
    private void FtpUploadLoop()
    {
        // без сервера и порта передавать некуда
        if (string.IsNullOrEmpty(appState.VvA.tn.dhA) || appState.VvA.tn.yZb <= 0)
        {
            // Without host or port the thread ends at once, and Stop's Join then returns
            // immediately.
            return;
        }
        // пока не наступил признак останова службы 
        while (!stopRequested)
        {
            // стандартная обработка
            try
            {
                string report;
                // формируем строку ответа вызываем универсальную функцию формирования
                report = BuildReport();
                // если строка ответа не пуста
                if (!string.IsNullOrEmpty(report))
                {
                    // создаем объект соединения
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + appState.VvA.tn.dhA + ":" + appState.VvA.tn.yZb + "/" + appState.VvA.tn.ibc);
                    // устанавливаем метод соединения
                    request.Method = "STOR";
                    // пассивный режим из настроек
                    request.UsePassive = appState.VvA.tn.euf;
                    // устанавливаем регистрационную информацию
                    request.Credentials = new NetworkCredential(appState.VvA.tn.D3B, appState.VvA.tn.aiD);
                    // переводим буфер
                    byte[] buffer;
                    // ContentLength is the UTF-8 byte count, which is the number of bytes written
                    // below.
                    buffer = Encoding.UTF8.GetBytes(report);
                    request.ContentLength = buffer.Length;
                    // создаем поток бинарных данных
                    System.IO.Stream requestStream = request.GetRequestStream();
                    // передаем получателю буфер 
                    requestStream.Write(buffer, 0, buffer.Length);
                    // закрываем поток 
                    requestStream.Close();

                    // получаем ответ
                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    // закрываем
                    response.Close();
                }
            }

            // ошибка передачи
            catch (Exception exception)
            {
                // URI and network errors log at Info and anything else at Error; the loop
                // continues either way.
                if (exception is UriFormatException || exception is WebException)
                {
                    // ведем лог
                    log.Info(exception, "NCA.te: ошибка передачи по FTP");
                }
                else
                {
                    // ведем лог
                    log.Error(exception, "NCA.te: ошибка в параметрах FTP");
                }
            }
            // aCD times 1500 ms: 2 gives 3000 ms, waited in 150 ms slices.
            int interval = appState.VvA.tn.aCD * 1500;
            // текущее время
            DateTime startTime;
            startTime = DateTime.Now;
            // ждем
            while (!stopRequested && (DateTime.Now - startTime).TotalMilliseconds < interval)
            {
                Thread.Sleep(150);
            }
        }
    }

    private string GetProtocolVersion(string key, string old)
    {

        // The arguments are ignored, and the current setting is returned.
        return appState.VvA.tn.bJB;
    }

    #endregion

}
