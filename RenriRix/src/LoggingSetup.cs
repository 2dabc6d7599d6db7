/*
 * Builds one NLog configuration in code and installs it globally. An asynchronous rolling file log
 * is always set up. When a debugger is attached, console output is added; otherwise an
 * asynchronous HTTP POST error-report target is added. ConfigureLogging must run before
 * AddRequestParameters, because only the no-debugger path stores the web service target in the
 * static field that AddRequestParameters extends. With a debugger attached that field stays null
 * and the extra parameters are skipped.
 */
using System;
using System.Diagnostics;
using System.Text;
using NLog;
using NLog.Config;
using NLog.LayoutRenderers;
using NLog.Targets;
using NLog.Targets.Wrappers;

/// <summary>
/// Sets up file, console and error report logging.
/// </summary>
internal sealed class LoggingSetup
{
    private LoggingSetup()
    {
    }

    public static void ConfigureLogging()
    {
        LoggingConfiguration config = new LoggingConfiguration();
        // The custom layout renderer is registered before any layout string is assigned, so
        // layouts that name it can resolve it when they are parsed.
        LayoutRenderer.Register(Constants.layoutRendererName, typeof(CustomLayoutRenderer));

        FileTarget fileTarget = new FileTarget();
        fileTarget.FileName = string.Concat(PathHelper.GetLogDirectory(), Constants.logFileName);
        fileTarget.Layout = Constants.fileLayout;
        // Each startup moves the previous log into a numbered archive. Rolling numbering shifts
        // older archives up and keeps at most the configured count.
        fileTarget.ArchiveOldFileOnStartup = true;
        fileTarget.ArchiveNumbering = ArchiveNumberingMode.Rolling;
        fileTarget.MaxArchiveFiles = Constants.maxArchiveFiles;

        AsyncTargetWrapper fileWrapper = new AsyncTargetWrapper();
        fileWrapper.WrappedTarget = fileTarget;
        fileWrapper.QueueLimit = Constants.defaultLimit;
        // Grow lets the queue expand past its limit instead of dropping entries or blocking, at
        // the cost of memory during bursts.
        fileWrapper.OverflowAction = AsyncTargetWrapperOverflowAction.Grow;
        config.LoggingRules.Add(new LoggingRule(Constants.loggingName, LogLevel.Debug, fileWrapper));

        if (Debugger.IsAttached)
        {
            ConsoleTarget consoleTarget = new ConsoleTarget();
            consoleTarget.Layout = Constants.consoleLayout;
            config.LoggingRules.Add(new LoggingRule(Constants.consoleRulePattern, LogLevel.Debug, consoleTarget));
            config.LoggingRules.Add(new LoggingRule(Constants.consoleErrorRulePattern, LogLevel.Error, consoleTarget));
        }
        else
        {
            errorTarget = new WebServiceTarget();
            errorTarget.Url = new Uri(Constants.errorReportUrl);
            errorTarget.Protocol = WebServiceProtocol.HttpPost;
            errorTarget.Encoding = Encoding.UTF8;
            errorTarget.Parameters.Add(new MethodCallParameter(Constants.reportParam1, Constants.reportLayout1));
            errorTarget.Parameters.Add(new MethodCallParameter(Constants.reportParam2, PathHelper.GetMachineId()));
            errorTarget.Parameters.Add(new MethodCallParameter(Constants.reportParam3, Constants.reportLayout3));
            errorTarget.Parameters.Add(new MethodCallParameter(Constants.reportParam4, Constants.reportLayout4));
            errorTarget.Parameters.Add(new MethodCallParameter(Constants.reportParam5, Constants.reportLayout5));
            errorTarget.Parameters.Add(new MethodCallParameter(Constants.reportParam6, Constants.reportLayout6));

            AsyncTargetWrapper reportWrapper = new AsyncTargetWrapper();
            reportWrapper.WrappedTarget = errorTarget;
            reportWrapper.TimeToSleepBetweenBatches = Constants.reportBatchDelay;
            // A batch size of 1 with a sleep between batches sends each error report as its own
            // request, spaced by the configured delay. When the queue is full, further reports are
            // discarded.
            reportWrapper.BatchSize = 1;
            reportWrapper.QueueLimit = Constants.reportQueueLimit;
            reportWrapper.OverflowAction = AsyncTargetWrapperOverflowAction.Discard;
            config.LoggingRules.Add(new LoggingRule(Constants.consoleRulePattern, LogLevel.Error, reportWrapper));
            // Final stops any rule added after this one from handling matching Error events. The
            // report rule added before it still applies.
            config.LoggingRules.Add(new LoggingRule(Constants.reportIgnoreRulePattern, LogLevel.Error, new NullTarget()) { Final = true });
        }

        // The configuration is assigned only after every target and rule is set up, so logging
        // switches over in one step.
        LogManager.Configuration = config;
    }

    public static void AddRequestParameters(RequestInfo info)
    {
        try
        {
            if (errorTarget != null)
            {
                // The user name is read at call time. Null is replaced by an empty string, so the
                // parameter is still added.
                string userName = core.Settings.User.Name;
                if (userName == null)
                {
                    userName = string.Empty;
                }

                // Each call appends three more parameters to the six set in ConfigureLogging.
                // Nothing is removed first.
                errorTarget.Parameters.Add(new MethodCallParameter(Constants.reportParamVersion, info.GetVersion()));
                errorTarget.Parameters.Add(new MethodCallParameter(Constants.reportParamId, info.GetId()));
                errorTarget.Parameters.Add(new MethodCallParameter(Constants.reportParamUser, userName));
            }
        }
        catch (Exception ex)
        {
            // Failures while reading settings or request info are logged rather than thrown, so
            // callers carry on.
            logger.Error(ex, Constants.reportParametersFailed);
        }
    }

    private static Logger logger = LogManager.GetLogger(Constants.loggingName);
    private static AppConfig core = AppConfig.Instance;
    /// <summary>
    /// Stays null unless ConfigureLogging ran without a debugger attached. AddRequestParameters
    /// checks it before adding anything.
    /// </summary>
    private static WebServiceTarget errorTarget = null;
}
