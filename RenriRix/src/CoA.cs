/*
 * Shows a grid of clickable tiles, one per option in aircraftType.mfB.pcA, and reports which
 * option was picked. NxA rebuilds the grid through ShowMenu, which keeps the form hidden while it
 * lays tiles out, then positions, shows and focuses it. A tile click stores its option in
 * selectedOption and passes DialogResult.OK to g1B; Previous also passes OK but leaves the
 * selection null. Read the result from exk afterwards. The Continue button and one key both call
 * Ufb.
 */
using System;
using System.Windows.Forms;

internal class CoA : SZb
{
    pgb settings = pgb.bpi();

    //the currently selected option
    private yKB selectedOption = null;
    /// <summary>
    /// Holds the option from the last tile click, or null when no tile was clicked or Previous was
    /// pressed.
    /// </summary>
    public yKB exk
    {
        get
        {
            return selectedOption;
        }
    }

    //the type of aircraft GUI to display
    private CBb aircraftType = CBb.Ak;

    /// <summary>
    /// ctor
    /// </summary>
    public CoA()
    {
        //auto generated code intialize
        InitializeComponent();
    }

    /// <summary>
    /// load containers
    /// </summary>
	public void NxA()
	{
		// Call this before showing the menu; the constructor only builds the fixed controls, not
		// the tiles.
		ShowMenu();
	}


    //==============show menu============

    /// <summary>
    /// show the menu
    /// </summary>
    private void ShowMenu()
    {
        this.Visible = false;

        //get the tiles list
        tilePanel.Controls.Clear();
        // Styles are added on every rebuild, so without clearing them they would pile up across
        // calls; this also drops the placeholder styles set in InitializeComponent.
        tilePanel.ColumnStyles.Clear();
        tilePanel.RowStyles.Clear();
        // The division is done in double so Math.Ceiling rounds a partial column up; the result is
        // then capped and raised to a minimum.
        int columns = (int)Math.Ceiling(aircraftType.mfB.pcA.Count / Module.abk<double>(1351113339u));
        columns = Math.Min(columns, Module.abk<int>(4109229636u));
        if (columns < Module.abj<int>(1588530035u))
        {
            columns = Module.abj<int>(1588530035u);
        }
        tilePanel.ColumnCount = columns;

        //create the tiles
        int maxTiles = columns * Module.abk<int>(4281418155u);
        // For example, 7 options in 3 columns give Ceiling(7 / 3.0) = 3 rows, the last row holding
        // one tile.
        int rows = (int)Math.Ceiling((double)Math.Min(aircraftType.mfB.pcA.Count, maxTiles) / columns);
        tilePanel.RowCount = rows;

        aar firstTile = null;
        int index = 0;
        for (int row = 0; row < rows; row += 1)
        {
            tilePanel.RowStyles.Add(new RowStyle((SizeType)Module.abi<int>(3325071162u), Module.abj<float>(3676616202u) / rows));
            for (int column = 0; column < columns; column += 1)
            {
                // Ends the partial last row once every option has a tile.
                if (index == aircraftType.mfB.pcA.Count)
                {
                    break;
                }

                //create
                yKB option = aircraftType.mfB.pcA[index];
                aar tile = new aar();
                tile.Name = index.ToString();
                tile.Text = option.ToString();
                // The option travels in Tag so OnTileClick can return it without looking up an
                // index.
                tile.Tag = option;
                tile.fdp = Module.abk<float>(503016416u);
                tile.Size = new System.Drawing.Size(Module.abj<int>(3885324597u), Module.abm<int>(1712510938u));
                tile.Margin = new Padding(Module.abk<int>(4281418155u));
                tile.S3B = Module.abi<int>(3080329743u);
                tile.Click += new EventHandler(OnTileClick);
                //add column style
                if (row == 0)
                {
                    // Added only in the first row so each filled column gets exactly one style.
                    tilePanel.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abj<int>(1588530035u), Module.abm<float>(2170112199u) / columns));
                }
                //add control
                tilePanel.Controls.Add(tile, column, row);
                index += 1;

                //save the first control
                if (row == 0 && column == 0)
                {
                    firstTile = tile;
                }
            }
        }


        //position
        this.Location = H6b();

        //set fields
        this.Visible = true;

        //focus
        if (firstTile != null)
        {
            firstTile.Focus();
        }
    }

    //============show/close========

    /// <summary>
    /// after menu shown
    /// </summary>
    private void OnMenuLoad(object sender, EventArgs e)
    {
        // Previous is disabled when settings.USB is false; the form is hidden at load so it only
        // appears after ShowMenu lays it out.
        if (!settings.USB)
        {
            previousButton.Enabled = false;
        }
        this.Visible = false;
    }

    //================item input============

    /// <summary>
    /// on tile clicked
    /// </summary>
    private void OnTileClick(object sender, EventArgs e)
    {
        aar tile = (aar)sender;

        //get result
        selectedOption = (yKB)tile.Tag;

        //close
        g1B(DialogResult.OK);
    }

    /// <summary>
    /// previous
    /// </summary>
    private void OnPreviousClick(object sender, EventArgs e)
    {
        // A null selection with OK is how Previous is told apart from a tile pick.
        selectedOption = null;

        //close
        g1B(DialogResult.OK);
    }

    /// <summary>
    /// continue
    /// </summary>
    private void OnContinueClick(object sender, EventArgs e)
    {
        Ufb();
    }

    private void OnMenuKeyDown(object sender, KeyEventArgs e)
    {
        // Handled keeps the key from being processed further after Ufb runs.
        if ((int)e.KeyCode == Module.abk<int>(2596359879u))
        {
            Ufb();
            e.Handled = true;
        }
    }

    //========auto generated code==========

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose(); base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;

    private aar previousButton;

    private System.Windows.Forms.TableLayoutPanel outerPanel;

    private System.Windows.Forms.TableLayoutPanel tilePanel;

    private aar continueButton;



    /// <summary>
    /// Places the tile panel across the top row of outerPanel, with Previous and Continue below it.
    /// </summary>
    private void InitializeComponent()
    {
        this.previousButton = new aar();
        this.outerPanel = new System.Windows.Forms.TableLayoutPanel();
        this.tilePanel = new System.Windows.Forms.TableLayoutPanel();
        this.continueButton = new aar();
        this.outerPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // previousButton
        // 
        this.previousButton.Anchor = (System.Windows.Forms.AnchorStyles)Module.abm<int>(3383608362u);
        this.previousButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.previousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.previousButton.Font = new System.Drawing.Font(Module.abj<string>(2680668953u), Module.abk<float>(888621112u));
        this.previousButton.Location = new System.Drawing.Point(Module.abl<int>(705515563u), Module.abj<int>(1796484713u));
        this.previousButton.Margin = new Padding(Module.abi<int>(2966582684u), Module.abj<int>(1796484713u), Module.abk<int>(4281418155u), 0);
        this.previousButton.fdq = Module.abm<int>(3383608362u);
        this.previousButton.Name = Module.abl<string>(824779088u);
        this.previousButton.Size = new System.Drawing.Size(Module.abk<int>(1652106917u), Module.abk<int>(1052097283u));
        this.previousButton.fdp = Module.abi<float>(281366319u);
        this.previousButton.TabIndex = Module.abi<int>(2817210618u);
        this.previousButton.Text = Module.abj<string>(3024257084u);
        this.previousButton.UseVisualStyleBackColor = true;
        this.previousButton.Click += new EventHandler(this.OnPreviousClick);
        // 
        // outerPanel
        // 
        this.outerPanel.AutoSize = true;
        this.outerPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.outerPanel.ColumnCount = Module.abm<int>(2057240920u);
        this.outerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.outerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.outerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, Module.abi<float>(3650217845u)));
        this.outerPanel.Controls.Add(this.tilePanel, 0, 0);
        this.outerPanel.Controls.Add(this.previousButton, 0, 1);
        this.outerPanel.Controls.Add(this.continueButton, 1, 1);
        this.outerPanel.Location = new System.Drawing.Point(Module.abl<int>(2365913487u), Module.abj<int>(4180177840u));
        this.outerPanel.Margin = new Padding(Module.abi<int>(3621509680u), Module.abl<int>(2365913487u), Module.abl<int>(2365913487u), Module.abk<int>(3822248771u));
        this.outerPanel.Name = Module.abl<string>(2989863420u);
        this.outerPanel.RowCount = Module.abm<int>(2057240920u);
        this.outerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.outerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.outerPanel.Size = new System.Drawing.Size(Module.abl<int>(3717425092u), Module.abk<int>(701208269u));
        this.outerPanel.TabIndex = Module.abi<int>(781224420u);
        // 
        // tilePanel
        // 
        this.tilePanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.tilePanel.AutoSize = true;
        this.tilePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tilePanel.ColumnCount = Module.abm<int>(2057240920u);
        this.outerPanel.SetColumnSpan(this.tilePanel, Module.abm<int>(2057240920u));
        this.tilePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.abl<int>(1095697425u), Module.abj<float>(3412654400u)));
        this.tilePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.abl<int>(1095697425u), Module.abm<float>(580432273u)));
        this.tilePanel.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abm<float>(1157409511u));
        this.tilePanel.Location = new System.Drawing.Point(Module.abj<int>(2785524259u), 0);
        this.tilePanel.Margin = new Padding(0);
        this.tilePanel.Name = Module.abl<string>(3894915339u);
        this.tilePanel.RowCount = Module.abl<int>(1095697425u);
        this.tilePanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.abi<int>(3325071162u), Module.abm<float>(580432273u)));
        this.tilePanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.abi<int>(3325071162u), Module.abm<float>(580432273u)));
        this.tilePanel.Size = new System.Drawing.Size(0, 0);
        this.tilePanel.TabIndex = Module.abk<int>(4271672476u);
        // 
        // continueButton
        // 
        this.continueButton.Anchor = (System.Windows.Forms.AnchorStyles)Module.abk<int>(4079992599u);
        this.continueButton.DialogResult = (System.Windows.Forms.DialogResult)Module.abk<int>(3707456425u);
        this.continueButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.continueButton.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abi<float>(4240834071u));
        this.continueButton.Location = new System.Drawing.Point(Module.abm<int>(1159059673u), Module.abm<int>(7921018u));
        this.continueButton.Margin = new Padding(Module.abk<int>(4281418155u), Module.abm<int>(7921018u), Module.abk<int>(4281418155u), 0);
        this.continueButton.fdq = Module.abk<int>(3956532475u);
        this.continueButton.Name = Module.abi<string>(66664640u);
        this.continueButton.Size = new System.Drawing.Size(Module.abl<int>(2471917991u), Module.abl<int>(2501185731u));
        this.continueButton.fdp = Module.abm<float>(2212859663u);
        this.continueButton.TabIndex = Module.abk<int>(275587526u);
        this.continueButton.Text = Module.abi<string>(1250135500u);
        this.continueButton.UseVisualStyleBackColor = true;
        this.continueButton.Click += new EventHandler(this.OnContinueClick);
        // 
        // form
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(Module.abl<float>(3994477257u), Module.abj<float>(949597139u));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.outerPanel);
        this.TIA = true;
        this.ewz = true;
        this.ewy = Module.abl<string>(1214960950u);
        this.Margin = new Padding(Module.abl<int>(225846874u), Module.abl<int>(1095697425u), Module.abm<int>(2950244629u), Module.abl<int>(1095697425u));
        this.MinimumSize = new System.Drawing.Size(Module.abj<int>(1805275339u), 0);
        this.Name = Module.abm<string>(4210094006u);
        this.Size = new System.Drawing.Size(Module.abl<int>(728130882u), Module.abj<int>(1294179270u));
        this.Text = Module.abl<string>(3380045282u);
        this.Load += new EventHandler(this.OnMenuLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(OnMenuKeyDown);
        this.outerPanel.ResumeLayout(false);
        this.outerPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
