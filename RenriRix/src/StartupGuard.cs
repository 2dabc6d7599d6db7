/*
 * Runs the separate startup checks: a named mutex for one running instance, log-file opening, a
 * display-scaling notice, TLS setup, licensing with activation and expiry dialogs, an update
 * offer, a signed-file check, loading or recovering the session data file, a setup prompt, and
 * temp-file cleanup. The methods share AppContext.Instance and LicenseManager2.Instance through
 * static fields. The licensing, update, data-file and setup methods hide the SplashForm and pause
 * its timer around their dialogs. ShowSetupPrompt reads the context.Session that SyncDataFiles
 * loads. Most failures are logged and turned into a return value or null instead of being thrown.
 */
using NLog;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

internal sealed class StartupGuard
{
    private static readonly Logger logger = LogManager.GetLogger(Module1.wp<string>(3263047026u));
    private static readonly AppContext context = AppContext.Instance;
    private static readonly LicenseManager2 licenseManager = LicenseManager2.Instance;

    public static Mutex AcquireSingleInstanceMutex(string name)
    {
        try
        {
            // The initiallyOwned flag and the WaitOne timeout and exitContext arguments are
            // Module1 values. WaitOne throws AbandonedMutexException when a previous holder ended
            // without releasing; the empty catch turns that, like any exception, into a null
            // return.
            Mutex mutex = new Mutex(Module1.wp<int>(2385525470u) != 0, name);
            bool isTaken = (mutex.WaitOne(Module1.wr<int>(1607055733u), Module1.ws<int>(458507554u) != 0) ? 1 : 0) == Module1.xf<int>(887652438u);
            // The wait outcome, as 0 or 1, is compared with a Module1 value. On a mismatch the
            // mutex goes back to the caller, who must keep it referenced for as long as it should
            // stay held. On a match a notice is logged and shown, and null is returned.
            if (!isTaken)
            {
                return mutex;
            }
            logger.Info(Module1.xa<string>(1254159975u));
            MessageDialog message = new MessageDialog(Module1.xa<string>(1422939325u) + Environment.NewLine + Environment.NewLine + Module1.wr<string>(2119088278u), Module1.xa<string>(2026581683u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.wr<int>(916024996u));
            message.ShowDialog();
        }
        catch (Exception)
        {
        }
        return null;
    }

    public static FileStream OpenLogFile(string path)
    {
        try
        {
            // Mode, access and share are Module1 values cast to the enums. Any failure, such as
            // another process holding the file with incompatible sharing, is logged and shown in a
            // dialog, and null is returned, so callers must check for null.
            return File.Open(path, (FileMode)Module1.xf<int>(3254970360u), (FileAccess)Module1.xf<int>(3096000459u), (FileShare)Module1.wr<int>(4136959822u));
        }
        catch (Exception)
        {
            logger.Info(Module1.wp<string>(563830925u));
            MessageDialog message = new MessageDialog(Module1.wp<string>(638780938u) + Environment.NewLine + Environment.NewLine + Module1.wp<string>(3316701395u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(3679639788u), Module1.xa<string>(2026581683u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.wr<int>(916024996u));
            message.ShowDialog();
        }
        return null;
    }

    public static bool RunStartupCheck(bool silent)
    {
        try
        {
            // A low-DPI result returns at once, without a dialog and without setting
            // ScalingWarningShown.
            bool lowDpi = WindowButtonPainter.IsLowDpi();
            if (lowDpi)
            {
                return Module1.wp<int>(2385525470u) != 0;
            }
            logger.Info(Module1.wr<string>(1814547026u), silent);
            // silent only suppresses the dialog; the flag is set and the same value returned
            // either way.
            if (!silent)
            {
                MessageDialog message = new MessageDialog(Module1.xf<string>(2940209768u) + Environment.NewLine + Environment.NewLine + Module1.wr<string>(663216659u) + Environment.NewLine + Environment.NewLine + Module1.xf<string>(870821086u), Module1.xf<string>(1760163463u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.wp<int>(101974455u));
                message.ShowDialog();
            }
            context.Simulation.ScalingWarningShown = Module1.wp<int>(2385525470u) != 0;
            return Module1.ws<int>(458507554u) != 0;
        }
        catch (Exception ex)
        {
            // Errors return the same Module1 value as the low-DPI early exit.
            logger.Error(ex, Module1.xa<string>(2215177543u));
            return Module1.wp<int>(2385525470u) != 0;
        }
    }

    public static bool ConfigureTls()
    {
        try
        {
            // ServicePointManager.SecurityProtocol is process-wide, so this affects every later
            // ServicePointManager-based connection. The setter throws NotSupportedException for a
            // value the runtime does not support, which leads to the catch.
            System.Net.ServicePointManager.SecurityProtocol = (System.Net.SecurityProtocolType)Module1.ws<int>(3758385279u);
            return Module1.xa<int>(2025745891u) != 0;
        }
        catch (Exception ex)
        {
            logger.Info(ex, Module1.xa<string>(3578326976u));
            // After a failure the outcome depends on HardwareReader.GetHardwareId: a non-null id
            // returns quietly after a debug log, and otherwise the user sees a dialog before the
            // method returns.
            string hardwareId = HardwareReader.GetHardwareId();
            if (hardwareId != null)
            {
                logger.Debug(ex, Module1.xa<string>(1141936782u));
                return Module1.ws<int>(3943356771u) != 0;
            }
            MessageDialog message = new MessageDialog(Module1.wr<string>(506295697u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(2505086215u) + Environment.NewLine + Environment.NewLine + Module1.xf<string>(739087059u), Module1.wr<string>(351699903u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.xa<int>(2194525241u));
            message.ShowDialog();
            return Module1.xa<int>(3702629010u) != 0;
        }
    }

    public static LicenseManager2.LicenseInfo EnsureLicenseValid(DateTime today)
    {
        SplashForm.ShowMessage(Module1.xf<string>(2555012968u));
        // The first query passes nulls. An install that is neither licensed nor matching the
        // hardware is re-queried with empty strings for three kinds (two Module1 values and 0), or
        // sent through RefreshLicense for any other kind.
        LicenseManager2.LicenseInfo license = licenseManager.GetLicenseInfo(null, null);
        if (!license.IsLicensed && !license.MatchesHardware)
        {
            if ((int)license.LicenseKind == Module1.xa<int>(2025745891u) || (int)license.LicenseKind == Module1.wp<int>(101974455u) || (int)license.LicenseKind == 0)
            {
                license = licenseManager.GetLicenseInfo(string.Empty, string.Empty);
            }
            else
            {
                license = RefreshLicense(license, Module1.wr<int>(3293658459u) != 0);
            }
        }
        // A licensed install of the two listed kinds that has a stored LicenseKey goes through
        // ActivateKey again.
        if (license.IsLicensed && ((int)license.LicenseKind == Module1.xa<int>(2025745891u) || (int)license.LicenseKind == Module1.ws<int>(420699992u)) && !string.IsNullOrEmpty(context.Storage.LicenseSettings.LicenseKey))
        {
            license = RefreshLicense(license, Module1.xa<int>(3702629010u) != 0);
        }
        // CheckExpiry may show the expiry dialog and call SetDeferred; its result decides whether
        // the trial loop further down runs.
        bool accepted = CheckExpiry(license, today);
        if (license.IsLicensed || (int)license.LicenseKind == 0)
        {
            // Licensed installs of kinds outside the three listed return here with no dialog. The
            // listed kinds, and kind 0 even when unlicensed, go to the activation form.
            if ((int)license.LicenseKind != Module1.wp<int>(2385525470u) && (int)license.LicenseKind != Module1.ws<int>(420699992u) && (int)license.LicenseKind != 0)
            {
                return license;
            }
            SplashForm.SetVisibleAsync(Module1.xf<int>(887652438u) != 0);
            SplashForm.PauseTimer();
            ActivationForm activationForm = new ActivationForm
            {
                CurrentStatus = license
            };
            DialogResult result;
            // The form is shown again for as long as it closes with the Module1 result: a licensed
            // CurrentStatus ends the method, and an unchecked key option leaves the loop.
            while ((int)(result = activationForm.ShowDialog()) == Module1.xa<int>(2025745891u))
            {
                if (activationForm.CurrentStatus.IsLicensed)
                {
                    SplashForm.ResumeTimer();
                    SplashForm.SetVisibleAsync(Module1.wr<int>(3293658459u) != 0);
                    return activationForm.CurrentStatus;
                }
                if (!activationForm.IsKeyOptionChecked)
                {
                    break;
                }
            }
            // Null is returned for the other Module1 result or while the key option is checked,
            // with the splash left hidden and paused. Any other outcome continues to the trial
            // handling.
            if ((int)result == Module1.xa<int>(4016362696u) || activationForm.IsKeyOptionChecked)
            {
                return null;
            }
        }
        SplashForm.SetVisibleAsync(Module1.xa<int>(3702629010u) != 0);
        SplashForm.PauseTimer();
        // Repeats while expiry is not accepted and the license is activatable, not authorized and
        // in trial access; the message text depends on the license kind. Answering with the
        // Module1 result accepts and leaves. Otherwise the license is queried again, so the loop
        // ends once any of those properties changes.
        while (!accepted && license.IsActivatable && !license.IsAuthorized && license.IsTrialAccess)
        {
            logger.Debug(Module1.xa<string>(888767757u));
            MessageDialog message = new MessageDialog(((int)license.LicenseKind != Module1.wp<int>(1931967580u) && (int)license.LicenseKind != Module1.ws<int>(2756535324u)) ? (Module1.wr<string>(4262502882u) + Environment.NewLine + Module1.wp<string>(524261854u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(3712370931u)) : (Module1.wp<string>(977819744u) + Environment.NewLine + Module1.wr<string>(2492789339u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(3519766567u)), Module1.xa<string>(1951098137u), (MessageIcon)Module1.xa<int>(2025745891u), (MessageButtons)Module1.wr<int>(916024996u));
            DialogResult answer = message.ShowDialog();
            if ((int)answer == Module1.wp<int>(101974455u))
            {
                accepted = Module1.xa<int>(2025745891u) != 0;
                break;
            }
            license = licenseManager.GetLicenseInfo(null, null);
        }
        // If expiry is still not accepted, a licensed install returns here. Otherwise one
        // activation form decides: its Module1 result returns null, and any other result takes the
        // form's status and runs CheckExpiry again, ignoring its result.
        if (!accepted)
        {
            if (license.IsLicensed)
            {
                SplashForm.ResumeTimer();
                SplashForm.SetVisibleAsync(Module1.ws<int>(3943356771u) != 0);
                return license;
            }
            ActivationForm activationForm = new ActivationForm
            {
                CurrentStatus = license
            };
            if ((int)activationForm.ShowDialog() == Module1.xa<int>(4016362696u))
            {
                return null;
            }
            license = activationForm.CurrentStatus;
            CheckExpiry(license, today);
        }
        // An install still unlicensed here gets a notice but is returned all the same, so callers
        // must check IsLicensed themselves.
        if (!license.IsLicensed)
        {
            MessageDialog notice = new MessageDialog(Module1.wp<string>(2551439700u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(3495941553u), Module1.wp<string>(283650250u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.wp<int>(101974455u));
            notice.ShowDialog();
            logger.Debug(Module1.wr<string>(347049567u));
        }
        SplashForm.ResumeTimer();
        SplashForm.SetVisibleAsync(Module1.wp<int>(2385525470u) != 0);
        return license;
    }

    private static LicenseManager2.LicenseInfo RefreshLicense(LicenseManager2.LicenseInfo license, bool force = true)
    {
        SplashForm.SetVisibleAsync(Module1.xf<int>(887652438u) != 0);
        SplashForm.PauseTimer();
        // If activation fails, the license info the caller passed in comes back unchanged.
        bool activated = licenseManager.ActivateKey(null, force);
        if (activated)
        {
            license = licenseManager.GetLicenseInfo(null, null);
        }
        SplashForm.ResumeTimer();
        SplashForm.SetVisibleAsync(Module1.ws<int>(3943356771u) != 0);
        return license;
    }

    private static bool CheckExpiry(LicenseManager2.LicenseInfo license, DateTime today)
    {
        // Only licensed installs, excluding two Module1 kinds, whose LastCheckedUtc is before the
        // start of today's date are checked. Every other case returns the final Module1 value with
        // no dialog.
        if (license.IsLicensed && (int)license.LicenseKind != Module1.xf<int>(3254970360u) && (int)license.LicenseKind != Module1.wr<int>(3293658459u) && license.LastCheckedUtc < today.Date)
        {
            // The splash is hidden and paused here and is not resumed inside this method.
            SplashForm.SetVisibleAsync(Module1.ws<int>(458507554u) != 0);
            SplashForm.PauseTimer();
            ExpiryDialog dialog = new ExpiryDialog
            {
                ServerStatus = license,
                ExpiryDate = today
            };
            if ((int)dialog.ShowDialog() == Module1.wr<int>(3293658459u))
            {
                // Reassigning license changes only this local; the caller's variable keeps what it
                // passed in. A status still dated before today is deferred and the deferral value
                // returned. A current one falls through to the final return.
                license = dialog.ServerStatus;
                if (license.LastCheckedUtc < today.Date)
                {
                    license.SetDeferred();
                    return Module1.wp<int>(2385525470u) != 0;
                }
            }
            else
            {
                // Any other dialog result defers the license that was passed in.
                license.SetDeferred();
                return Module1.wp<int>(2385525470u) != 0;
            }
        }
        return Module1.wp<int>(3761960705u) != 0;
    }

    public static bool CheckForUpdate(out UpdateDialog dialog)
    {
        logger.Debug(Module1.xf<string>(3573309403u));
        dialog = null;
        try
        {
            // With no known product version, or with SkipCheck set, the check ends before any
            // dialog, and dialog stays null.
            if (context.Simulation.CTA.ProductVersion == null)
            {
                return Module1.xa<int>(2025745891u) != 0;
            }
            if (context.Storage.UpdateSettings.SkipCheck)
            {
                logger.Debug(Module1.ws<string>(2118902277u));
                return Module1.wr<int>(3293658459u) != 0;
            }
            Version current = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // System.Version compares major, minor, build and revision in turn; the dialog is
            // shown only when the running assembly's version is lower.
            if (current >= context.Simulation.CTA.ProductVersion)
            {
                return Module1.wr<int>(3293658459u) != 0;
            }
            SplashForm.SetVisibleAsync(Module1.xa<int>(3702629010u) != 0);
            SplashForm.PauseTimer();
            dialog = new UpdateDialog
            {
                UpdateState = context.Simulation.CTA
            };
            dialog.ShowDialog();
            // When CloseOnFinish is set, the method returns without resuming the splash. Both
            // returns compare CloseOnFinish, as 0 or 1, with the same Module1 value, so the result
            // follows the dialog's choice.
            if (dialog.CloseOnFinish)
            {
                return (dialog.CloseOnFinish ? 1 : 0) == Module1.wr<int>(4136959822u);
            }
            SplashForm.ResumeTimer();
            SplashForm.SetVisibleAsync(Module1.xf<int>(2291145673u) != 0);
            return (dialog.CloseOnFinish ? 1 : 0) == Module1.wr<int>(4136959822u);
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.wp<string>(117988659u));
            return Module1.wr<int>(3293658459u) != 0;
        }
    }

    public static void VerifySignedFile()
    {
        try
        {
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Module1.wr<string>(2264578546u));
            // A missing file ends the method without any report.
            if (!File.Exists(filePath))
            {
                return;
            }
            bool valid = Module1.wr<int>(4136959822u) != 0;
            try
            {
                // CreateFromSignedFile reads the Authenticode signer certificate and throws for an
                // unsigned file, which lands in the inner catch. A serial that does not match
                // leaves valid at its starting value.
                System.Security.Cryptography.X509Certificates.X509Certificate certificate = System.Security.Cryptography.X509Certificates.X509Certificate.CreateFromSignedFile(filePath);
                if (certificate.GetSerialNumberString() == Module1.wr<string>(582086681u))
                {
                    // Computes a 32-bit hash over the UTF-8 bytes of the issuer name. Bytes are
                    // visited from a Module1 start index by a Module1 step; each is added, then
                    // shift-added and xor-shifted, and three final mixing steps follow. uint
                    // arithmetic wraps modulo 2^32 in the default unchecked context.
                    uint hash = (uint)Module1.xf<int>(887652438u);
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(certificate.Issuer);
                    for (int index = Module1.wp<int>(3761960705u); index < bytes.Length; index += Module1.wr<int>(3293658459u))
                    {
                        byte value = bytes[index];
                        hash += value;
                        hash += hash << Module1.xa<int>(1002159410u);
                        hash ^= hash >> Module1.xa<int>(638771444u);
                    }
                    hash += hash << Module1.xf<int>(3096000459u);
                    hash ^= hash >> Module1.xf<int>(1496296168u);
                    hash += hash << Module1.xf<int>(3085995178u);
                    int checksum = (int)(hash % (uint)Module1.wp<int>(3484198241u));
                    // The nonzero test guards both integer divisions. When the first quotient
                    // exceeds a bound, checksum is multiplied by the second, truncated, quotient.
                    if (checksum != 0 && Module1.xa<int>(3675473522u) / checksum > Module1.xf<int>(2291145673u))
                    {
                        checksum *= Module1.xf<int>(2310579382u) / checksum;
                    }
                    // A checksum equal to the modulus is reduced before the final comparison.
                    if (checksum == Module1.wp<int>(3484198241u))
                    {
                        checksum -= Module1.wr<int>(3293658459u);
                    }
                    valid = checksum == Module1.xa<int>(1371123031u);
                }
            }
            catch (Exception)
            {
                valid = Module1.ws<int>(458507554u) != 0;
            }
            // Only a failed check is reported. AssemblyIntegrity.ReportIfTampered runs for any
            // existing file whatever valid holds, and the outer catch discards every exception.
            if (!valid)
            {
                ErrorReporter.Report((ErrorCode)Module1.wp<int>(2401287035u), Module1.wr<string>(3030386866u));
            }
            AssemblyIntegrity.ReportIfTampered(Module1.wr<string>(2876953656u), filePath);
        }
        catch (Exception)
        {
        }
    }

    public static bool ValidateEnvironment()
    {
        try
        {
            // An empty license key skips the check entirely.
            if (string.IsNullOrEmpty(context.Simulation.LicenseKey))
            {
                return Module1.xf<int>(2291145673u) != 0;
            }
            // On this path the splash stays hidden and paused after the message; the method
            // returns without resuming it.
            if (!LicenseValidator.IsActivated())
            {
                SplashForm.SetVisibleAsync(Module1.xf<int>(887652438u) != 0);
                SplashForm.PauseTimer();
                MessageDialog message = new MessageDialog(Module1.wp<string>(3959398065u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(1734668759u), Module1.xf<string>(2614493875u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.xf<int>(3254970360u));
                message.ShowDialog();
                logger.Debug(Module1.wp<string>(2867992268u));
                return Module1.wp<int>(3761960705u) != 0;
            }
            logger.Debug(Module1.ws<string>(332648846u));
            return Module1.wp<int>(2385525470u) != 0;
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.wr<string>(3798148147u));
            return Module1.ws<int>(3943356771u) != 0;
        }
    }

    public static bool SyncDataFiles(bool retried = false)
    {
        SplashForm.ShowMessage(Module1.ws<string>(3253129137u));
        string dataPath = string.Empty;
        string backupPath = string.Empty;
        FileInfo dataFile = null;
        // Paths and the FileInfo are set up only when Settings exists. A zero-length data file is
        // deleted, and a failed delete is only logged.
        if (context.Simulation.Settings != null)
        {
            dataPath = MapObjectRegistry.BuildFilePath(context.Simulation.Settings, Module1.wp<int>(3761960705u) != 0);
            backupPath = MapObjectRegistry.BuildFilePath(context.Simulation.Settings, Module1.ws<int>(3943356771u) != 0);
            dataFile = new FileInfo(dataPath);
            if (dataFile.Exists && dataFile.Length == 0L)
            {
                logger.Info(Module1.wp<string>(55933350u));
                try
                {
                    dataFile.Delete();
                }
                catch (Exception ex)
                {
                    logger.Error(ex, Module1.wp<string>(3625208022u));
                }
            }
        }
        bool loaded = Module1.wp<int>(3761960705u) != 0;
        string errorMessage;
        bool askConfirm = Module1.wr<int>(4136959822u) != 0;
        // LoadState's out values decide the later dialogs: a non-empty errorMessage opens
        // MainWindow, and askConfirm opens the locked ConfirmDialog. The exception path and the
        // no-file path both set an error message, so either one leads to MainWindow.
        if (context.Simulation.Settings != null && dataFile.Exists)
        {
            try
            {
                context.Session = MapObjectRegistry.LoadState(dataFile.FullName, out errorMessage, out askConfirm);
                if (context.Session != null)
                {
                    loaded = Module1.xa<int>(2025745891u) != 0;
                }
            }
            catch (Exception ex)
            {
                logger.Info(ex, Module1.wp<string>(4291712198u));
                errorMessage = Module1.xa<string>(728894536u);
            }
        }
        else
        {
            logger.Info(Module1.ws<string>(2970944674u));
            errorMessage = Module1.wp<string>(1085283838u);
        }
        // Backup recovery: the failing data file, if any, is copied aside under the backup name
        // plus a suffix, and the backup is copied over the data path. The method then calls itself
        // with a Module1 flag as retried, which, when true, keeps this branch from running again.
        // File.Delete does not throw for a missing file.
        if (context.Simulation.Settings != null && !loaded && !retried)
        {
            try
            {
                if (File.Exists(backupPath))
                {
                    logger.Info(Module1.wp<string>(2824565385u));
                    string corruptPath = backupPath + Module1.xa<string>(4246934843u);
                    if (File.Exists(corruptPath) || File.Exists(dataFile.FullName))
                    {
                        File.Delete(corruptPath);
                        if (File.Exists(dataFile.FullName))
                        {
                            File.Copy(dataFile.FullName, corruptPath);
                        }
                    }
                    if (dataFile.Exists)
                    {
                        dataFile.Delete();
                    }
                    File.Copy(backupPath, dataFile.FullName);
                    return SyncDataFiles(Module1.xf<int>(2291145673u) != 0);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, Module1.xa<string>(3805666735u));
            }
        }
        if (!string.IsNullOrEmpty(errorMessage))
        {
            SplashForm.SetVisibleAsync(Module1.ws<int>(458507554u) != 0);
            SplashForm.PauseTimer();
            MainWindow mainWindow = new MainWindow
            {
                CurrentDocument = context.Simulation.Settings,
                Title = errorMessage
            };
            // The Module1 result ends startup. Application.Exit only asks message loops to close
            // and then returns, so the caller keeps running until it acts on the returned value.
            if ((int)mainWindow.ShowDialog() == Module1.wp<int>(101974455u))
            {
                new MessageDialog(Module1.xa<string>(1983829280u) + Environment.NewLine + Environment.NewLine + Module1.xf<string>(1359965260u), Module1.ws<string>(2632048868u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.wr<int>(2526492409u)).ShowDialog();
                logger.Info(Module1.xa<string>(2901205324u));
                Application.Exit();
                return Module1.wp<int>(3761960705u) != 0;
            }
            // A different document chosen in MainWindow replaces Settings and is added to
            // Storage.Items; the old document is removed only when its Header is 0.
            if (mainWindow.CurrentDocument != context.Simulation.Settings)
            {
                if (context.Simulation.Settings != null && context.Simulation.Settings.Header == 0)
                {
                    context.Storage.Items.Remove(context.Simulation.Settings);
                }
                context.Simulation.Settings = mainWindow.CurrentDocument;
                context.Storage.Items.Add(mainWindow.CurrentDocument);
            }
            SplashForm.ResumeTimer();
            SplashForm.SetVisibleAsync(Module1.wp<int>(2385525470u) != 0);
        }
        else if (askConfirm)
        {
            SplashForm.SetVisibleAsync(Module1.wr<int>(4136959822u) != 0);
            SplashForm.PauseTimer();
            ConfirmDialog confirmDialog = new ConfirmDialog
            {
                IsLocked = Module1.xa<int>(2025745891u) != 0
            };
            DialogResult result = confirmDialog.ShowDialog();
            if ((int)result == Module1.xa<int>(4016362696u))
            {
                // As above, Application.Exit is followed by a return, and stopping is left to the
                // caller.
                logger.Info(Module1.xf<string>(3876247802u));
                Application.Exit();
                return Module1.xf<int>(887652438u) != 0;
            }
            SplashForm.ResumeTimer();
            SplashForm.SetVisibleAsync(Module1.xf<int>(2291145673u) != 0);
        }
        // A Header of 0 is classified from the session, and from the stored simulator path and
        // version if that also gives 0. Name and Code follow from it, which changes what
        // BuildFilePath returns, so the data and backup files are moved to the new paths. Existing
        // targets are deleted first because two-argument File.Move throws when the destination
        // exists. Any failure is logged and skips the remaining steps.
        if (context.Simulation.Settings.Header == 0)
        {
            try
            {
                context.Simulation.Settings.Header = InstallPathFinder.ClassifyProduct(context.Session.Subject, context.Session.Title);
                if (context.Simulation.Settings.Header == 0)
                {
                    context.Simulation.Settings.Header = InstallPathFinder.ClassifyProduct(context.Storage.SimulatorPath, context.Storage.SimulatorVersion);
                }
                context.Simulation.Settings.Name = EnumLabels.TierLabel(context.Simulation.Settings.Header);
                context.Simulation.Settings.Code = PathHelper.SanitizeFileName(context.Simulation.Settings.Name);
                string targetPath = MapObjectRegistry.BuildFilePath(context.Simulation.Settings, Module1.ws<int>(458507554u) != 0);
                if (File.Exists(targetPath))
                {
                    logger.Info(Module1.wp<string>(3242742333u), targetPath);
                    File.Delete(targetPath);
                }
                logger.Info(Module1.xa<string>(2442517302u), dataPath, targetPath);
                File.Move(dataPath, targetPath);
                string targetBackupPath = MapObjectRegistry.BuildFilePath(context.Simulation.Settings, Module1.xa<int>(2025745891u) != 0);
                if (File.Exists(targetBackupPath))
                {
                    logger.Info(Module1.wp<string>(3364977041u), targetBackupPath);
                    File.Delete(targetBackupPath);
                }
                if (File.Exists(backupPath))
                {
                    logger.Info(Module1.ws<string>(67995912u), backupPath, targetBackupPath);
                    File.Move(backupPath, targetBackupPath);
                }
                LoggingSetup2.SaveState();
            }
            catch (Exception ex)
            {
                logger.Error(ex, Module1.xa<string>(1055542855u));
            }
        }
        // Pending items move into Settings.Alert, which is created if needed. The pending list is
        // cleared before saving, so a later call finds it null and returns early.
        if (context.Storage.PendingItems.Items == null)
        {
            return Module1.xa<int>(2025745891u) != 0;
        }
        if (context.Simulation.Settings.Alert == null)
        {
            context.Simulation.Settings.Alert = new ItemContainer();
        }
        context.Simulation.Settings.Alert.Items = context.Storage.PendingItems.Items;
        context.Storage.PendingItems.Items = null;
        LoggingSetup2.SaveState();
        return Module1.xf<int>(2291145673u) != 0;
    }

    public static void ShowSetupPrompt()
    {
        try
        {
            // A Header equal to a Module1 value skips the prompt. Otherwise
            // MapDataLoader.IsUpdateRequired on the session decides whether the ConfirmDialog
            // appears, and its result is not read.
            if ((int)context.Simulation.Settings.Header == Module1.xa<int>(1313888844u))
            {
                return;
            }
            MapDataLoader loader = new MapDataLoader();
            bool updateRequired = loader.IsUpdateRequired(context.Session);
            if (!updateRequired)
            {
                return;
            }
            SplashForm.SetVisibleAsync(Module1.xf<int>(887652438u) != 0);
            SplashForm.PauseTimer();
            ConfirmDialog dialog = new ConfirmDialog();
            dialog.ShowDialog();
            SplashForm.ResumeTimer();
            SplashForm.SetVisibleAsync(Module1.ws<int>(3943356771u) != 0);
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.xf<string>(666833939u));
        }
    }

    public static void CleanTempFiles()
    {
        logger.Debug(Module1.wr<string>(2186518150u));
        try
        {
            // The data directory goes first, with the recursive argument from Module1; a failure
            // there is logged and does not stop the per-file cleanup.
            string dataDirectory = MapObjectRegistry.GetDataDirectory();
            if (Directory.Exists(dataDirectory))
            {
                Directory.Delete(dataDirectory, Module1.xf<int>(2291145673u) != 0);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, Module1.xa<string>(1888529224u));
        }
        if (context.Simulation.Items == null)
        {
            return;
        }
        foreach (string tempFile in context.Simulation.Items)
        {
            // Each file is deleted in its own try, so one failure does not stop the rest; the list
            // itself is left unchanged.
            try
            {
                if (File.Exists(tempFile))
                {
                    File.Delete(tempFile);
                }
            }
            catch (Exception ex)
            {
                logger.Info(ex, Module1.xf<string>(10943773u), tempFile);
            }
        }
    }
}
