using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NLog;

internal class BrowserForm : DialogBase
{
  private IContainer components;
  private ContentPanel contentPanel;
  private FilteredTextBox textBox;
  private ThemedButton storeButton;
  private ThemedLabel label;
  private ScrollableBrowser browser;

  public string ScrapedText { get; set; }

  public List<SphericalGeoMath.GeoPoint> DataPoints { get; set; }

  private static readonly string TextItemPattern = @"window\.globn\.map\.addItem\(globn\.letter_spaced_text_item\(\(new\s*OpenLayers\.LonLat\((-?[\d\.]+)\,(-?[\d\.]+)\),'(.*?)',.*?\)\);";
  private readonly FlightPlanController flightPlanController = FlightPlanController.Instance;
  private readonly AppContext appContext = AppContext.Instance;
  private readonly Logger logger = LogManager.GetLogger("ProjectorHttpGet");

  public BrowserForm()
  {
    InitializeComponent();
  }

  private void BrowserForm_Load(object b, EventArgs i)
  {
    if (DesignMode) return;
    browser.Navigate("https://vdl.eurocontrol.int/projectordisplay");
  }

  private void Browser_DocumentCompleted(object b, WebBrowserDocumentCompletedEventArgs i)
  {
    // Every page load starts with the controls disabled. Only a successful map scrape enables them
    // again.
    label.Enabled = false;
    textBox.Enabled = false;
    if (!string.IsNullOrEmpty(ScrapedText)) textBox.Text = string.Empty;
    storeButton.Enabled = false;
    try
    {
      if (browser.Document.Body.OuterHtml.Contains("CWP TEXT EDITOR"))
      {
        foreach (HtmlElement elementsByTagName1 in browser.Document.GetElementsByTagName("input"))
        {
          if (flightPlanController.FlightPlan.Departure != null && elementsByTagName1.GetAttribute("type") == "number")
            elementsByTagName1.SetAttribute("value", flightPlanController.FlightPlan.Departure.Key);
          if (flightPlanController.FlightPlan.Arrival != null && elementsByTagName1.GetAttribute("id") == "ftedit")
            elementsByTagName1.SetAttribute("value", flightPlanController.FlightPlan.Arrival.Key);
          if (elementsByTagName1.GetAttribute("type") == "checkbox" || elementsByTagName1.GetAttribute("id") == "btnedit")
            elementsByTagName1.SetAttribute("checked", flightPlanController.IsProcedureMode ? "checked" : string.Empty);
        }
        foreach (HtmlElement elementsByTagName2 in browser.Document.GetElementsByTagName("option"))
        {
          if (elementsByTagName2.GetAttribute("selected") == "selected")
          {
            switch (flightPlanController.ProcedureKind)
            {
              case Edge.EdgeKind.Horizontal:
                elementsByTagName2.SetAttribute("selected", "selected");
                break;
              case Edge.EdgeKind.Vertical:
                elementsByTagName2.SetAttribute("selected", "checked");
                break;
              default:
                elementsByTagName2.SetAttribute("id", "no");
                break;
            }
          }
          if (elementsByTagName2.GetAttribute("selected") == "xsel")
          {
            // "X6" gives at least six uppercase hex digits for an integer, e.g. 255 → "0000FF".
            var str = appContext.Session.AwD.ToString("X6");
            elementsByTagName2.SetAttribute("selected", str);
          }
        }
      }
      else
      {
        if (!browser.Document.Body.OuterHtml.Contains("No GEO Map")) return;
        // If any marker is missing, IndexOf returns -1 and Substring throws, which the catch below
        // handles.
        var str1 = browser.Document.Body.OuterHtml.Substring(browser.Document.Body.OuterHtml.IndexOf("Armed boundaries", StringComparison.Ordinal));
        var str2 = str1.Substring(str1.IndexOf("<BODY>", StringComparison.OrdinalIgnoreCase));
        var str3 = str2.Substring(0, str2.IndexOf("</BODY>", StringComparison.Ordinal));
        // Line breaks use the same "##" separator that ScrapedText uses between items.
        var str4 = str3.Replace("<BR>", "##");
        ScrapedText = string.Empty;
        var matches = Regex.Matches(str4, TextItemPattern, RegexOptions.IgnoreCase);
        // Every match is read. Indices 0 and 1 never get the group 1
        // number, and the last match only gets it when its index is below Count - 1.
        for (var matchIndex = 0; matchIndex < matches.Count; matchIndex += 1)
        {
          if (matchIndex > 1 && matchIndex < matches.Count - 1)
            ScrapedText += matches[matchIndex].Groups[1].Value + " ";
          ScrapedText += matches[matchIndex].Groups[3]?.ToString() + "##";
        }
        // An empty trim set trims only whitespace, so the trailing "##" separator stays.
        ScrapedText = ScrapedText.TrimEnd(new char[0]);
        // Skips 18 characters from where the match starts: the 12-character marker plus 6 more.
        var str5 = str1.Substring(str1.ToLower().IndexOf("added shapes", StringComparison.Ordinal) + 18);
        var str6 = str5.Substring(0, str5.ToLower().IndexOf("-->", StringComparison.OrdinalIgnoreCase));
        var str7 = str6.Replace("globn.addpoly", "<-->");
        DataPoints = new List<SphericalGeoMath.GeoPoint>();
        var strArray1 = str7.Split(new char[1] { ';' });
        // The first three and the last two ';'-separated segments are never parsed as points.
        for (var index = 3; index < strArray1.Length - 2; index += 1)
        {
          // The segment is split on '[' and NUL. The first piece is always skipped, so latitude is
          // the second piece and longitude the third. A segment with fewer pieces throws, and the
          // catch below handles it.
          var strArray2 = strArray1[index].Split(new char[2] { '[', '\0' }, StringSplitOptions.RemoveEmptyEntries);
          var num = 0;
          if (strArray2.Length >= 1)
            num += 1;
          var latitude = SphericalGeoMath.ParseCoordinate(strArray2[num], appContext.Simulation.NumberFormat);
          var longitude = SphericalGeoMath.ParseCoordinate(strArray2[num + 1], appContext.Simulation.NumberFormat);
          DataPoints.Add(new SphericalGeoMath.GeoPoint(latitude, longitude));
        }
        // The store button is enabled only when some text was scraped, even if DataPoints was
        // filled.
        if (string.IsNullOrEmpty(ScrapedText)) return;
        label.Enabled = true;
        textBox.Enabled = true;
        textBox.Text = ScrapedText;
        storeButton.Enabled = true;
      }
    }
    catch (Exception ex)
    {
      // The controls stay disabled because enabling happens only at the end of the try block.
      logger.Debug(ex, "");
    }
  }

  private void StoreButton_Click(object b, EventArgs i)
  {
    CloseWithResult(DialogResult.OK);
  }

  private void Browser_PreviewKeyDown(object b, PreviewKeyDownEventArgs i)
  {
    if (i.KeyCode != Keys.Escape)
      return;
    BOB();
  }

  private void BrowserForm_KeyDown(object b, KeyEventArgs i)
  {
    if (i.KeyCode != Keys.Escape) return;
    BOB();
    i.Handled = true;
  }

  protected override void Dispose(bool b)
  {
    if (b && components != null)
      components.Dispose();
    base.Dispose(b);
  }

  private void InitializeComponent()
  {
    contentPanel = new ContentPanel();
    label = new ThemedLabel();
    textBox = new FilteredTextBox();
    storeButton = new ThemedButton();
    browser = new ScrollableBrowser();
    contentPanel.SuspendLayout();
    this.SuspendLayout();
    contentPanel.AutoSize = true;
    contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    contentPanel.Controls.Add(label);
    contentPanel.Controls.Add(textBox);
    contentPanel.Controls.Add(storeButton);
    contentPanel.Controls.Add(browser);
    contentPanel.Location = new System.Drawing.Point(383, 225);
    contentPanel.Margin = new Padding(8, 2, 8, 2);
    contentPanel.Name = "grpBrowserButtons";
    contentPanel.Size = new System.Drawing.Size(648, 339);
    contentPanel.TabIndex = 1;
    label.Enabled = false;
    label.Location = new System.Drawing.Point(0, 692);
    label.Name = "txtFinal";
    label.Size = new System.Drawing.Size(629, 23);
    label.TabIndex = 7;
    label.Text = "Export filename";
    label.TextAlign = ContentAlignment.MiddleRight;
    textBox.Enabled = false;
    textBox.Location = new System.Drawing.Point(0, 575);
    textBox.Multiline = true;
    textBox.Name = "txtEdit";
    textBox.Padding = new Padding(1);
    textBox.IsReadOnly = true;
    textBox.Size = new System.Drawing.Size(629, 99);
    textBox.TabIndex = 2;
    textBox.Text = "";
    textBox.ValidationEnabled = false;
    storeButton.Enabled = false;
    storeButton.FlatStyle = FlatStyle.Flat;
    storeButton.Location = new System.Drawing.Point(217, 661);
    storeButton.Name = "cmdStart";
    storeButton.Size = new System.Drawing.Size(201, 22);
    storeButton.TabIndex = 2;
    storeButton.Text = "Store Map definition";
    storeButton.UseVisualStyleBackColor = true;
    storeButton.Click += StoreButton_Click;
    browser.Location = new System.Drawing.Point(0, 10);
    browser.Name = "chmBrowser";
    browser.Size = new System.Drawing.Size(629, 542);
    browser.TabIndex = 0;
    browser.DocumentCompleted += Browser_DocumentCompleted;
    browser.KeyPreviewed += Browser_PreviewKeyDown;
    this.AutoScaleMode = AutoScaleMode.None;
    this.AutoSize = true;
    this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    this.Controls.Add(contentPanel);
    this.HandlesKeys = true;
    this.HeaderText = "Webbrowser";
    this.Name = "KbdHttpGet";
    this.Size = new System.Drawing.Size(1080, 567);
    this.Text = "Webbrowser initiated";
    Load += BrowserForm_Load;
    this.KeyDown += BrowserForm_KeyDown;
    contentPanel.ResumeLayout(false);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
