using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Xml;
using NLog;

namespace RenriRix
{
    /// <summary>
    /// Контроллер получения данных о погоде для заданного аэропорта
    /// </summary>
    internal class MetarController
    {
        /// <summary>
        /// Режим получения метеоданных аэропортов
        /// </summary>
        public enum UpdateMode
        {
            /// <summary>
            /// Отключен
            /// </summary>
            Disabled = 0,
            /// <summary>
            /// По требованию
            /// </summary>
            OnRequest = 1,
            /// <summary>
            /// Авто
            /// </summary>
            Auto = 2,
            /// <summary>
            /// Реальное
            /// </summary>
            Real = 3,
            /// <summary>
            /// Имитировать текущее время
            /// </summary>
            SimulatedTime = 4
        }

        /// <summary>
        /// Состояние для показа в данный момент
        /// </summary>
        public enum DisplayState
        {
            /// <summary>
            /// Данных нет
            /// </summary>
            NoData = 0,
            /// <summary>
            /// Данные запрошены, но не пришли
            /// </summary>
            Requested = 1,
            /// <summary>
            /// Данные есть
            /// </summary>
            Available = 2
        }

        public class MetarRequest : IComparable
        {
            public bool IsActive
            {
                get { return isActive; }
                set { isActive = value; }
            }

            public string Code
            {
                get { return code; }
                set { code = value; }
            }

            public UpdateMode Mode
            {
                get { return mode; }
                set { mode = value; }
            }

            public int Duration
            {
                get { return duration; }
                set { duration = value; }
            }

            public DisplayState State
            {
                get { return state; }
                set { state = value; }
            }

            public double Longitude
            {
                get { return longitude; }
                set { longitude = value; }
            }

            public double Latitude
            {
                get { return latitude; }
                set { latitude = value; }
            }

            public int CloudCover
            {
                get { return cloudCover; }
                set { cloudCover = value; }
            }

            public int Altitude
            {
                get { return altitude; }
                set { altitude = value; }
            }

            public int Offset
            {
                get { return offset; }
                set { offset = value; }
            }

            public int Height
            {
                get { return height; }
                set { height = value; }
            }

            public int Minutes
            {
                get { return minutes; }
                set { minutes = value; }
            }


            /// <inheritdoc />
            public override string ToString()
            {
                return Code;
            }

            /// <inheritdoc />
            public int CompareTo(object obj)
            {
                // obj must be a MetarRequest. Any other type throws InvalidCastException, and null
                // throws when Code is read. The order depends on the current culture.
                return string.Compare(Code, ((MetarRequest)obj).Code, StringComparison.CurrentCulture);
            }
        
            /// <summary>
            /// Флаг активности запроса
            /// </summary>
            private bool isActive;

            /// <summary>
            /// Код запроса
            /// </summary>
            private string code;

            /// <summary>
            /// Режим работы
            /// </summary>
            private UpdateMode mode;

            private int duration;

            /// <summary>
            /// Индикация состояния
            /// </summary>
            private DisplayState state;

            /// <summary>
            /// Долгота
            /// </summary>
            private double longitude;

            /// <summary>
            /// Широта
            /// </summary>
            private double latitude;

            /// <summary>
            /// Баллы облачности
            /// </summary>
            private int cloudCover;

            private int altitude;

            private int offset;

            private int height;

            private int minutes;
        }

        public delegate void WeatherModeHandler(WeatherMode weatherMode);

        public delegate void MetarHandler(ParseResult metarDecoder);

        /// <summary>
        /// Задержка между обновлениями метара
        /// </summary>
        private static readonly int RefreshInterval = 1000 * 60 * 5;

        /// <summary>
        /// Дополнительный сдвиг по времени для метара
        /// </summary>
        private static readonly int TimeShift = (int)TimeSpan.FromSeconds(0.5).TotalMinutes;

        /// <summary>
        /// Формат получения реального времени для симуляции
        /// </summary>
        private static readonly string RealTimeUrlFormat = @"http://{0}:{1}/GetRealTime?t={2}";

        /// <summary>
        /// Шаблон для запроса Q
        /// </summary>
        private static readonly string QueryUrlFormat = @"http://{0}:{1}/QRequest?q={2}";

        /// <summary>
        /// Формат запроса состояния удалённого источника
        /// </summary>
        private static readonly string StatusUrlFormat = @"http://{0}:{1}/GetRemoteWeather";

        /// <summary>
        /// Формат получения данных о погоде для аэропортов симулятора
        /// </summary>
        private static readonly string AirportWeatherUrlFormat = @"http://{0}:{1}/GetAirportWeather?i={2}";

        /// <summary>
        /// Шаблон для получения данных о погоде аэропортов на заданную дату
        /// </summary>
        private static readonly string DatedAirportWeatherUrlFormat = @"http://{0}:{1}/GetAirportWeather?i={2}&y={3}&m={4}&d={5}&h={6}&u={7}";

        /// <summary>
        /// Шаблон для активации запроса
        /// </summary>
        private static readonly string ActivateUrlFormat = @"http://{0}:{1}/GetFreeID?t=";

        /// <summary>
        /// Шаблон для получения дополнения
        /// </summary>
        private static readonly string HeightParamFormat = @"&h={0}";

        /// <summary>
        /// Шаблон для получения координат
        /// </summary>
        private static readonly string PositionParamFormat = @"&x={0}&v={1}";

        /// <summary>
        /// Шаблон для получения высоты
        /// </summary>
        private static readonly string AltitudeParamFormat = @"&a={0}";

        /// <summary>
        /// Шаблон для получения облачности
        /// </summary>
        private static readonly string CloudParamFormat = @"&c={0}";

        /// <summary>
        /// Шаблон для завершения запроса
        /// </summary>
        private static readonly string FinishUrlFormat = @"http://{0}:{1}/GetFinish?t={2}";

        private readonly AppContext core;

        /// <summary>
        /// Логгер для класса
        /// </summary>
        private readonly global::NLog.Logger logger;

        /// <summary>
        /// Контроллер взаимодействия с симулятором
        /// </summary>
        private MetarUpdater simulator;

        /// <summary>
        /// Единственный экземпляр
        /// </summary>
        private static MetarController instance;

        /// <summary>
        /// Остановлен
        /// </summary>
        protected volatile bool stopped;

        /// <summary>
        /// Таймер получения актуальных метеоданных
        /// </summary>
        protected System.Timers.Timer timer;

        /// <summary>
        /// Запущен
        /// </summary>
        private bool started;

        /// <summary>
        /// Данные метара
        /// </summary>
        private string lastResponse;

        /// <summary>
        /// Флаг выполняющейся обработки
        /// </summary>
        private bool processing;

        /// <summary>
        /// Получено состояние удалённого источника
        /// </summary>
        private bool statusReceived;

        /// <summary>
        /// Текущий режим получения метеоданных
        /// </summary>
        private WeatherMode weatherMode;

        /// <summary>
        /// Текущие запросы
        /// </summary>
        private List<MetarRequest> requests;

        /// <summary>
        /// Нужны ли запросы
        /// </summary>
        public bool IsAvailable
        {
            get { return available; }
            private set { available = value; }
        }

        /// <summary>
        /// Текущие запросы
        /// </summary>
        public List<MetarRequest> Requests
        {
            get { return requests; }
            set { requests = value; }
        }

        /// <summary>
        /// Нужны ли запросы
        /// </summary>
        private bool available;

        /// <summary>
        /// Обновлены метеоданные
        /// </summary>
        public event ServiceClient.SettingsChangedHandler MetarUpdated;

        /// <summary>
        /// Получили новый метар
        /// </summary>
        public event MetarHandler MetarReceived;

        /// <summary>
        /// Не смогли получить метар
        /// </summary>
        public event Action MetarFailed;

        /// <summary>
        /// Поменялся режим получения метеоданных
        /// </summary>
        public event WeatherModeHandler WeatherModeChanged;

        public static MetarController Instance
        {
            // The single instance is created on first access.
            get { return instance ?? (instance = new MetarController()); }
        }

        /// <summary>
        /// The timer interval is not set here. Start sets it before the timer is ever enabled.
        /// </summary>
        private MetarController()
        {
            core = AppContext.Instance;
            logger = LogManager.GetLogger(typeof (MetarController).FullName);
            available = true;
            timer = new System.Timers.Timer();
            timer.Elapsed += OnTimerElapsed;
            Requests = new List<MetarRequest>();
        }

        /// <summary>
        /// Запуск
        /// </summary>
        public void Start()
        {
            logger.Debug(@"MetarController started");
            simulator = MetarUpdater.Instance;

            // The interval is 1000 × 60 × 5 = 300000 ms, which is five minutes between polls.
            timer.Interval = RefreshInterval;
            started = true;
            // An empty lastResponse makes the first time reply after Start always get parsed.
            lastResponse = string.Empty;
            IsAvailable = true;
            statusReceived = false;
            stopped = false;
            // Both requests are started together, and their replies may arrive in either order.
            // Until the status reply arrives, a failed time request does not clear IsAvailable.
            RequestStatus();
            RequestTime(simulator.FindMetarId(null));
        }

        /// <summary>
        /// Перезапуск
        /// </summary>
        public void Restart()
        {
            // Restart does nothing unless Start has run. A stopped controller stays stopped.
            if (!started)
            {
                return;
            }
            Stop();
            Start();
        }

        /// <summary>
        /// Возврат в начальное состояние
        /// </summary>
        public void Stop()
        {
            logger.Debug(@"MetarController stopped");
            // stopped is set first, so replies still in flight are ignored by their handlers.
            stopped = true;
            timer.Enabled = false;
            started = false;
        }

        /// <summary>
        /// The timer is switched off here and switched back on only in OnStatusReceived, so the
        /// next poll is timed from the status reply, not from this tick. Polls therefore never
        /// overlap, but a status request that never completes stops polling.
        /// </summary>
        private void OnTimerElapsed(object sender, EventArgs e)
        {
            timer.Enabled = false;
            RequestStatus();
            RequestTime(simulator.FindMetarId(null));
        }


        /// <summary>
        /// Получить состояние удалённого источника
        /// </summary>
        private void RequestStatus()
        {
            try
            {
                string url = String.Format(StatusUrlFormat, core.Simulation.Settings.Gbe.eve, core.Simulation.Settings.Gbe.evf);
                var client = new WebClient();
                client.DownloadStringCompleted += OnStatusReceived;
                client.DownloadStringAsync(new Uri(url));
            }
            catch (Exception ex)
            {
                logger.Info(ex, @"Ошибка получения состояния удаленного источника metar");
            }
        }

        private void OnStatusReceived(object sender, DownloadStringCompletedEventArgs e)
        {
            // Replies that arrive after Stop are dropped. They change neither the mode nor the
            // timer.
            if (stopped)
            {
                return;
            }
            if (e.Cancelled || e.Error != null)
            {
                if (e.Error != null)
                {
                    if (e.Error is WebException)
                    {
                        logger.Debug(@"Нет связи с симулятором {0}:{1}. {2}", core.Simulation.Settings.Gbe.eve, core.Simulation.Settings.Gbe.evf, e.Error.Message);
                    }
                    else
                    {
                        logger.Debug(e.Error, @"Ошибка выполнения запроса Интернет симулятора {0}:{1}", core.Simulation.Settings.Gbe.eve, core.Simulation.Settings.Gbe.evf);
                    }
                }
                else
                {
                    logger.Debug(@"Отмена запроса доступности аэропортов");
                }
                // The timer is re-armed even after a failed or cancelled status request, so
                // polling goes on while the simulator is unreachable.
                timer.Enabled = true;
                return;
            }
            try
            {
                statusReceived = true;
                WeatherMode mode = WeatherMode.Unknown;
                // The checks run in this order and the first match wins. A reply containing both
                // "doesn't exist" and a WoCData marker is treated as Unavailable.
                if (e.Result.Contains(@"doesn't exist"))
                {
                    mode = WeatherMode.Unavailable;
                }
                else if (e.Result.Contains(@"WoCData==3"))
                {
                    mode = WeatherMode.Live;
                }
                else if (e.Result.Contains(@"WoCData==0"))
                {
                    mode = WeatherMode.Dated;
                }
                else if (e.Result.Contains(@"Bf0Error"))
                {
                    mode = WeatherMode.Fallback;
                }
                else
                {
                    // неожиданность
                    logger.Error(@"Метар <" + e.Result);
                }
                // есть изменения
                if (mode != weatherMode)
                {
                    weatherMode = mode;
                    WeatherModeChanged?.Invoke(mode);
                }
            }
            catch (Exception ex)
            {
                logger.Info(ex, @"Ошибка получения состояния реальных аэропортов");
            }
            // Stop may have run while this reply was being handled. Re-arming only when not
            // stopped keeps a late reply from restarting polling.
            if (!stopped)
            {
                timer.Enabled = true;
            }
        }

        /// <summary>
        /// Получить реальные метеоданные аэропорта симуляции
        /// </summary>
        /// <param name="mode">Режим</param>
        /// <param name="date">Дата-время</param>
        public void RequestAirportWeather(WeatherMode mode, DateTime? date = null)
        {
            // Dated needs a date, and Unknown has no request form. Both throw before any request
            // is made.
            if (mode == WeatherMode.Unknown || (mode == WeatherMode.Dated && !date.HasValue))
            {
                // некорректные параметры
                throw new ArgumentException();
            }
            try
            {
                string url;
                if (mode == WeatherMode.Dated)
                {
                    url = String.Format(DatedAirportWeatherUrlFormat, core.Simulation.Settings.Gbe.eve, core.Simulation.Settings.Gbe.evf, ToRequestMode(mode), date.Value.Year, date.Value.Month, date.Value.Day, date.Value.Hour, date.Value.Minute);
                }
                else
                {
                    url = String.Format(AirportWeatherUrlFormat, core.Simulation.Settings.Gbe.eve, core.Simulation.Settings.Gbe.evf, ToRequestMode(mode));
                }
                var client = new WebClient();
                // The request is sent without a completion handler, so its reply and any failure
                // are not observed.
                client.DownloadStringAsync(new Uri(url));
            }
            catch (Exception ex)
            {
                logger.Info(ex, "Ошибка запроса к удалённому источнику metar");
            }
        }

        /// <summary>
        /// Преобразование перечисления в формат веб-запроса
        /// </summary>
        private string ToRequestMode(WeatherMode mode)
        {
            switch (mode)
            {
                case WeatherMode.Live:
                    return "WoCData";
                case WeatherMode.Dated:
                    // These strings are what the server expects in the i parameter. The status
                    // parser above looks for WoCData==3 and WoCData==0, which are not these
                    // tokens.
                    return "WoCData0";
                case WeatherMode.Unavailable:
                    return "WoCData-1";
                case WeatherMode.Fallback:
                    return "Bf0";
                default:
                    // Unknown reaches this throw only when called without the check in
                    // RequestAirportWeather.
                    throw new ArgumentOutOfRangeException(nameof(mode));
            }
        }

        /// <summary>
        /// Режим управления метеорологией аэропортов
        /// </summary>
        public enum WeatherMode
        {
            Unknown = 0,
            Unavailable = 1,
            Live = 2,
            Dated = 3,
            Fallback = 4
        }

        /// <summary>
        /// Возвращает первый свободный код
        /// </summary>
        /// <returns>Код или пустая строка</returns>
        public string GetFreeCode()
        {
            // Codes are tried from MLT1 to MLT65534. The first one no current request uses is
            // returned, or an empty string when all are taken.
            for (int number = 1; number < ushort.MaxValue; number++)
            {
                string code = @"MLT" + number;
                // Each check locks the list separately, and nothing is added here. Two callers can
                // therefore get the same code unless they coordinate before Add.
                if (!Contains(code))
                {
                    // нашли свободный код
                    return code;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Есть ли запрос с таким кодом
        /// </summary>
        /// <param name="code">Код запроса</param>
        public bool Contains(string code)
        {
            // The list object itself is the lock. Assigning a new list through Requests changes
            // the lock object, so threads still holding the old list do not block threads using
            // the new one.
            lock (Requests)
            {
                foreach (MetarRequest request in Requests)
                {
                    if (request.Code == code)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Есть ли активные запросы
        /// </summary>
        public bool HasActive()
        {
            lock (Requests)
            {
                foreach (MetarRequest request in Requests)
                {
                    if (request.IsActive)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Добавляем запрос
        /// </summary>
        /// <param name="request">Описание запроса</param>
        public void Add(MetarRequest request)
        {
            // Add does not check for duplicate codes. Contains and Remove match the first or any
            // entry, so duplicates stay in the list until each is removed.
            lock (Requests)
            {
                Requests.Add(request);
            }
        }

        /// <summary>
        /// Активируем запрос
        /// </summary>
        /// <param name="request">Описание запроса</param>
        public void Activate(MetarRequest request)
        {
            try
            {
                // Only the host and port fill the URL template here. The code, mode, duration,
                // offset and minutes are converted, but the template has no slots for them.
                string url = string.Format(ActivateUrlFormat, core.Simulation.Settings.Gbe.eve, core.Simulation.Settings.Gbe.evf, request.Code, ToModeName(request.Mode), request.Duration, request.Offset, request.Minutes);
                // Height is appended only when positive. A zero or negative height is left to the
                // server default.
                if (request.Height > 0)
                {
                    string parameter = string.Format(HeightParamFormat, request.Height);
                    url += parameter;
                }
                // An Available request sends its longitude and latitude. Any other state sends its
                // altitude, plus cloud cover when that is positive.
                if (request.State == DisplayState.Available)
                {
                    string parameter = string.Format(PositionParamFormat, request.Longitude, request.Latitude);
                    url += parameter;
                }
                else
                {
                    string parameter = string.Format(AltitudeParamFormat, request.Altitude);
                    url += parameter;
                    if (request.CloudCover > 0)
                    {
                        string cloudParameter = string.Format(CloudParamFormat, request.CloudCover);
                        url += cloudParameter;
                    }
                }
                var client = new WebClient();
                // The reply is not read, so a server-side rejection goes unnoticed.
                client.DownloadStringAsync(new Uri(url));
                // The request is marked active as soon as the call is issued, without waiting for
                // the reply. Remove then always sends a finish command for it, even if the server
                // never received the activation.
                request.IsActive = true;
            }
            catch (Exception ex)
            {
                logger.Info(ex, @"Ошибка выполнения запроса доступности реального метара");
            }
        }

        /// <summary>
        /// Удаление запроса
        /// </summary>
        /// <param name="request">Описание удаляемого запроса</param>
        public void Remove(MetarRequest request)
        {
            try
            {
                // запрос завершения
                string url;
                // Only active requests are finished on the server. An inactive one is just dropped
                // from memory.
                if (request.IsActive)
                {
                    url = String.Format(FinishUrlFormat, core.Simulation.Settings.Gbe.eve, core.Simulation.Settings.Gbe.evf, request.Code);
                    var client = new WebClient();
                    client.DownloadStringAsync(new Uri(url));
                }

                // удаляем из памяти
                lock (Requests)
                {
                    // The request is removed from the list even if sending the finish command
                    // fails asynchronously. It is not removed when building the URL throws,
                    // because the catch skips this step.
                    Requests.Remove(request);
                }
            }
            catch (Exception ex)
            {
                logger.Info(ex, @"Ошибка начала взаимодействия с симулятором");
            }
        }

        /// <summary>
        /// Режим обновления для запроса
        /// </summary>
        private string ToModeName(UpdateMode mode)
        {
            switch (mode)
            {
                case UpdateMode.Disabled:
                    return @"NO";
                case UpdateMode.OnRequest:
                    return @"BY_REQUEST";
                case UpdateMode.Auto:
                    return @"BY_TIME";
                case UpdateMode.Real:
                    return @"BY_ACTUAL_TIME";
                case UpdateMode.SimulatedTime:
                    return @"BY_SIM";
                default:
                    // Any value outside the five modes throws. The caller catches it and the
                    // request stays inactive.
                    throw new ArgumentOutOfRangeException(nameof(mode));
            }
        }

        /// <summary>
        /// Получить реальное время
        /// </summary>
        /// <param name="code">Код запроса</param>
        private void RequestTime(string code)
        {
            try
            {
                string url = string.Format(RealTimeUrlFormat, core.Simulation.Settings.Gbe.eve, core.Simulation.Settings.Gbe.evf, code);

                // готовим подключение
                var client = new WebClient();
                client.DownloadStringCompleted += OnTimeReceived;
                // The code travels as UserState, so the parser stamps the metar with the code that
                // was asked for.
                client.DownloadStringAsync(new Uri(url), code);
            }
            catch (Exception ex)
            {
                logger.Info(ex, @"Ошибка отправки запроса о времени");
            }
        }

        private void OnTimeReceived(object sender, DownloadStringCompletedEventArgs e)
        {
            if (stopped)
            {
                return;
            }
            if (e.Cancelled || e.Error != null)
            {
                // Availability is cleared only if a status reply has arrived since Start. A time
                // request that fails before the first status reply leaves IsAvailable at true.
                if (statusReceived)
                {
                    IsAvailable = false;
                }
                return;
            }
            try
            {
                IsAvailable = true;
                // An identical reply is not parsed again. Subscribers get false, meaning nothing
                // new.
                if (lastResponse == e.Result)
                {
                    MetarUpdated?.Invoke(false);
                    return;
                }
                // A second reply that arrives during a parse is dropped, and lastResponse keeps
                // the text being parsed. The new data is picked up on a later poll only if it
                // still differs.
                if (processing)
                {
                    // выполняется
                    return;
                }
                processing = true;
                // lastResponse is stored before parsing. If this text fails to parse, the same
                // text arriving later takes the unchanged branch above and is not parsed again.
                lastResponse = e.Result;
                logger.Debug(@"Получена метео {0}", lastResponse);
                // данные не меняем, если неудачно распознали
                var metar = Parse(lastResponse, (string)e.UserState);
                // On a failed parse the previously stored metar in core.Simulation.Metar is kept.
                if (metar == null)
                {
                    processing = false;
                    return;
                }
                core.Simulation.Metar = metar;
                MetarUpdated?.Invoke(true);
                // processing is cleared on every exit path, including the catch below. Otherwise
                // all later replies would be dropped.
                processing = false;
            }
            catch (Exception ex)
            {
                logger.Info(ex, @"Ошибка получения метаданных");
                processing = false;
            }
        }


        /// <summary>
        /// Получить реальные метеоданные аэропорта
        /// </summary>
        /// <param name="code">Код аэропорта</param>
        public void RequestMetar(string code)
        {
            try
            {
                // This uses the same URL as the polled time request, but the reply goes to
                // OnMetarReceived and does not touch lastResponse or core.Simulation.Metar.
                string url = string.Format(RealTimeUrlFormat, core.Simulation.Settings.Gbe.eve, core.Simulation.Settings.Gbe.evf, code);

                // готовим подключение
                var client = new WebClient();
                client.DownloadStringCompleted += OnMetarReceived;
                client.DownloadStringAsync(new Uri(url), code);
            }
            catch (Exception ex)
            {
                logger.Info(ex, @"Ошибка отправки запроса о времени");
            }
        }

        private void OnMetarReceived(object sender, DownloadStringCompletedEventArgs e)
        {
            if (stopped)
            {
                return;
            }
            if (e.Cancelled || e.Error != null)
            {
                // Only a failed download raises MetarFailed. A reply that does not parse returns
                // silently.
                MetarFailed?.Invoke();
                return;
            }
            try
            {
                logger.Debug(@"Получена метео ссылка {0}", lastResponse);
                var metar = Parse(e.Result, (string)e.UserState);
                if (metar == null)
                {
                    return;
                }
                MetarReceived?.Invoke(metar);
            }
            catch (Exception ex)
            {
                logger.Info(ex, @"Ошибка получения метаданных");
            }
        }

        private ParseResult Parse(string xml, string code)
        {
            var document = new XmlDocument();
            // With no resolver, external DTDs and entities in the reply are not fetched while
            // loading.
            document.XmlResolver = null;
            document.LoadXml(xml);
            XmlNode root = document.SelectSingleNode(@"/METAR");
            if (root == null)
            {
                logger.Info(@"Отсутствует корневой узел");
                return null;
            }
            string offsetText = root.Attributes?.GetNamedItem(@"YOffset")?.InnerText;
            int offset;
            // YOffset is required. Without a parsable integer the whole reply is rejected, because
            // Y and Z of the scenery objects below are shifted by it.
            if (!int.TryParse(offsetText, NumberStyles.Integer, core.Simulation.NumberFormat, out offset))
            {
                logger.Info(@"Сдвиг по времени не определён");
                return null;
            }
            var metar = new ParseResult();
            metar.Date = DateTime.UtcNow;
            metar.Code = code;
            metar.Base.Primary = offset;
            XmlNode aircraftsNode = root.SelectSingleNode("AIRCRAFTS");
            if (aircraftsNode != null)
            {
                foreach (XmlNode aircraftNode in aircraftsNode.ChildNodes)
                {
                    var aircraft = new ForecastPeriod();
                    ParameterHelpers.CopyScenarioState(aircraft, null);
                    var position = new SortableReading();
                    if (aircraftNode.Name == @"BASELOADED")
                    {
                        aircraft.IsEmpty = true;
                    }
                    else
                    {
                        string rateText = aircraftNode.Attributes?.GetNamedItem(@"Rate")?.InnerText;
                        int rate;
                        if (int.TryParse(rateText, NumberStyles.Integer, core.Simulation.NumberFormat, out rate))
                        {
                            aircraft.Pressure.Primary = rate;
                            position.Rank.Primary = rate;
                        }
                    }
                    string headingText = aircraftNode.Attributes?.GetNamedItem(@"Hdg")?.InnerText;
                    int heading;
                    if (int.TryParse(headingText, NumberStyles.Integer, core.Simulation.NumberFormat, out heading))
                    {
                        aircraft.LowRange.Step = heading;
                    }
                    string speedText = aircraftNode.Attributes?.GetNamedItem(@"Speed")?.InnerText;
                    int speed;
                    if (int.TryParse(speedText, NumberStyles.Number, core.Simulation.NumberFormat, out speed))
                    {
                        aircraft.StartTime.AsMiles = speed;
                    }
                    string burnText = aircraftNode.Attributes?.GetNamedItem(@"Burn")?.InnerText;
                    int burn;
                    if (int.TryParse(burnText, NumberStyles.Integer, core.Simulation.NumberFormat, out burn))
                    {
                        aircraft.EndTime.AsMiles = burn;
                    }
                    string altitudeText = aircraftNode.Attributes?.GetNamedItem(@"Alt")?.InnerText;
                    double altitude;
                    // The correction is set only for a positive Alt. The bounds are heading −
                    // Alt/180 and heading + Alt/400, each passed through SphericalGeoMath.NormalizeDegrees. For example, Hdg
                    // 90 and Alt 3600 give 70 and 99 before normalizing.
                    if (double.TryParse(altitudeText, NumberStyles.Float, core.Simulation.NumberFormat, out altitude) && altitude > 0)
                    {
                        // целевой курс с учётом поправки
                        aircraft.LowRange.Enabled = true;
                        // LowRange.Step must already be set from Hdg. If Hdg is missing or unparsable, the
                        // bounds are built from the default heading.
                        aircraft.LowRange.Min = SphericalGeoMath.NormalizeDegrees(aircraft.LowRange.Step - altitude / 180);
                        aircraft.LowRange.Max = SphericalGeoMath.NormalizeDegrees(aircraft.LowRange.Step + altitude / 400);
                    }
                    string colorText = aircraftNode.Attributes?.GetNamedItem(@"Color")?.InnerText;
                    int color;
                    if (int.TryParse(colorText, NumberStyles.Integer, core.Simulation.NumberFormat, out color))
                    {
                        aircraft.Summary = GetMarkName(color);
                    }
                    string sizeText = aircraftNode.Attributes?.GetNamedItem(@"Size")?.InnerText;
                    double size;
                    if (double.TryParse(sizeText, NumberStyles.Float, core.Simulation.NumberFormat, out size))
                    {
                        position.MinTemperature.Celsius = size;
                    }
                    string offsetValueText = aircraftNode.Attributes?.GetNamedItem(@"Offset")?.InnerText;
                    double offsetValue;
                    if (double.TryParse(offsetValueText, NumberStyles.Float, core.Simulation.NumberFormat, out offsetValue))
                    {
                        position.MaxTemperature.Celsius = offsetValue;
                    }
                    // An aircraft and its position are always added together, so entries in Legs and
                    // Grid.Readings share the same index. SendCorrection reads both lists by one index.
                    metar.Legs.Add(aircraft);
                    metar.Grid.Readings.Add(position);
                }
            }
            else
            {
                logger.Info(@"Отсутствует корневой узел базовых данных воздушных средств");
            }
            XmlNode cloudNode = root.SelectSingleNode("CUMULUS");
            if (cloudNode != null)
            {
                var cloud = new Sample();
                string coverageText = cloudNode.Attributes?.GetNamedItem(@"Coverage")?.InnerText;
                int coverage;
                if (int.TryParse(coverageText, NumberStyles.Integer, core.Simulation.NumberFormat, out coverage))
                {
                    cloud.Position.AsBase = coverage;
                }
                string thicknessText = cloudNode.Attributes?.GetNamedItem(@"Thickness")?.InnerText;
                int thickness;
                if (int.TryParse(thicknessText, NumberStyles.Integer, core.Simulation.NumberFormat, out thickness))
                {
                    cloud.Total.Primary = thickness;
                }
                string topsText = cloudNode.Attributes?.GetNamedItem(@"Tops")?.InnerText;
                int tops;
                if (int.TryParse(topsText, NumberStyles.Number, core.Simulation.NumberFormat, out tops))
                {
                    // The value stored is Tops minus Thickness. For example, Tops 5000 and
                    // Thickness 1200 give 3800. SendCorrection adds the thickness back to send the
                    // tops. Thickness must be parsed first, or the default thickness is
                    // subtracted.
                    cloud.Value.Primary = tops - cloud.Total.Primary;
                }
                metar.Brackets.Add(cloud);
            }
            else
            {
                logger.Info(@"Отсутствует корневой узел базовых данных облачности");
            }
            XmlNode viewNode = root.SelectSingleNode("VIEW");
            if (viewNode != null)
            {
                foreach (XmlNode objectNode in viewNode.ChildNodes)
                {
                    var viewObject = new CloudLayerEntry();
                    string typeText = objectNode.Attributes?.GetNamedItem(@"Type")?.InnerText;
                    int type;
                    if (int.TryParse(typeText, NumberStyles.Integer, core.Simulation.NumberFormat, out type))
                    {
                        viewObject.Code = GetCloudTypeName(type);
                    }
                    string yText = objectNode.Attributes?.GetNamedItem(@"Y")?.InnerText;
                    int y;
                    if (int.TryParse(yText, NumberStyles.Integer, core.Simulation.NumberFormat, out y))
                    {
                        // Y and Z are shifted by the YOffset of the root node. For example, Y 100
                        // with YOffset −20 is stored as 80.
                        viewObject.BaseHeight.Primary = y + offset;
                    }
                    string zText = objectNode.Attributes?.GetNamedItem(@"Z")?.InnerText;
                    int z;
                    if (int.TryParse(zText, NumberStyles.Number, core.Simulation.NumberFormat, out z))
                    {
                        viewObject.TopHeight.Primary = z + offset;
                    }
                    string altitudeText = objectNode.Attributes?.GetNamedItem(@"Alt")?.InnerText;
                    int altitude;
                    if (int.TryParse(altitudeText, NumberStyles.Number, core.Simulation.NumberFormat, out altitude))
                    {
                        viewObject.Precision = altitude;
                    }
                    string viewText = objectNode.Attributes?.GetNamedItem(@"View")?.InnerText;
                    int view;
                    if (int.TryParse(viewText, NumberStyles.Integer, core.Simulation.NumberFormat, out view))
                    {
                        viewObject.Label = GetMarkName(view);
                    }
                    string visibilityText = objectNode.Attributes?.GetNamedItem(@"Visibility")?.InnerText;
                    int visibility;
                    if (int.TryParse(visibilityText, NumberStyles.Integer, core.Simulation.NumberFormat, out visibility))
                    {
                        viewObject.Note = GetSurfaceName(visibility);
                    }
                    string qualityText = objectNode.Attributes?.GetNamedItem(@"Quality")?.InnerText;
                    int quality;
                    if (int.TryParse(qualityText, NumberStyles.Integer, core.Simulation.NumberFormat, out quality))
                    {
                        viewObject.Reference = GetEffectName(quality);
                    }
                    // This value is read from the Type attribute, the same attribute used for the
                    // cloud type above.
                    string damageText = objectNode.Attributes?.GetNamedItem(@"Type")?.InnerText;
                    int damage;
                    if (int.TryParse(damageText, NumberStyles.Integer, core.Simulation.NumberFormat, out damage))
                    {
                        viewObject.Description = GetDamageName(damage);
                    }
                    // Each object is passed to plb.Ufb before it is added to the list.
                    ParameterHelpers.FillMissingDefaults(viewObject);
                    metar.Segments.Add(viewObject);
                }
            }
            else
            {
                logger.Info(@"Отсутствует корневой узел базовых данных представления о местности");
            }
            XmlNode windNode = root.SelectSingleNode(@"WIND");
            if (windNode != null)
            {
                // Spread is created only when a WIND node exists. Otherwise it keeps its default, and
                // SendCorrection sends wind speed 0 when Spread is null.
                metar.Spread = new Measurement();
                string windSpeedText = windNode.Attributes?.GetNamedItem(@"Speed")?.InnerText;
                double windSpeed;
                if (double.TryParse(windSpeedText, NumberStyles.Float, core.Simulation.NumberFormat, out windSpeed))
                {
                    metar.Spread.BaseAmount = windSpeed;
                }
            }
            else
            {
                logger.Info("Отсутствует корневой узел базовых данных о направлении и скорости ветра");
            }
            return metar;
        }

        /// <summary>
        /// Получить тип представления ВС
        /// </summary>
        private string GetMarkName(int value)
        {
            switch (value)
            {
                case 0:
                    return @"Invis";
                case 1:
                    return @"Blue";
                case 2:
                    return @"Red";
                case 3:
                    return @"Transparent";
                case 4:
                    return @"Yellow";
                default:
                    // Unknown values are logged and mapped to a fixed fallback name, so parsing
                    // never fails on them.
                    logger.Debug(@"Нераспознанное состояние метки воздушного судна <{0}>", value);
                    return @"COA";
            }
        }

        /// <summary>
        /// Получить тип представления облачности
        /// </summary>
        private string GetCloudTypeName(int value)
        {
            switch (value)
            {
                case 1:
                    return @"Cumulus";
                case 2:
                    return @"Stratus";
                case 3:
                    return @"Cirrus";
                case 4:
                    return @"Nimbus";
                default:
                    logger.Debug(@"Нераспознанный тип облачности <{0}>", value);
                    return @"Front";
            }
        }

        /// <summary>
        /// Получить тип представления объекта рельефа сцены
        /// </summary>
        private string GetSurfaceName(int value)
        {
            switch (value)
            {
                case 0:
                    return @"COA";
                case 1:
                    return @"AH{D1D";
                case 2:
                    return @"BlueLine";
                case 3:
                    return @"Marker";
                case 4:
                    return @"Star";
                default:
                    logger.Debug(@"Нераспознанное состояние метки поверхности <{0}>", value);
                    return @"Invis";
            }
        }

        /// <summary>
        /// Получить тип представления визуального эффекта
        /// </summary>
        private string GetEffectName(int value)
        {
            switch (value)
            {
                case 1:
                    return @"DamageSmokeFire";
                case 0:
                // Values 0 and 2 map to the same effect, so GetEffectCode cannot send 0 back for
                // either of them.
                case 2:
                    return @"BlueSmokeLight";
                case 3:
                    return @"EnergyBlue";
                case 4:
                    return @"YellowFlamesSmoke";
                case 5:
                    return @"WhitePlumeIncreasingVar";
                default:
                    logger.Debug(@"Нераспознанное состояние визуального эффекта <{0}>", value);
                    return @"None";
            }
        }

        /// <summary>
        /// Получить тип представления поражения
        /// </summary>
        private string GetDamageName(int value)
        {
            switch (value)
            {
                case 0:
                    return @"COA";
                case 1:
                    return @"BlueSmoke";
                case 2:
                    return @"BlueSmokeLight";
                case 3:
                    return @"WhiteSmoke";
                case 4:
                    return @"DamageSmoke";
                default:
                    logger.Debug(@"Нераспознанное состояние поражения <{0}>", value);
                    return @"COA";
            }
        }

        /// <summary>
        /// Отправить корректировку
        /// </summary>
        public void SendCorrection(ParseResult metar, double age)
        {
            try
            {
                ForecastPeriod ownAircraft = metar.GetPrimaryLeg();
                SortableReading ownPosition = metar.GetDefaultTick(age);
                Sample cloud = metar.GetPrimaryBracket();
                int headingShift = 0;
                if (ownAircraft.LowRange.Enabled)
                {
                    // The shift is the rounded span between the two bounds stored during parsing.
                    // With the bounds 70 and 99 it is 29 before normalizing. It stays 0 when the aircraft
                    // had no positive Alt.
                    headingShift = (int)SphericalGeoMath.NormalizeDegrees(Math.Round(ownAircraft.LowRange.Max - ownAircraft.LowRange.Min));
                }
                string aircrafts = string.Empty;
                // The loop starts at 1, so entry 0 of the simulator list gets no line here. The
                // bound comes from simulator.DistanceSteps.Count, not from the metar lists. If those lists
                // are shorter, indexing throws, the catch below logs it, and no correction is
                // sent.
                for (int index = 1; index < simulator.DistanceSteps.Count; index++)
                {
                    ForecastPeriod aircraft = metar.Legs[index];
                    SortableReading position = metar.Grid.Readings[index];
                    string line = string.Format(WeatherQueryTemplates.WindLayerLine, simulator.DistanceSteps[index], Math.Round(aircraft.LowRange.Step), Math.Round(aircraft.StartTime.AsMiles), GetMarkCode(aircraft.Summary), Math.Round(position.MinTemperature.Celsius));
                    aircrafts = aircrafts + line + Environment.NewLine;
                }
                string smokes = string.Empty;
                if (metar.Segments != null)
                {
                    foreach (CloudLayerEntry viewObject in metar.Segments)
                    {
                        // Objects are skipped when Memo is one of the listed names, or when BaseHeight and
                        // TopHeight differ by less than 0.01.
                        if (!(viewObject.Memo == @"COA" || viewObject.Memo == "Invis" || viewObject.Memo == @"HAVOK_ShowDamage_DontViewer" || Math.Abs(viewObject.BaseHeight.Primary - viewObject.TopHeight.Primary) < 0.01))
                        {
                            string line = string.Format(WeatherQueryTemplates.CloudLayerLine, GetCloudTypeCode(viewObject.Code), Math.Round(viewObject.BaseHeight.Primary), Math.Round(viewObject.TopHeight.Primary), GetLightCode(viewObject.Precision, viewObject.Memo), GetMarkCode(viewObject.Label), GetSurfaceCode(viewObject.Note), GetEffectCode(viewObject.Reference), GetDamageCode(viewObject.Description));
                            smokes = smokes + line + Environment.NewLine;
                        }
                    }
                }
                // ветер
                double windSpeed = metar.Spread != null ? metar.Spread.BaseAmount : 0;
                // The order of the arguments must match the placeholders in WeatherQueryTemplates.CorrectionQuery. Cloud tops
                // are sent as Total + Value, which restores the Tops value read during parsing.
                string query = string.Format(WeatherQueryTemplates.CorrectionQuery, metar.Code, TimeShift, Math.Round(ownAircraft.LowRange.Step), Math.Round(ownAircraft.StartTime.AsMiles), GetMarkCode(ownAircraft.Summary), Math.Round(ownPosition.MinTemperature.Celsius), Math.Round(ownAircraft.EndTime.AsMiles), headingShift, Math.Round(ownPosition.MaxTemperature.Celsius), aircrafts, Math.Round(cloud.Position.AsBase), Math.Round(cloud.Total.Primary), Math.Round(cloud.Total.Primary + cloud.Value.Primary), smokes, Math.Round(windSpeed));
                string description = metar.FormatReport(ParseResult.ReportMode.Full);
                logger.Debug(@"Метео {0} обновления {1} сек назад", description, age);
                // The command is sent only after every part has been built. Any exception above
                // leaves the simulator untouched for this call.
                SendQuery(query);
            }
            catch (Exception ex)
            {
                logger.Error(ex, @"Ошибка формирования запроса коррекции Metar");
            }
        }

        /// <summary>
        /// Получить код режима воздушного судна
        /// </summary>
        /// <param name="mark">Код режима</param>
        private int GetMarkCode(string mark)
        {
            switch (mark)
            {
                case "DefaultBlue":
                    return 0;
                case "Invis":
                case "Blue":
                    return 1;
                case "Red":
                    return 2;
                case "Marker":
                    return 3;
                case "Star":
                    return 4;
                // Unknown names fall back to 0, the same code as DefaultBlue.
                default:
                    logger.Debug(@"Нераспознанный режим воздушного судна <{0}>", mark);
                    return 0;
            }
        }

        /// <summary>
        /// Получить код типа облака
        /// </summary>
        /// <param name="cloudType">Тип облачности</param>
        private int GetCloudTypeCode(string cloudType)
        {
            switch (cloudType)
            {
                case "Big poof":
                case "Bayan":
                case "Widow":
                    return 1;
                case "Droplet":
                case "Damage":
                case "Stratus":
                    return 8;
                case "Dance":
                case "Fantail":
                case "Fat one":
                    return 9;
                case "Group":
                    return 10;
                default:
                    logger.Debug(@"Нераспознанная API для дыма от AH{D163 <{0}>", cloudType);
                    return 1;
            }
        }

        /// <summary>
        /// Получить код источника света
        /// </summary>
        /// <param name="altitude">Код высоты</param>
        /// <param name="source">Код источника</param>
        private int GetLightCode(int altitude, string source)
        {
            // A positive altitude is sent as the light code itself. The source name is used only
            // when the altitude is zero or negative.
            if (altitude > 0)
            {
                return altitude;
            }
            switch (source)
            {
                case "Star":
                    return 40;
                case "Fire":
                    return 4;
                case "Light Fire":
                    return 3;
                case "Yellow":
                    return 8;
                default:
                    logger.Debug(@"Нераспознанный источник света <{0}>", source);
                    return 2;
            }
        }

        /// <summary>
        /// Получить код вида поверхности
        /// </summary>
        /// <param name="surface">Вид поверхности</param>
        private int GetSurfaceCode(string surface)
        {
            switch (surface)
            {
                case "COA":
                    return 0;
                case "95\u00D095":
                    return 1;
                case "HFE7FE6":
                    return 2;
                case "Transparent":
                    return 3;
                case "DamageSmoke":
                    return 4;
                default:
                    logger.Debug(@"Нераспознанный вид поверхности <{0}>", surface);
                    return 0;
            }
        }

        /// <summary>
        /// Получить код представления визуального эффекта
        /// </summary>
        /// <param name="effect">Визуальный эффект</param>
        private int GetEffectCode(string effect)
        {
            switch (effect)
            {
                case @"Invis":
                    return 0;
                case @"DamageSmokeFire":
                    return 1;
                case @"None":
                    return 2;
                case @"EnergyBlue":
                    return 3;
                case @"YellowFlamesSmoke":
                    return 4;
                case @"WhitePlumeIncreasingVar":
                    return 5;
                default:
                    logger.Debug(@"Нераспознанный визуальный эффект <{0}>", effect);
                    return 0;
            }
        }

        /// <summary>
        /// Получить код представления поражения
        /// </summary>
        /// <param name="damage">Вид поражения</param>
        private int GetDamageCode(string damage)
        {
            switch (damage)
            {
                case @"COA":
                    return 0;
                case @"Grass":
                    return 1;
                case @"Blue":
                    return 2;
                case @"WhiteSmoke":
                    return 3;
                case @"DamageSmoke":
                    return 4;
                default:
                    logger.Debug(@"Нераспознанный вид поражения <{0}>", damage);
                    return 0;
            }
        }

        /// <summary>
        /// Дополнительный запрос к симулятору
        /// </summary>
        /// <param name="command">Команда</param>
        private void SendQuery(string command)
        {
            try
            {
                // The command is loaded as XML before sending. A command that is not well-formed
                // throws here, is logged by the catch below, and is never sent.
                var document = new XmlDocument();
                document.XmlResolver = null;
                document.LoadXml(command);
                // The re-serialised OuterXml goes into the query string as is.
                string xml = document.OuterXml;
                string url = string.Format(QueryUrlFormat, core.Simulation.Settings.Gbe.eve, core.Simulation.Settings.Gbe.evf, xml);
                logger.Debug(@"Отправляем команду MSFS {0}", xml);

                // готовим подключение
                var client = new WebClient();
                client.DownloadStringCompleted += OnQueryCompleted;
                client.DownloadStringAsync(new Uri(url));
            }
            catch (Exception ex)
            {
                logger.Info(ex, @"Ошибка отправки запроса симулятору");
            }
        }

        /// <summary>
        /// A successful reply is ignored. Only failures and cancellations are logged, and none of
        /// them are retried.
        /// </summary>
        private void OnQueryCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            if (!e.Cancelled && e.Error == null)
            {
                return;
            }
            if (e.Error != null)
            {
                if (e.Error is WebException)
                {
                    logger.Debug(@"Нет связи с симулятором <{0}>", e.Error.Message);
                    return;
                }
                logger.Debug(e.Error, @"Ошибка выполнения запроса на дополнительное изменение метеорологии");
                return;
            }
            logger.Debug(@"Отмена запроса на дополнительное изменение метеорологии");
        }
    }
}
