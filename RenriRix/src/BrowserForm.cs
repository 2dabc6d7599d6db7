/*
 * Runs an embedded browser dialog that loads a fixed page and reacts each time a document finishes
 * loading. On an editor page it writes flight-plan values into the page's input and option
 * elements. On a map page it scrapes text items into ScrapedText and polygon vertices into
 * DataPoints, and it enables the text box and store button only when text was found. The store
 * button closes the dialog with OK, leaving both properties as the last load set them. Escape,
 * pressed in the browser or on the form, calls BOB.
 */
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

  /// <summary>
  /// Groups 1 and 2 capture the two signed decimal arguments of LonLat, and group 3 captures the
  /// quoted text up to the first following quote and comma.
  /// </summary>
  private static readonly string TextItemPattern = @"window\.globn\.map\.addItem\(globn\.letter_spaced_text_item\(\(new\s*OpenLayers\.LonLat\((-?[\d\.]+)\,(-?[\d\.]+)\),'(.*?)',.*?\)\);";
  private readonly FlightPlanController flightPlanController = FlightPlanController.Instance;
  private readonly AppContext appContext = AppContext.Instance;
  private readonly Logger logger = LogManager.GetLogger("ProjectorHttpGet");

  public BrowserForm()
  {
    InitializeComponent();
  }

  private void BrowserForm_Load(object sender, EventArgs e)
  {
    if (DesignMode) return;
    browser.Navigate("https://vdl.eurocontrol.int/projectordisplay");
  }

  private void Browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
  {
    // Every load starts with the controls disabled, so a failed or unrelated page leaves nothing
    // to store.
    label.Enabled = false;
    textBox.Enabled = false;
    if (!string.IsNullOrEmpty(ScrapedText)) textBox.Text = string.Empty;
    storeButton.Enabled = false;
    try
    {
      if (browser.Document.Body.OuterHtml.Contains("CWP TEXT EDITOR"))
      {
        foreach (HtmlElement inputElement in browser.Document.GetElementsByTagName("input"))
        {
          // Departure fills number inputs, arrival fills the input whose id is ftedit, and
          // checkboxes or btnedit follow IsProcedureMode.
          if (flightPlanController.FlightPlan.Departure != null && inputElement.GetAttribute("type") == "number")
            inputElement.SetAttribute("value", flightPlanController.FlightPlan.Departure.Key);
          if (flightPlanController.FlightPlan.Arrival != null && inputElement.GetAttribute("id") == "ftedit")
            inputElement.SetAttribute("value", flightPlanController.FlightPlan.Arrival.Key);
          if (inputElement.GetAttribute("type") == "checkbox" || inputElement.GetAttribute("id") == "btnedit")
            inputElement.SetAttribute("checked", flightPlanController.IsProcedureMode ? "checked" : string.Empty);
        }
        foreach (HtmlElement optionElement in browser.Document.GetElementsByTagName("option"))
        {
          if (optionElement.GetAttribute("selected") == "selected")
          {
            switch (flightPlanController.ProcedureKind)
            {
              case Edge.EdgeKind.Horizontal:
                optionElement.SetAttribute("selected", "selected");
                break;
              case Edge.EdgeKind.Vertical:
                optionElement.SetAttribute("selected", "checked");
                break;
              default:
                optionElement.SetAttribute("id", "no");
                break;
            }
          }
          if (optionElement.GetAttribute("selected") == "xsel")
          {
            // AwD is written as six uppercase hex digits, so 255 becomes "0000FF".
            optionElement.SetAttribute("selected", appContext.Session.AwD.ToString("X6"));
          }
        }
      }
      else
      {
        // Pages that are neither the editor nor a map page are ignored.
        if (!browser.Document.Body.OuterHtml.Contains("No GEO Map")) return;
        // If "Armed boundaries", "<BODY>" or "</BODY>" is missing, IndexOf returns -1 and
        // Substring throws, which the catch below absorbs.
        var mapHtml = browser.Document.Body.OuterHtml.Substring(browser.Document.Body.OuterHtml.IndexOf("Armed boundaries", StringComparison.Ordinal));
        var fromBody = mapHtml.Substring(mapHtml.IndexOf("<BODY>", StringComparison.OrdinalIgnoreCase));
        var bodyHtml = fromBody.Substring(0, fromBody.IndexOf("</BODY>", StringComparison.Ordinal));
        // Line breaks become "##", the same separator appended after each scraped item.
        var bodyText = bodyHtml.Replace("<BR>", "##");
        ScrapedText = string.Empty;
        var matches = Regex.Matches(bodyText, TextItemPattern, RegexOptions.IgnoreCase);
        // Every match is read. Indices 0 and 1 never get the group 1
        // number, and the last match only gets it when its index is below Count - 1.
        for (var matchIndex = 0; matchIndex < matches.Count; matchIndex += 1)
        {
          if (matchIndex > 1 && matchIndex < matches.Count - 1)
            ScrapedText += matches[matchIndex].Groups[1].Value + " ";
          // A match at index 2 with group 1 "4.5" and group 3 "ABC" appends "4.5 ABC##"; index 0
          // appends only "ABC##".
          ScrapedText += matches[matchIndex].Groups[3]?.ToString() + "##";
        }
        // TrimEnd with an empty array trims white space only, so the trailing "##" stays.
        ScrapedText = ScrapedText.TrimEnd(new char[0]);
        var shapesText = mapHtml.Substring(mapHtml.ToLower().IndexOf("added shapes", StringComparison.Ordinal) + 18);
        var shapesScript = shapesText.Substring(0, shapesText.ToLower().IndexOf("-->", StringComparison.OrdinalIgnoreCase));
        var polygonsText = shapesScript.Replace("globn.addpoly", "<-->");
        DataPoints = new List<SphericalGeoMath.GeoPoint>();
        var segments = polygonsText.Split(new char[1] { ';' });
        // The first three and last two segments are skipped; every other segment must yield one
        // vertex or the loop throws.
        for (var index = 3; index < segments.Length - 2; index += 1)
        {
          var pieces = segments[index].Split(new char[2] { '[', '\0' }, StringSplitOptions.RemoveEmptyEntries);
          var pieceIndex = 0;
          // When any piece exists, the first is skipped, so latitude and longitude come from the
          // second and third pieces; too few pieces throw out of range.
          if (pieces.Length >= 1)
            pieceIndex += 1;
          var latitude = SphericalGeoMath.ParseCoordinate(pieces[pieceIndex], appContext.Simulation.NumberFormat);
          var longitude = SphericalGeoMath.ParseCoordinate(pieces[pieceIndex + 1], appContext.Simulation.NumberFormat);
          DataPoints.Add(new SphericalGeoMath.GeoPoint(latitude, longitude));
        }
        // DataPoints stays filled even when no text was scraped, but the controls remain disabled.
        if (string.IsNullOrEmpty(ScrapedText)) return;
        label.Enabled = true;
        textBox.Enabled = true;
        textBox.Text = ScrapedText;
        storeButton.Enabled = true;
      }
    }
    catch (Exception ex)
    {
      // Parsing errors are only logged at debug level, and DataPoints may hold the vertices added
      // before the failure.
      logger.Debug(ex, "");
    }
  }

  private void StoreButton_Click(object sender, EventArgs e)
  {
    CloseWithResult(DialogResult.OK);
  }

  private void Browser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
  {
    if (e.KeyCode != Keys.Escape)
      return;
    BOB();
  }

  private void BrowserForm_KeyDown(object sender, KeyEventArgs e)
  {
    if (e.KeyCode != Keys.Escape) return;
    BOB();
    // Marking the key handled stops the form's Escape from being processed further.
    e.Handled = true;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
      components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the controls disabled and wires load, key and DocumentCompleted handlers that drive the
  /// scraping above.
  /// </summary>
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
