/*
 * Shows the application's NLog.log file one page at a time in a dialog, turning
 * blank-line-separated log entries into display text through localized format templates. UpdateLog
 * rereads the whole file on each call, skips the first _counter lines, fills one page and sets the
 * label text and button states. The Down handler advances _counter by the last page's line count
 * and the Up handler steps back through a stack of page starts, so Up only retraces pages reached
 * with Down. F2 closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NLog;

internal class ReportViewerForm : DialogBase
{
    /// <summary>
    /// 0x16 is 22 lines, but a page can run longer because an entry that has started is always
    /// finished.
    /// </summary>
    public static readonly int PageSize = 0x16;
    /// <summary>
    /// Number of file lines skipped before the current page begins.
    /// </summary>
    private int _counter;
    /// <summary>
    /// Lines taken by the page last shown; Down adds this to _counter.
    /// </summary>
    private int _linesPerPage;
    /// <summary>
    /// Earlier _counter values, pushed by Down and popped by Up.
    /// </summary>
    private readonly Stack<int> _pageStarts = new Stack<int>();
    private IContainer components;
    private HtmlLabelPanel txtLabel;
    private ThemedButton upButton;
    private ThemedButton downButton;

    private readonly Logger _logger = LogManager.GetLogger("LogPad");

    public ReportViewerForm()
    {
        InitializeComponent();
    }

    private void LogPad_Load(object sender, EventArgs e)
    {
        if (DesignMode)
        {
            return;
        }

        UpdateLog();
    }

    private void UpdateLog()
    {
        // Any exception, such as a missing file or a malformed header, is logged and leaves the
        // label and buttons as they were.
        try
        {
            using (var fileStream = File.OpenRead($"{AppDomain.CurrentDomain.BaseDirectory}NLog.log"))
            using (var reader = new StreamReader(fileStream, Encoding.UTF8, true, 4096))
            {
                string str;

                string formatted = string.Empty;
                string line = string.Empty;
                string timestamp = string.Empty;
                string module = string.Empty;

                bool isHeader = true;

                _linesPerPage = 0;
                int i = 0;
                while ((str = reader.ReadLine()) != null)
                {
                    i++;
                    if (i > _counter)
                    {
                        if (!isHeader || _linesPerPage < PageSize)
                        {
                            _linesPerPage++;

                            // A blank line closes an entry, so its collected content is emitted
                            // with that entry's timestamp and module.
                            if (str.Trim() == string.Empty)
                            {
                                // blank
                                if (!string.IsNullOrEmpty(line))
                                {
                                    formatted += string.Format(LocalizedResources.Text166, timestamp, module, line);
                                }

                                line = string.Empty;
                                isHeader = true;
                            }
                            else if (isHeader)
                            {
                                // The first two space-separated fields form the timestamp, and the
                                // third loses its first and last character to become the module.
                                var parts = str.Split(' ');
                                timestamp = parts[0] + " " + parts[1];
                                module = parts[2].Substring(1, parts[2].Length - 2);
                                isHeader = false;
                            }
                            else
                            {
                                // content
                                str = str.TrimStart("\t".ToCharArray());
                                string first;
                                string rest;
                                if (str.Contains("="))
                                {
                                    // The split falls after the first '=', so "Key=a=b" gives
                                    // first "Key=" and rest "a=b".
                                    first = str.Substring(0, str.IndexOf("=", StringComparison.Ordinal) + 1);
                                    rest = str.Substring(first.Length);
                                }
                                else
                                {
                                    first = str;
                                    rest = string.Empty;
                                }

                                line += string.Format(LocalizedResources.Text167, first, rest);
                            }
                        }
                    }
                }

                // Emits the last entry when the file does not end with a blank line.
                if (!string.IsNullOrEmpty(line))
                {
                    formatted += string.Format(LocalizedResources.Text166, timestamp, module, line);
                }

                txtLabel.Text = string.Format(LocalizedResources.Text165, formatted);
                upButton.Enabled = _counter > 0;
                // Example: with _counter 0, _linesPerPage 24 and i 30, six lines remain, so Down
                // stays enabled.
                downButton.Enabled = _counter + _linesPerPage < i;
            }
        }
        catch (Exception exp)
        {
            _logger.Error(exp, "UpdateLog");
        }
    }


    private void LogPad_KeyDown(object sender, KeyEventArgs e)
    {
        // Other keys are left unhandled.
        if (e.KeyCode != Keys.F2)
        {
            return;
        }

        Close();
        e.Handled = true;
    }

    private void UpButton_Click(object sender, EventArgs e)
    {
        // Returns to the start of the previous page, as recorded by Down.
        _counter = _pageStarts.Count > 0 ? _pageStarts.Pop() : 0;

        UpdateLog();
        ControlHelper.DisableButton(upButton, false);
    }

    private void DownButton_Click(object sender, EventArgs e)
    {
        // The start is pushed before advancing so that Up can restore this exact page.
        _pageStarts.Push(_counter);
        _counter += _linesPerPage;

        UpdateLog();
        ControlHelper.DisableButton(downButton, false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        txtLabel = new HtmlLabelPanel();
        upButton = new ThemedButton();
        downButton = new ThemedButton();
        SuspendLayout();
        // 
        // txtLabel
        // 
        txtLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        txtLabel.Location = new Point(6, 28);
        txtLabel.Name = "txtLabel";
        txtLabel.Size = new Size(549, 315);
        txtLabel.TabIndex = 0;
        // 
        // upButton
        // 
        upButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        upButton.FlatStyle = FlatStyle.Flat;
        upButton.Location = new Point(486, 5);
        upButton.Name = "upButton";
        upButton.Size = new Size(30, 20);
        upButton.TabIndex = 1;
        upButton.Text = "↑";
        upButton.UseVisualStyleBackColor = true;
        upButton.Click += UpButton_Click;
        // 
        // downButton
        // 
        downButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        downButton.FlatStyle = FlatStyle.Flat;
        downButton.Location = new Point(521, 5);
        downButton.Name = "downButton";
        downButton.Size = new Size(30, 20);
        downButton.TabIndex = 2;
        downButton.Text = "↓";
        downButton.UseVisualStyleBackColor = true;
        downButton.Click += DownButton_Click;
        // 
        // LogPad
        // 
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(downButton);
        Controls.Add(upButton);
        Controls.Add(txtLabel);
        HandlesKeys = true;
        HeaderText = "";
        MinimumSize = new Size(380, 218);
        Name = "LogPad";
        Size = new Size(561, 351);
        HasOverlay = true;
        Text = "FlightControl - Log";
        Load += LogPad_Load;
        KeyDown += LogPad_KeyDown;
        ResumeLayout(false);
    }
}
