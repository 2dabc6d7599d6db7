/*
 * Reports unhandled exceptions. OnUnhandledException, whose signature fits
 * AppDomain.UnhandledException, decides whether an error ends the process. ReportException then
 * logs it with a summary of enabled features and, for memory or native errors, process statistics.
 * A modal topmost dialog follows unless MultiCloud is enabled, and the process exits when
 * termination was requested. While in SimConnect mode, ExternalException and ThreadAbortException
 * are reported without terminating.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Microsoft.VisualBasic.Devices;
using NLog;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal static class CrashReporter
{
    private static NLog.Logger Logger = LogManager.GetLogger(string.Empty);

    /// <summary>
    /// Both singletons are captured once, when the type is initialized, and are consulted on each
    /// report.
    /// </summary>
    private static AppConfig Config = AppConfig.Instance;

    private static RuntimeMode Mode = RuntimeMode.Instance;

    public static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
    {
        try
        {
            Exception message = (Exception)args.ExceptionObject;
            if (Mode.SimConnectActive)
            {
                // Only these two exception types avoid termination, and only while the SimConnect
                // flag is set. Every other error takes the fatal path with terminate set to true.
                if (message is ExternalException || message is ThreadAbortException)
                {
                    CrashReporter.ReportException(message, "SIMCONNECT EXCEPTION CAUGHT! SimConnect stopped working or crashed. Send FlightControl logfiles to Fennovio:" + Environment.NewLine, false);
                    return;
                }
            }
            CrashReporter.ReportException(message, "CRITICAL ERROR OCCURRED. FlightControl will be closed." + Environment.NewLine, true);
        }
        catch (Exception exception)
        {
        }
    }

    public static void ReportException(Exception error, string text, bool terminate)
    {
        bool multicloudEnabled;
        string dialogText;

        try
        {
            // This flag is set only for an ObjectDisposedException raised while MultiCloud is on.
            // Such errors get a debug log only and skip the fatal log and the dialog, but the
            // finally block still exits when terminate is true.
            multicloudEnabled = false;

            // The inner try keeps a failure while reading the feature flags from stopping the
            // report; in that case the flag stays false.
            try
            {
                if (Config.Features.MultiCloudEnabled)
                {
                    if (error is ObjectDisposedException)
                    {
                        CrashReporter.Logger.Debug("Catching ObjectDisposedException for MultiCloud in in SimConnect");
                        multicloudEnabled = true;
                    }
                }
            }
            catch (Exception exception)
            {
            }

            if (!multicloudEnabled)
            {
                // Builds a slash-separated list of enabled features. With SimConnect and Profiles
                // on, the appended line is "Status: SimConnect /Profiles is/are enabled."
                string addInformation = string.Empty;
                if (CrashReporter.Mode.SimConnectActive)
                {
                    addInformation = string.Concat(addInformation, "SimConnect ");
                }
                if (CrashReporter.Config.Features.MultiCloudEnabled)
                {
                    if (!string.IsNullOrEmpty(addInformation))
                    {
                        addInformation = string.Concat(addInformation, "/");
                    }
                    addInformation = string.Concat(addInformation, "MultiCloud ");
                }
                if (CrashReporter.Config.Features.ProfilesEnabled)
                {
                    if (!string.IsNullOrEmpty(addInformation))
                    {
                        addInformation = string.Concat(addInformation, "/");
                    }
                    addInformation = string.Concat(addInformation, "Profiles ");
                }
                if (!string.IsNullOrEmpty(addInformation))
                {
                    text = string.Concat(text, "Status: ", addInformation, "is/are enabled." + Environment.NewLine);
                }
                // Statistics are gathered only for these three error types. Each message passed in
                // ends in a newline, so the block starts on its own line. The four memory figures
                // are in bytes.
                if (error is OutOfMemoryException || error is ExternalException || error is ThreadAbortException)
                {
                    try
                    {
                        Process currentProcess = Process.GetCurrentProcess();
                        ComputerInfo computerInfo = new ComputerInfo();
                        // Passing false reads the current heap estimate without forcing a
                        // collection.
                        long totalMemory = GC.GetTotalMemory(false);
                        string processInfo = string.Format("Process Infos:" + Environment.NewLine + "Start DateTime = {0}" + Environment.NewLine + "Threads count = {1}" + Environment.NewLine + "Private memory size = {2}" + Environment.NewLine + "WorkingSet64 = {3}" + Environment.NewLine + "Computer total physical memory = {4}" + Environment.NewLine + "GC mem size = {5}", currentProcess.StartTime.ToString(SimulationHub.TimestampFormat), currentProcess.Threads.Count, currentProcess.PrivateMemorySize64, currentProcess.WorkingSet64, computerInfo.TotalPhysicalMemory, totalMemory);
                        text = string.Concat(text, processInfo);
                    }
                    catch (Exception exception1)
                    {
                        // A failure here is logged at Info level, and the fatal log still follows,
                        // without the statistics.
                        CrashReporter.Logger.Info(exception1, "Exception while writing memory data in ex.Message", new object[] { true });
                    }
                }
                CrashReporter.Logger.Fatal(error, text, new object[] { true });
                // With MultiCloud on no dialog is shown, so any exit follows the log directly.
                if (!CrashReporter.Config.Features.MultiCloudEnabled)
                {
                    dialogText = string.Concat(new string[] { "Please find all information about ", Environment.NewLine, Environment.NewLine, "this exception in the log file and submit it to Fennovio:", Environment.NewLine, Environment.NewLine, "FlightControl is CLOSING NOW..." });
                    MessageDialog dialog = new MessageDialog(dialogText, "FlightControl CRASHED", MessageIcon.AbortOnly, MessageButtons.Warning);
                    dialog.TopMost = true;
                    // ShowDialog blocks until the user closes it, so the exit in finally waits for
                    // the dialog.
                    dialog.ShowDialog();
                }
            }
        }
        finally
        {
            // This runs even when logging or the dialog throws, so a terminating report ends the
            // process with exit code 0.
            if (terminate)
            {
                Environment.Exit(0);
            }
        }
    }
}
