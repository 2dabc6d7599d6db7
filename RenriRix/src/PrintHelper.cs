/*
 * Printing helpers. DrawReportFooter fills placeholders in a footer template with today's date,
 * the current time and the simulation name, appends any license notice, and draws the text within
 * the visible clip bounds. It returns those bounds with the footer height and a gap taken off, so
 * callers lay out the rest of the page in what remains. PrintAndNotify prints a document and tells
 * the user about success or failure through the dialog registry, logging the exception on failure.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NLog;

internal static class PrintHelper
{
    private static readonly NLog.Logger Log = NLog.LogManager.GetLogger(Module1.xa<string>(505729615u));

    private static readonly AppContext appContext = AppContext.Instance;

    private static readonly LicenseManager2 licenses = LicenseManager2.Instance;

    private static readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance;

    public static System.Drawing.RectangleF DrawReportFooter(System.Drawing.Graphics graphics)
    {
        var bounds = graphics.VisibleClipBounds;
        // The template is read from ExportSettings.CultureCode and must not be null, since Replace
        // is called on it directly. Each Replace is a no-op when its placeholder is absent.
        string text = PrintHelper.appContext.Storage.ExportSettings.CultureCode;
        text = text.Replace(Module1.xa<string>(2628219789u), Formatter.FormatDate(System.DateTime.Today, Module1.wp<int>(3761960705u) != 0));
        text = text.Replace(Module1.xa<string>(3340076836u), Formatter.FormatDateTime(System.DateTime.Now, Module1.ws<int>(3943356771u) != 0));
        text = text.Replace(Module1.xa<string>(239479623u), PrintHelper.appContext.Simulation.Settings.Name);
        // Only a non-empty notice is appended, after a separator string.
        var notice = licenses.GetLicenseNotice();
        if (!string.IsNullOrEmpty(notice))
        {
            text = text + Module1.xf<string>(953525970u) + notice;
        }

        System.Drawing.Font font = FontFactory.GetCachedFont(Module1.xa<float>(957402755u), (System.Drawing.FontStyle)Module1.wp<int>(3761960705u));
        System.Drawing.StringFormat format = new System.Drawing.StringFormat
        {
            Alignment = (System.Drawing.StringAlignment)Module1.wp<int>(2385525470u),
            LineAlignment = (System.Drawing.StringAlignment)Module1.ws<int>(420699992u),
        };

        graphics.DrawString(text, font, System.Drawing.Brushes.Black, bounds, format);
        // In pixel units the gap below the text is multiplied by DpiY, so it is the same physical
        // distance as in inch units on any printer resolution rather than a fixed pixel count.
        bounds.Height -= graphics.MeasureString(text, font).Height + (float)((graphics.PageUnit == System.Drawing.GraphicsUnit.Inch ? 1f : graphics.DpiY) * Module1.xa<double>(1348850249u));
        // Only Height shrinks. X, Y and Width stay the same, so the returned area starts at the
        // same top as the page.
        return bounds;
    }

    public static void PrintAndNotify(System.Windows.Forms.Control owner, System.Drawing.Printing.PrintDocument document, string name)
    {
        try
        {
            // An exception from Print, or from the success dialog that follows it, goes to the
            // catch below. This means the failure dialog can appear even after printing has
            // finished.
            document.Print();
            PrintHelper.dialogs.ShowDialog(owner, Module1.xa<string>(10135612u) + name + Module1.xf<string>(4177507790u), name + Module1.ws<string>(647151863u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.xa<int>(3702629010u), null);
        }
        catch (System.Exception ex)
        {
            NLog.Logger log = PrintHelper.Log;
            System.Exception error = ex;
            string message = Module1.wr<string>(1054356480u);
            // The one-element array carries the document name as the log message's format
            // argument.
            object[] args = new object[Module1.xf<int>(2291145673u)];
            args[Module1.wr<int>(4136959822u)] = name;
            log.Debug(error, message, args);
            PrintHelper.dialogs.ShowDialog(owner, Module1.wr<string>(2051091053u) + name + Module1.wr<string>(1283925003u), Module1.xf<string>(2436064191u), (MessageIcon)Module1.xa<int>(3702629010u), (MessageButtons)Module1.ws<int>(2398735737u), null);
        }
    }
}
