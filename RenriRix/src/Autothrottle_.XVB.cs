/*
 * A modal settings dialog whose public properties carry values in and, on OK, back out. Load
 * copies the properties into checkboxes, text boxes and a multi-select list, and attaches
 * validators. OK parses every control back into the properties, and Cancel closes without writing
 * anything. Unchecked limits travel as sentinel values rather than flags. While editing, the two
 * bound boxes are kept in order by their Validated handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// The caller sets every property before showing the dialog. On OK the edited values are written
/// back and IsConfirmed is set; on Cancel every property stays as passed in.
/// </summary>
internal class SettingsForm3 : DialogBase
{
   /// <summary>
   /// When true, OK gets one caption and the cancel button is shown. When false, OK gets another
   /// caption and the cancel button is hidden.
   /// </summary>
   public bool IsEditMode { get; set; }

   /// <summary>
   /// The values fill the list in sorted order. The keys resolve SelectedKeys to list entries when
   /// Load runs.
   /// </summary>
   public Dictionary<string, EntrySyncControl.Candidate> ItemsByKey { get; set; }

   /// <summary>
   /// Read at Load to preselect entries. On OK the same list object receives the Symbol of each
   /// selected candidate.
   /// </summary>
   public List<string> SelectedKeys { get; set; }

   /// <summary>
   /// Load treats values at or below -1E20 as an unchecked limit, and OK writes -1E20 back when the
   /// box is unchecked.
   /// </summary>
   public double BaseRate { get; set; }

   /// <summary>
   /// Load treats only negative values as a checked limit, so 0 or any positive value loads
   /// unchecked.
   /// </summary>
   public double DiscountRate { get; set; }

   public double FeeRate { get; set; }

   public double TaxRate { get; set; }

   /// <summary>
   /// Stored as an int. Load shows it through FormatFlowUnit, and ReadBounds rounds the parsed text
   /// back.
   /// </summary>
   public int LowerBound { get; set; }

   public int UpperBound { get; set; }

   public double Amount { get; set; }

   public double Percentage { get; set; }

   /// <summary>
   /// Passed to both FormatFlowUnit and ParseFlowUnit for both bound boxes, so display and parsing
   /// use the same setting.
   /// </summary>
   public double DecimalPlaces { get; set; }

   /// <summary>
   /// Only OK sets this. Nothing in this class resets it to false.
   /// </summary>
   public bool IsConfirmed { get; set; }

   System.ComponentModel.IContainer components;

   /// <summary>
   /// Used only for the warning shown when the amount is too small.
   /// </summary>
   readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance; //Singleton instance

   public SettingsForm3()
   { InitializeComponent(); }

   void SettingsForm3_Load(object sender, System.EventArgs e)
   {
      // At design time ItemsByKey and SelectedKeys are not set, and the code below dereferences
      // both.
      if (DesignMode) { return; }

      feeRateBox.Validating      += InputValidators.ValidateDoubleBelowLimit;
      taxRateBox.Validating      += InputValidators.ValidateDoubleBelowLimit;
      baseRateBox.Validating     += InputValidators.ValidateDoubleBelowLimit;
      discountRateBox.Validating += InputValidators.ValidateDoubleBelowLimit;
      // Validated on the bound boxes runs only after these Validating checks pass, so the ordering
      // fix-up only sees accepted numbers.
      lowerBoundBox.Validating   += InputValidators.ValidatePositiveInt;
      upperBoundBox.Validating   += InputValidators.ValidatePositiveInt;
      percentageBox.Validating   += InputValidators.ValidatePositiveDouble;

      // The discount label copies the base label's text and the tax label copies the fee label's
      // text, so each pair always shows the same unit.
      baseRateUnitLabel.Text     = Formatter.RatioUnitSuffix();
      discountRateUnitLabel.Text = baseRateUnitLabel.Text;
      feeRateUnitLabel.Text      = Formatter.PrimaryUnitSuffix();
      taxRateUnitLabel.Text      = feeRateUnitLabel.Text;
      lowerBoundUnitLabel.Text   = Formatter.FlowSuffix();
      upperBoundUnitLabel.Text   = Formatter.FlowSuffix();
      percentageUnitLabel.Text   = Formatter.TorqueSuffix();

      // Sorts a copy with the default comparer, which throws unless Candidate is comparable.
      var items = ItemsByKey.Values.ToList();  items.Sort();

      foreach (var item in items)
      { itemsListBox.AddItem(item); }

      // An empty key list preselects every entry. Keys missing from ItemsByKey are skipped.
      if (SelectedKeys.Count > 0)
      {
         foreach (string key in SelectedKeys)
         { if (ItemsByKey.ContainsKey(key))  itemsListBox.SelectedItems.Add(ItemsByKey[key]); }
      }
      else
      {
         foreach (var item in items)
         { itemsListBox.SelectedItems.Add(item); }
      }

      // -1E20 means no limit for the base and fee rates. Any larger value turns the limit on.
      if (BaseRate > -1E20)
      {
         // The rate boxes and their unit labels start disabled. Checking the box raises
         // CheckedChanged, whose handler enables both.
         baseRateCheckBox.Checked  = true;
         baseRateBox.Text          = Formatter.FormatRatioRounded(BaseRate, 3, false, 3);
      }

      // Discount and tax limits load as on only when negative. OK writes 0 for them when their box
      // is unchecked.
      if (DiscountRate < 0.0)
      {
         discountRateCheckBox.Checked  = true;
         discountRateBox.Text          = Formatter.FormatRatioRounded(DiscountRate, 0, false, 3);
      }

      if (FeeRate > -1E20)
      {
         feeRateCheckBox.Checked  = true;
         feeRateBox.Text          = Formatter.FormatRatioRounded(FeeRate, 0, false, 3);
      }

      if (TaxRate < 0.0)
      {
         taxRateCheckBox.Checked  = true;
         taxRateBox.Text          = Formatter.FormatRatioRounded(TaxRate, 0, false, 3);
      }

      // The int bounds are formatted through the same flow-unit path that ReadBounds and the
      // Validated handlers parse.
      lowerBoundBox.Text = Formatter.FormatFlowUnit(LowerBound, DecimalPlaces, 0, false);
      upperBoundBox.Text = Formatter.FormatFlowUnit(UpperBound, DecimalPlaces, 0, false);

      // Three decimals, so 1.23456 shows as "1.235".
      amountBox.Text     = Amount.ToString("F3");
      percentageBox.Text = Formatter.FormatTorque(Percentage, 3, false);

      // Only the OK caption and the cancel button's visibility depend on edit mode. Every other
      // control behaves the same in both modes.
      if (IsEditMode)
      {
         okButton.Text = "selected bytecode files";
         WindowButtonPainter.RevealControl(cancelButton);
      }
      else
      {
         okButton.Text = "all trace log databases";
         WindowButtonPainter.HideControl(cancelButton);
      }
   }

   void ItemsListBox_SelectedIndexChanged(object sender, System.EventArgs e)
   {
      // OK stays disabled while no entry is selected.
      okButton.Enabled = itemsListBox.SelectedItems.Count != 0;
   }

   /// <summary>
   /// Writes back every property, not just the changed ones. A caller's earlier values are replaced
   /// even when the user edited nothing.
   /// </summary>
   void OkButton_Click(object sender, System.EventArgs e)
   {
      // Cleared and refilled in place, so the caller's own list object holds the result.
      SelectedKeys.Clear();
      foreach (object item in itemsListBox.SelectedItems)
      { SelectedKeys.Add(((EntrySyncControl.Candidate)item).Symbol); }

       // Unchecked limits are written back as the values Load treats as off: -1E20 for base and
       // fee, 0 for discount and tax.
       BaseRate     = baseRateCheckBox.Checked     ? Formatter.ParseRatioBase(baseRateBox.Text)     : -1E20;
       DiscountRate = discountRateCheckBox.Checked ? Formatter.ParseRatioBase(discountRateBox.Text) : 0;
       FeeRate      = feeRateCheckBox.Checked      ? Formatter.ParsePrimaryUnit(feeRateBox.Text)    : -1E20;
       TaxRate      = taxRateCheckBox.Checked      ? Formatter.ParsePrimaryUnit(taxRateBox.Text)    : 0;
       // ReadBounds sets LowerBound and UpperBound with the same rounding the Validated handlers
       // use.
       ReadBounds();
      Amount      = Formatter.ParseAngle(amountBox.Text);
      Percentage  = Formatter.ParseTorque(percentageBox.Text);
      // Set before closing, so the caller sees true as soon as the dialog returns.
      IsConfirmed = true;
      CloseWithResult(DialogResult.OK);
   }

   /// <summary>
   /// Leaves IsConfirmed and every property as they were.
   /// </summary>
   void CancelButton_Click(object sender, System.EventArgs e)
   { CloseWithResult(DialogResult.Cancel); }

   void ResetButton_Click(object sender, System.EventArgs e)
   { BOB(); }

   /// <summary>
   /// Each of the four checkbox handlers keeps its text box and unit label enabled exactly while
   /// the box is checked.
   /// </summary>
   void BaseRateCheckBox_CheckedChanged(object sender, System.EventArgs e)
   {
      baseRateBox.Enabled = baseRateCheckBox.Checked;  baseRateUnitLabel.Enabled = baseRateBox.Enabled;
   }

   void DiscountRateCheckBox_CheckedChanged(object sender, System.EventArgs e)
   {
      discountRateBox.Enabled = discountRateCheckBox.Checked;  discountRateUnitLabel.Enabled = discountRateBox.Enabled;
   }

   void FeeRateCheckBox_CheckedChanged(object sender, System.EventArgs e)
   {
      feeRateBox.Enabled = feeRateCheckBox.Checked;  feeRateUnitLabel.Enabled = feeRateBox.Enabled;
   }

   void TaxRateCheckBox_CheckedChanged(object sender, System.EventArgs e)
   {
      taxRateBox.Enabled = taxRateCheckBox.Checked;  taxRateUnitLabel.Enabled = taxRateBox.Enabled;
   }

   /// <summary>
   /// Both bounds are parsed with the same DecimalPlaces. A text that rounds to a value outside the
   /// int range would make the cast meaningless, and nothing here limits it.
   /// </summary>
   void ReadBounds()
   {
      // Math.Round sends halves to the even neighbour: 2.5 becomes 2 and 3.5 becomes 4.
      LowerBound = (int)Math.Round(Formatter.ParseFlowUnit(lowerBoundBox.Text, DecimalPlaces));
      UpperBound = (int)Math.Round(Formatter.ParseFlowUnit(upperBoundBox.Text, DecimalPlaces));
   }

   /// <summary>
   /// The text is copied rather than the parsed number, so the upper box shows the same formatting
   /// as the lower one.
   /// </summary>
   void LowerBoundBox_Validated(object sender, System.EventArgs e)
   {
      // Keeps the lower box <= the upper box by copying the text across: lower 50 with upper 30 makes
      // upper 50.
      int lower = (int)Math.Round(Formatter.ParseFlowUnit(lowerBoundBox.Text, DecimalPlaces));
      int upper = (int)Math.Round(Formatter.ParseFlowUnit(upperBoundBox.Text, DecimalPlaces));
      // Equal bounds return early, so lower equal to upper is allowed.
      if (lower <= upper) { return; }

      upperBoundBox.Text = lowerBoundBox.Text;
   }

   /// <summary>
   /// Equal bounds also pass here, matching the lower-bound handler.
   /// </summary>
   void UpperBoundBox_Validated(object sender, System.EventArgs e)
   {
      // Mirror of the lower-bound rule: upper 10 with lower 40 brings lower down to 10.
      int lower = (int)Math.Round(Formatter.ParseFlowUnit(lowerBoundBox.Text, DecimalPlaces));
      int upper = (int)Math.Round(Formatter.ParseFlowUnit(upperBoundBox.Text, DecimalPlaces));
      if (upper >= lower) { return; }

      lowerBoundBox.Text = upperBoundBox.Text;
   }

   /// <summary>
   /// Any key other than Return returns before Handled is touched, so other keys keep their normal
   /// processing.
   /// </summary>
   void SettingsForm3_KeyDown(object sender, KeyEventArgs e)
   {
      if (e.KeyCode != Keys.Return) { return; }
      // Enter makes the same call as the reset button. Handled stops the key from being processed
      // further.
      BOB();  e.Handled = true;
   }

   /// <summary>
   /// Runs the shared positivity check first, then requires at least 0.01. For example, 0.005 is
   /// positive but still triggers the warning and the cancel.
   /// </summary>
   void AmountBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
   {
      // If the positivity check has already rejected the text, no second warning is shown.
      InputValidators.ValidatePositiveDouble(sender, e);  if (e.Cancel) { return; }

      // Parses with ParseAngle, the same call OK uses to write back Amount.
      double value = Formatter.ParseAngle(amountBox.Text);  if (value >= 0.01) { return; }

      dialogs.ShowDialog(this, "the weight factor must be >= 0.010 to be effective...", "Caution!",
         MessageIcon.Warning, MessageButtons.OK, null);
      // Cancelling keeps focus in the box until the value changes.
      e.Cancel = true;
   }

   /// <summary>
   /// Releases the components container only when disposing from code, then lets the base class
   /// release the rest.
   /// </summary>
   protected override void Dispose(bool disposing)
   {
      if (disposing && components != null)
      { components.Dispose(); }
      base.Dispose(disposing);
   }

   /// <summary>
   /// Control fields, all created and laid out in InitializeComponent.
   /// </summary>
   ContentPanel contentPanel;
   FilteredTextBox baseRateBox;      ThemedLabel taxRateUnitLabel;
   ThemedLabel baseRateUnitLabel;    FilteredTextBox taxRateBox;
   FilteredTextBox feeRateBox;       ThemedLabel discountRateUnitLabel;
   ThemedLabel feeRateUnitLabel;     FilteredTextBox discountRateBox;
   ThemedCheckBox baseRateCheckBox;  ThemedCheckBox feeRateCheckBox;
   ThemedCheckBox taxRateCheckBox;   ThemedCheckBox discountRateCheckBox;
   FilteredTextBox upperBoundBox;    ThemedLabel upperBoundUnitLabel;
   ThemedLabel label6;               ThemedLabel label7;
   FilteredTextBox lowerBoundBox;    ThemedLabel lowerBoundUnitLabel;
   ThemedLabel label8;               ThemedLabel label9;
   ScrollableListBox itemsListBox;   ThemedLabel label3;
   FilteredTextBox percentageBox;    ThemedLabel percentageUnitLabel;
   ThemedButton cancelButton;        ThemedButton resetButton;
   ThemedButton okButton;            FilteredTextBox amountBox;
   ThemedLabel label13;

   /// <summary>
   /// Builds every control, adds all of them to contentPanel, then adds the panel to the form. It
   /// also wires the Validated, Click, CheckedChanged, Load and KeyDown handlers. Layout is
   /// suspended while properties are set and resumed once at the end.
   /// </summary>
   void InitializeComponent()
   {
      contentPanel          = new ContentPanel();
      baseRateBox           = new FilteredTextBox();
      taxRateUnitLabel      = new ThemedLabel();
      baseRateUnitLabel     = new ThemedLabel();
      taxRateBox            = new FilteredTextBox();
      feeRateBox            = new FilteredTextBox();
      discountRateUnitLabel = new ThemedLabel();
      feeRateUnitLabel      = new ThemedLabel();
      discountRateBox       = new FilteredTextBox();
      baseRateCheckBox      = new ThemedCheckBox();
      feeRateCheckBox       = new ThemedCheckBox();
      taxRateCheckBox       = new ThemedCheckBox();
      discountRateCheckBox  = new ThemedCheckBox();
      upperBoundBox         = new FilteredTextBox();
      upperBoundUnitLabel   = new ThemedLabel();
      label6                = new ThemedLabel();
      label7                = new ThemedLabel();
      lowerBoundBox         = new FilteredTextBox();
      lowerBoundUnitLabel   = new ThemedLabel();
      label8                = new ThemedLabel();
      label9                = new ThemedLabel();
      itemsListBox          = new ScrollableListBox();
      label3                = new ThemedLabel();
      percentageBox         = new FilteredTextBox();
      percentageUnitLabel   = new ThemedLabel();
      cancelButton          = new ThemedButton();
      resetButton           = new ThemedButton();
      okButton              = new ThemedButton();
      amountBox             = new FilteredTextBox();
      label13               = new ThemedLabel();
      contentPanel.SuspendLayout();
      SuspendLayout();

      contentPanel.AutoSize         = true;
      contentPanel.AutoSizeMode     = AutoSizeMode.GrowAndShrink;
      contentPanel.Controls        .Add(baseRateBox);
      contentPanel.Controls        .Add(taxRateUnitLabel);
      contentPanel.Controls        .Add(baseRateUnitLabel);
      contentPanel.Controls        .Add(taxRateBox);
      contentPanel.Controls        .Add(feeRateBox);
      contentPanel.Controls        .Add(discountRateUnitLabel);
      contentPanel.Controls        .Add(feeRateUnitLabel);
      contentPanel.Controls        .Add(discountRateBox);
      contentPanel.Controls        .Add(baseRateCheckBox);
      contentPanel.Controls        .Add(feeRateCheckBox);
      contentPanel.Controls        .Add(taxRateCheckBox);
      contentPanel.Controls        .Add(discountRateCheckBox);
      contentPanel.Controls        .Add(upperBoundBox);
      contentPanel.Controls        .Add(upperBoundUnitLabel);
      contentPanel.Controls        .Add(label6);
      contentPanel.Controls        .Add(label7);
      contentPanel.Controls        .Add(lowerBoundBox);
      contentPanel.Controls        .Add(lowerBoundUnitLabel);
      contentPanel.Controls        .Add(label8);
      contentPanel.Controls        .Add(label9);
      contentPanel.Controls        .Add(itemsListBox);
      contentPanel.Controls        .Add(label3);
      contentPanel.Controls        .Add(percentageBox);
      contentPanel.Controls        .Add(percentageUnitLabel);
      contentPanel.Controls        .Add(cancelButton);
      contentPanel.Controls        .Add(resetButton);
      contentPanel.Controls        .Add(okButton);
      contentPanel.Controls        .Add(amountBox);
      contentPanel.Controls        .Add(label13);
      contentPanel.Location         = new System.Drawing.Point(32, 141);
      contentPanel.Margin           = new Padding(4, 5, 2, 7);
      contentPanel.Name             = "Panel1";
      contentPanel.Size             = new System.Drawing.Size(588, 216);
      contentPanel.TabIndex         = 0;
      //
      //baseRateBox
      // 
      baseRateBox.Filter           = FilteredTextBox.InputFilter.Simple;
      baseRateBox.Enabled          = false;
      baseRateBox.Location         = new System.Drawing.Point(201, 21);
      baseRateBox.Margin           = new Padding(0, 4, 4, 5);
      baseRateBox.MaxLength        = 0;
      baseRateBox.Name             = "NumberBox1";
      baseRateBox.Padding          = new Padding(3);
      baseRateBox.Size             = new System.Drawing.Size(282, 32);
      baseRateBox.TabIndex         = 3;
      baseRateBox.Text             = "0";
      baseRateBox.DecimalPlaces    = 1048575999;
      baseRateBox.Multiplier       = 1048576000;
      //
      //taxRateUnitLabel
      // 
      taxRateUnitLabel.Enabled          = false;
      taxRateUnitLabel.Location         = new System.Drawing.Point(147, 325);
      taxRateUnitLabel.Margin           = new Padding(0, 4, 5, 4);
      taxRateUnitLabel.Name             = "Label12";
      taxRateUnitLabel.Size             = new System.Drawing.Size(34, 32);
      taxRateUnitLabel.TabIndex         = 15;
      taxRateUnitLabel.TextAlign        = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //baseRateUnitLabel
      // 
      baseRateUnitLabel.Enabled          = false;
      baseRateUnitLabel.Location         = new System.Drawing.Point(53, 317);
      baseRateUnitLabel.Margin           = new Padding(0, 4, 4, 3);
      baseRateUnitLabel.Name             = "Label2";
      baseRateUnitLabel.Size             = new System.Drawing.Size(34, 13);
      baseRateUnitLabel.TabIndex         = 2;
      baseRateUnitLabel.TextAlign        = System.Drawing.ContentAlignment.MiddleRight;
      //
      //taxRateBox
      // 
      taxRateBox.Filter           = FilteredTextBox.InputFilter.UpDown;
      taxRateBox.Enabled          = false;
      taxRateBox.Location         = new System.Drawing.Point(87, 17);
      taxRateBox.Margin           = new Padding(0, 4, 5, 4);
      taxRateBox.MaxLength        = 0;
      taxRateBox.Name             = "NumberBox4";
      taxRateBox.Padding          = new Padding(3);
      taxRateBox.Size             = new System.Drawing.Size(282, 32);
      taxRateBox.TabIndex         = 11;
      taxRateBox.Text             = "0";
      taxRateBox.DecimalPlaces    = 3;
      taxRateBox.Multiplier       = 1000;
      //
      //feeRateBox
      // 
      feeRateBox.Filter           = FilteredTextBox.InputFilter.DownUp;
      feeRateBox.Enabled          = false;
      feeRateBox.Location         = new System.Drawing.Point(87, 229);
      feeRateBox.Margin           = new Padding(0, 5, 3, 5);
      feeRateBox.MaxLength        = 0;
      feeRateBox.Name             = "NumberBox3";
      feeRateBox.Padding          = new Padding(1);
      feeRateBox.Size             = new System.Drawing.Size(174, 32);
      feeRateBox.TabIndex         = 5;
      feeRateBox.Text             = "0.0";
      feeRateBox.DecimalPlaces    = 14;
      feeRateBox.Multiplier       = 1000;
      //
      //discountRateUnitLabel
      // 
      discountRateUnitLabel.Enabled          = false;
      discountRateUnitLabel.Location         = new System.Drawing.Point(192, 332);
      discountRateUnitLabel.Margin           = new Padding(0, 3, 3, 3);
      discountRateUnitLabel.Name             = "Label11";
      discountRateUnitLabel.Size             = new System.Drawing.Size(46, 32);
      discountRateUnitLabel.TabIndex         = 6;
      discountRateUnitLabel.TextAlign        = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //feeRateUnitLabel
      // 
      feeRateUnitLabel.Enabled          = false;
      feeRateUnitLabel.Location         = new System.Drawing.Point(98, 168);
      feeRateUnitLabel.Margin           = new Padding(0, 4, 5, 4);
      feeRateUnitLabel.Name             = "Label10";
      feeRateUnitLabel.Size             = new System.Drawing.Size(34, 32);
      feeRateUnitLabel.TabIndex         = 1;
      feeRateUnitLabel.TextAlign        = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //discountRateBox
      // 
      discountRateBox.Filter           = FilteredTextBox.InputFilter.DownUp;
      discountRateBox.Enabled          = false;
      discountRateBox.Location         = new System.Drawing.Point(64, 5);
      discountRateBox.Margin           = new Padding(0, 5, 4, 3);
      discountRateBox.MaxLength        = 0;
      discountRateBox.Name             = "NumberBox2";
      discountRateBox.Padding          = new Padding(1);
      discountRateBox.Size             = new System.Drawing.Size(606, 32);
      discountRateBox.TabIndex         = 8;
      discountRateBox.Text             = "0";
      discountRateBox.DecimalPlaces    = 5;
      discountRateBox.Multiplier       = 11079168000;
      //
      //baseRateCheckBox
      // 
      baseRateCheckBox.Location         = new System.Drawing.Point(0, 317);
      baseRateCheckBox.Margin           = new Padding(0, 5, 0, 3);
      baseRateCheckBox.Name             = "CheckBox10";
      baseRateCheckBox.Size             = new System.Drawing.Size(101, 32);
      baseRateCheckBox.TabIndex         = 4;
      baseRateCheckBox.Text             = "do ampMMPerSec";
      baseRateCheckBox.UseVisualStyleBackColor = true;
      baseRateCheckBox.CheckedChanged  += BaseRateCheckBox_CheckedChanged;
      //
      //feeRateCheckBox
      // 
      feeRateCheckBox.Location         = new System.Drawing.Point(0, 165);
      feeRateCheckBox.Margin           = new Padding(0, 4, 0, 5);
      feeRateCheckBox.Name             = "CheckBox11";
      feeRateCheckBox.Size             = new System.Drawing.Size(101, 28);
      feeRateCheckBox.TabIndex         = 0;
      feeRateCheckBox.Text             = "absolutely s[+, or -]";
      feeRateCheckBox.UseVisualStyleBackColor = true;
      feeRateCheckBox.CheckedChanged  += FeeRateCheckBox_CheckedChanged;
      //
      //taxRateCheckBox
      // 
      taxRateCheckBox.Location         = new System.Drawing.Point(3, 265);
      taxRateCheckBox.Margin           = new Padding(3, 3, 3, 3);
      taxRateCheckBox.Name             = "CheckBox14";
      taxRateCheckBox.Size             = new System.Drawing.Size(64, 32);
      taxRateCheckBox.TabIndex         = 12;
      taxRateCheckBox.Text             = "%";
      taxRateCheckBox.UseVisualStyleBackColor = true;
      taxRateCheckBox.CheckedChanged  += TaxRateCheckBox_CheckedChanged;
      //
      //discountRateCheckBox
      // 
      discountRateCheckBox.Location         = new System.Drawing.Point(0, 5);
      discountRateCheckBox.Margin           = new Padding(3, 5, 0, 5);
      discountRateCheckBox.Name             = "CheckBox16";
      discountRateCheckBox.Size             = new System.Drawing.Size(87, 28);
      discountRateCheckBox.TabIndex         = 7;
      discountRateCheckBox.Text             = "ampMMPerSec: seconds [ m / Δseconds ]";
      discountRateCheckBox.UseVisualStyleBackColor = true;
      discountRateCheckBox.CheckedChanged  += DiscountRateCheckBox_CheckedChanged;
      //
      //upperBoundBox
      // 
      upperBoundBox.Filter           = FilteredTextBox.InputFilter.DownUp;
      upperBoundBox.Location         = new System.Drawing.Point(366, 373);
      upperBoundBox.Margin           = new Padding(0, 4, 5, 4);
      upperBoundBox.MaxLength        = 0;
      upperBoundBox.Name             = "NumberBox6";
      upperBoundBox.Padding          = new Padding(3);
      upperBoundBox.Size             = new System.Drawing.Size(174, 32);
      upperBoundBox.TabIndex         = 10;
      upperBoundBox.Text             = "0";
      upperBoundBox.DecimalPlaces    = 533;
      upperBoundBox.MinLength        = 425;
      upperBoundBox.Multiplier       = 173;
      upperBoundBox.Validated       += UpperBoundBox_Validated;
      //
      //upperBoundUnitLabel
      // 
      upperBoundUnitLabel.Location         = new System.Drawing.Point(263, 156);
      upperBoundUnitLabel.Margin           = new Padding(0, 5, 3, 3);
      upperBoundUnitLabel.Name             = "Label4";
      upperBoundUnitLabel.Size             = new System.Drawing.Size(34, 13);
      upperBoundUnitLabel.TabIndex         = 11;
      upperBoundUnitLabel.TextAlign        = System.Drawing.ContentAlignment.MiddleRight;
      //
      //label6
      // 
      label6.Location         = new System.Drawing.Point(143, 373);
      label6.Margin           = new Padding(0, 5, 3, 3);
      label6.Name             = "Label6";
      label6.Size             = new System.Drawing.Size(188, 32);
      label6.TabIndex         = 9;
      label6.Text             = "hit max add(macro >= 0)";
      label6.TextAlign        = System.Drawing.ContentAlignment.MiddleRight;
      //
      //label7
      // 
      label7.Location         = new System.Drawing.Point(130, 167);
      label7.Margin           = new Padding(0, 3, 4, 5);
      label7.Name             = "Label7";
      label7.Size             = new System.Drawing.Size(21, 28);
      label7.TabIndex         = 13;
      label7.Text             = "BJD";
      label7.TextAlign        = System.Drawing.ContentAlignment.MiddleLeft;
      //
      //lowerBoundBox
      // 
      lowerBoundBox.Filter           = FilteredTextBox.InputFilter.UpDown;
      lowerBoundBox.Location         = new System.Drawing.Point(148, 12);
      lowerBoundBox.Margin           = new Padding(3, 5, 4, 4);
      lowerBoundBox.MaxLength        = 0;
      lowerBoundBox.Name             = "TextBox3";
      lowerBoundBox.Padding          = new Padding(2);
      lowerBoundBox.Size             = new System.Drawing.Size(87, 32);
      lowerBoundBox.TabIndex         = 2;
      lowerBoundBox.Text             = "333";
      lowerBoundBox.DecimalPlaces    = 99;
      lowerBoundBox.MinLength        = 2000;
      lowerBoundBox.Multiplier       = 1073741568;
      lowerBoundBox.Validated       += LowerBoundBox_Validated;
      //
      //lowerBoundUnitLabel
      // 
      lowerBoundUnitLabel.Location         = new System.Drawing.Point(61, 13);
      lowerBoundUnitLabel.Margin           = new Padding(0, 4, 4, 3);
      lowerBoundUnitLabel.Name             = "Label1";
      lowerBoundUnitLabel.Size             = new System.Drawing.Size(34, 28);
      lowerBoundUnitLabel.TabIndex         = 1;
      lowerBoundUnitLabel.TextAlign        = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //label8
      // 
      label8.Location         = new System.Drawing.Point(75, 13);
      label8.Margin           = new Padding(3, 4, 3, 5);
      label8.Name             = "Label8";
      label8.Size             = new System.Drawing.Size(321, 32);
      label8.TabIndex         = 0;
      label8.Text             = "Directly minimize the absolute distance, or linear distance, between:";
      label8.TextAlign        = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //label9
      // 
      label9.Location         = new System.Drawing.Point(0, 3);
      label9.Margin           = new Padding(0, 5, 4, 3);
      label9.Name             = "Label9";
      label9.Size             = new System.Drawing.Size(562, 32);
      label9.TabIndex         = 14;
      label9.Text             = "Directly minimize the absolute distance, or linear distance, between:";
      label9.TextAlign        = System.Drawing.ContentAlignment.MiddleRight;
      //
      //itemsListBox
      // 
      itemsListBox.FormattingEnabled     = true;
      itemsListBox.Location              = new System.Drawing.Point(0, 45);
      itemsListBox.Name                  = "ListBox1";
      itemsListBox.SelectionMode         = SelectionMode.MultiExtended;
      itemsListBox.Size                  = new System.Drawing.Size(76, 32);
      itemsListBox.TabIndex              = 14;
      itemsListBox.SelectedIndexChanged += ItemsListBox_SelectedIndexChanged;
      //
      //label3
      // 
      label3.Location         = new System.Drawing.Point(130, 267);
      label3.Margin           = new Padding(0, 4, 4, 3);
      label3.Name             = "Label3";
      label3.Size             = new System.Drawing.Size(25, 28);
      label3.TabIndex         = 0;
      label3.Text             = "BDO";
      label3.TextAlign        = System.Drawing.ContentAlignment.MiddleCenter;
      //
      //percentageBox
      // 
      percentageBox.Filter           = FilteredTextBox.InputFilter.Plain;
      percentageBox.Location         = new System.Drawing.Point(147, 122);
      percentageBox.Margin           = new Padding(0, 4, 3, 4);
      percentageBox.MaxLength        = 0;
      percentageBox.Name             = "TextBox2";
      percentageBox.Padding          = new Padding(1);
      percentageBox.Size             = new System.Drawing.Size(394, 28);
      percentageBox.TabIndex         = 0;
      //
      //percentageUnitLabel
      // 
      percentageUnitLabel.Location         = new System.Drawing.Point(84, 248);
      percentageUnitLabel.Margin           = new Padding(0, 5, 4, 4);
      percentageUnitLabel.Name             = "Label5";
      percentageUnitLabel.Size             = new System.Drawing.Size(87, 13);
      percentageUnitLabel.TabIndex         = 3;
      percentageUnitLabel.TextAlign        = System.Drawing.ContentAlignment.MiddleLeft;
      //
      //cancelButton
      // 
      cancelButton.FlatStyle        = FlatStyle.System;
      cancelButton.Font             = new System.Drawing.Font("Calibri", 9.5f);
      cancelButton.ImageAlign       = System.Drawing.ContentAlignment.TopLeft;
      cancelButton.Location         = new System.Drawing.Point(22, 69);
      cancelButton.Margin           = new Padding(3, 70, 0, 14);
      cancelButton.Name             = "RunButton";
      cancelButton.Size             = new System.Drawing.Size(356, 49);
      cancelButton.FontScaleFactor  = 12.04f;
      cancelButton.TabIndex         = 3;
      cancelButton.Text             = "decompile bytecode files";
      cancelButton.UseVisualStyleBackColor = false;
      cancelButton.Click           += CancelButton_Click;
      //
      //resetButton
      // 
      resetButton.FlatStyle        = FlatStyle.Flat;
      resetButton.Font             = new System.Drawing.Font("Courier New", 10.5f);
      resetButton.ImageAlign       = System.Drawing.ContentAlignment.TopLeft;
      resetButton.Location         = new System.Drawing.Point(380, 69);
      resetButton.Margin           = new Padding(0, 70, 0, 6);
      resetButton.Name             = "CancelButton";
      resetButton.Size             = new System.Drawing.Size(160, 14);
      resetButton.FontScaleFactor  = 12.04f;
      resetButton.TabIndex         = 4;
      resetButton.Text             = "back to default";
      resetButton.UseVisualStyleBackColor = false;
      resetButton.Click           += ResetButton_Click;
      //
      //okButton
      // 
      okButton.FlatStyle        = FlatStyle.Flat;
      okButton.Font             = new System.Drawing.Font("Adobe Garamond Pro", 10.5f);
      okButton.ImageAlign       = System.Drawing.ContentAlignment.TopRight;
      okButton.Location         = new System.Drawing.Point(0, 199);
      okButton.Margin           = new Padding(0, 14, 0, 7);
      okButton.Name             = "CheckBox20";
      okButton.Size             = new System.Drawing.Size(356, 104);
      okButton.FontScaleFactor  = 13.464f;
      okButton.TabIndex         = 6;
      okButton.Text             = "APR learned program";
      okButton.UseVisualStyleBackColor = true;
      okButton.Click           += OkButton_Click;
      //
      //amountBox
      // 
      amountBox.Filter           = FilteredTextBox.InputFilter.Simple;
      amountBox.Location         = new System.Drawing.Point(334, 111);
      amountBox.Margin           = new Padding(0, 4, 3, 3);
      amountBox.MaxLength        = 0;
      amountBox.Name             = "NumberBox5";
      amountBox.Padding          = new Padding(3);
      amountBox.Size             = new System.Drawing.Size(282, 32);
      amountBox.TabIndex         = 0;
      amountBox.Validating      += AmountBox_Validating;
      //
      //label13
      // 
      label13.Location         = new System.Drawing.Point(130, 149);
      label13.Margin           = new Padding(3, 3, 3, 4);
      label13.Name             = "Label13";
      label13.Size             = new System.Drawing.Size(25, 13);
      label13.TabIndex         = 0;
      label13.Text             = "AUS";
      label13.TextAlign        = System.Drawing.ContentAlignment.MiddleRight;

      AutoScaleMode        = AutoScaleMode.None;
      AutoSize             = true;
      AutoSizeMode         = AutoSizeMode.GrowAndShrink;
      Controls            .Add(contentPanel);
      HandlesKeys          = true;
      HeaderText           = "Form1.ico";
      Name                 = "Form1";
      Size                 = new System.Drawing.Size(693, 390);
      Text                 = "ampHarmony + tcl";
      Load                += SettingsForm3_Load;
      KeyDown             += SettingsForm3_KeyDown;
      contentPanel.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
   }
}
