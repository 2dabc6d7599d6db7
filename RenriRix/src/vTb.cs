/*
 * Shows the strings in mnB as tiles, one page at a time, and records chosen positions in Ieb.
 * ShowMenu lays out the page that begins at pageStart; Previous and Next shift pageStart by
 * pageSize and lay out again. When yUA is false, the first tile click adds its index and passes
 * DialogResult.OK to g1B. When yUA is true, clicks mark tiles with the HOVER state and the menu
 * stays open until Cancel or a key ends it. Set yUA, mnB and Ieb before calling NxA.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

internal class vTb : SZb
{
    #region Properties

    private bool multiSelect = false;
    public bool yUA
    {
        get
        {
            return multiSelect;
        }
        set
        {
            multiSelect = value;
        }
    }

    /// <summary>
    /// Tile texts; Ieb stores positions in this list.
    /// </summary>
    private List<string> items;
    public List<string> mnB
    {
        get
        {
            return items;
        }
        set
        {
            items = value;
        }
    }

    /// <summary>
    /// Positions in mnB. OnTileClick never adds duplicates, and in multi-select mode any preset
    /// entries are highlighted when drawn.
    /// </summary>
    private List<int> selectedIndices = null;
    public List<int> Ieb
    {
        get
        {
            return selectedIndices;
        }
        set
        {
            selectedIndices = value;
        }
    }

    //tiles per page and how many tiles to skip
    private int pageSize = 0;
    /// <summary>
    /// Index of the first tile on the current page; only Previous and Next change it.
    /// </summary>
    private int pageStart = 0;


    /// <summary>
    /// ctor
    /// </summary>
    public vTb()
    {
        //auto generated code intialize
        InitializeComponent();
        // These assignments run after InitializeComponent, so callers replace the lists only after
        // construction.
        mnB = new List<string>();
        Ieb = new List<int>();
    }

	public void NxA()
	{
		ShowMenu();
	}

	#endregion

	#region Show Menu

	/// <summary>
	/// lay out the controls
	/// </summary>
	private void ShowMenu()
    {
		this.Visible = false;
		//clear controls
		tilePanel.Controls.Clear();
		tilePanel.ColumnStyles.Clear();
		tilePanel.RowStyles.Clear();

		//set columns
		int columns = (int)Math.Ceiling(this.mnB.Count / Module.abm<double>(420413098u));
		columns = Math.Min(columns, Module.abi<int>(998343275u));
		if (columns < Module.abm<int>(2057240920u))
		{
			columns = Module.abl<int>(1095697425u);
		}
		this.tilePanel.ColumnCount = columns;

		//show the icons
		this.pageSize = columns * Module.abi<int>(1113243141u);
		// For example, 10 items, pageStart 8 and 3 columns give Min(2, pageSize) = 2, so one row.
		int rows = (int)Math.Ceiling(
			(double)Math.Min(mnB.Count - pageStart, pageSize) / columns);
		this.tilePanel.RowCount = rows;

		//set up tiles
		aar firstTile = null;
		// Starting at pageStart makes tile Names and Tags absolute positions in mnB, not positions
		// on the page.
		int index = this.pageStart;
		for (int row = 0; row < rows; row += 1)
		{
			this.tilePanel.RowStyles.Add(new RowStyle((SizeType)Module.abm<int>(2057240920u), Module.abk<float>(4198018648u) / (float)rows));
			for (int column = 0; column < columns; column += 1)
			{
				if (index == this.mnB.Count)
				{
					break;
				}

				//create
				aar tile = new aar();
				tile.Name = index.ToString();
				tile.Text = this.mnB[index];
				tile.Tag = index;
				tile.fdp = Module.abk<float>(503016416u);
				tile.Size = new System.Drawing.Size(Module.abi<int>(18224792u), Module.abk<int>(1823128395u));
				tile.Margin = new Padding(Module.abk<int>(4281418155u));
				tile.S3B = Module.abm<int>(642239727u);
				tile.Click += new System.EventHandler(this.OnTileClick);
				//highlight already selected tiles
				if (yUA && Ieb.Contains(index))
				{
					// Redraws earlier selections when their page is shown again.
					tile.rO = aar.aas.HOVER;
				}
				//add column style
				if (row == 0)
				{
					this.tilePanel.ColumnStyles.Add(new ColumnStyle((SizeType)Module.abm<int>(2057240920u), Module.abj<float>(3676616202u) / columns));
				}
				//add control
				this.tilePanel.Controls.Add(tile, column, row);
				index += 1;

				//save the first control
				if (row == 0 && column == 0)
				{
					firstTile = tile;
				}
			}
		}


		//paging
		this.previousButton.Enabled = this.pageStart > 0;
		// Next is enabled only when the loop stopped before the end of mnB; for example, 10 items
		// with pageSize 6 on the first page stop at index 6.
		this.nextButton.Enabled = index < this.mnB.Count;

		//position
		this.Location = H6b();

		//show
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
        // The cancel button is handed to a different jlB method depending on whether multi-select
        // is on.
        if (yUA)
        {
            jlB.CXB(cancelButton);
        }
        else
        {
            jlB.fdb(cancelButton);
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
        int index = (int)tile.Tag;
        // A repeat click on the same tile leaves Ieb unchanged.
        if (!this.Ieb.Contains(index))
        {
            this.Ieb.Add(index);
        }
        // Multi-select only marks the tile and stays open; single-select ends right after one
        // index is recorded.
        if (yUA)
        {
            tile.rO = aar.aas.HOVER;
        }
        else
        {
			g1B(DialogResult.OK);
        }
    }

    /// <summary>
    /// prev
    /// </summary>
    private void OnPreviousClick(object sender, EventArgs e)
    {
        //back
        this.pageStart = Math.Max(this.pageStart - this.pageSize, 0);
        // For example, pageSize 6 and pageStart 4 give Max(-2, 0) = 0.
        ShowMenu();
    }

    /// <summary>
    /// cancel
    /// </summary>
    private void OnCancelClick(object sender, EventArgs e)
    {
		// Cancel also passes OK, and Ieb keeps whatever was selected.
		g1B(DialogResult.OK);
	}

    /// <summary>
    /// next
    /// </summary>
    private void OnNextClick(object sender, EventArgs e)
    {
        //amount
        pageStart += pageSize;
        // There is no upper bound here; Next is disabled when no items remain, so a button press
        // keeps pageStart below mnB.Count.
        ShowMenu();
    }

    private void OnMenuKeyDown(object sender, KeyEventArgs e)
    {
        if ((int)e.KeyCode == Module.abj<int>(2820184285u))
        {
            Ufb();
            e.Handled = true;
        }
    }

    #endregion

    #region generated code
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose(); base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;

    private aar nextButton;

    private aar previousButton;

    private System.Windows.Forms.TableLayoutPanel outerPanel;

    private System.Windows.Forms.TableLayoutPanel tilePanel;

    private aar cancelButton;



    /// <summary>
    /// cancelButton starts hidden, and Previous and Next sit below the tile panel.
    /// </summary>
    private void InitializeComponent()
    {
        this.nextButton = new aar();
        this.previousButton = new aar();
        this.outerPanel = new System.Windows.Forms.TableLayoutPanel();
        this.cancelButton = new aar();
        this.tilePanel = new System.Windows.Forms.TableLayoutPanel();
        this.outerPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // nextButton
        // 
        this.nextButton.Anchor = (System.Windows.Forms.AnchorStyles)Module.abj<int>(2548436813u);
        this.nextButton.DialogResult = (System.Windows.Forms.DialogResult)Module.abi<int>(3325071162u);
        this.nextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.nextButton.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abm<float>(669257924u));
        this.nextButton.Location = new System.Drawing.Point(Module.abj<int>(3494776685u), Module.abm<int>(7921018u));
        this.nextButton.Margin = new Padding(Module.abj<int>(1796484713u), Module.abl<int>(705515563u), Module.abj<int>(1796484713u), 0);
        this.nextButton.fdq = Module.abj<int>(3932038617u);
        this.nextButton.Name = Module.abj<string>(1320686354u);
        this.nextButton.Size = new System.Drawing.Size(Module.abm<int>(2085555878u), Module.abi<int>(4221281156u));
        this.nextButton.fdp = Module.abk<float>(2990543213u);
        this.nextButton.TabIndex = Module.abj<int>(3692690020u);
        this.nextButton.Text = Module.abm<string>(456184184u);
        this.nextButton.UseVisualStyleBackColor = true;
        this.nextButton.Click += new System.EventHandler(this.OnNextClick);
        // 
        // previousButton
        // 
        this.previousButton.Anchor = (System.Windows.Forms.AnchorStyles)Module.abk<int>(3956532475u);
        this.previousButton.DialogResult = System.Windows.Forms.DialogResult.None;
        this.previousButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.previousButton.Font = new System.Drawing.Font(Module.abm<string>(1853972202u), Module.abj<float>(620848543u));
        this.previousButton.Location = new System.Drawing.Point(Module.abm<int>(7921018u), Module.abk<int>(4281418155u));
        this.previousButton.Margin = new Padding(Module.abm<int>(7921018u), Module.abm<int>(7921018u), Module.abk<int>(4281418155u), 0);
        this.previousButton.fdq = Module.abj<int>(3932038617u);
        this.previousButton.Name = Module.abm<string>(726712921u);
        this.previousButton.Size = new System.Drawing.Size(Module.abl<int>(2471917991u), Module.abk<int>(1052097283u));
        this.previousButton.fdp = Module.abm<float>(673693508u);
        this.previousButton.TabIndex = Module.abj<int>(172780595u);
        this.previousButton.Text = Module.abk<string>(916943275u);
        this.previousButton.UseVisualStyleBackColor = true;
        this.previousButton.Click += new System.EventHandler(this.OnPreviousClick);
        // 
        // outerPanel
        // 
        this.outerPanel.AutoSize = true;
        this.outerPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.outerPanel.ColumnCount = Module.abl<int>(225846874u);
        this.outerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.outerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.outerPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.outerPanel.Controls.Add(this.cancelButton, 0, 1);
        this.outerPanel.Controls.Add(this.tilePanel, 0, 0);
        this.outerPanel.Controls.Add(this.previousButton, 0, 1);
        this.outerPanel.Controls.Add(this.nextButton, Module.abm<int>(2057240920u), 1);
        this.outerPanel.Location = new System.Drawing.Point(Module.abm<int>(2962088366u), Module.abl<int>(231780502u));
        this.outerPanel.Margin = new Padding(Module.abl<int>(2365913487u), Module.abk<int>(3486539511u), Module.abk<int>(3486539511u), Module.abk<int>(3822248771u));
        this.outerPanel.Name = Module.abj<string>(3232211762u);
        this.outerPanel.RowCount = Module.abj<int>(1588530035u);
        this.outerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.outerPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.outerPanel.Size = new System.Drawing.Size(Module.abm<int>(1476801857u), Module.abj<int>(1270068543u));
        this.outerPanel.TabIndex = Module.abj<int>(593460753u);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles)Module.abl<int>(1095697425u);
        this.cancelButton.DialogResult = (System.Windows.Forms.DialogResult)Module.abk<int>(3707456425u);
        this.cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cancelButton.Font = new System.Drawing.Font(Module.abl<string>(2641791003u), Module.abm<float>(669257924u), System.Drawing.FontStyle.Bold);
        this.cancelButton.Location = new System.Drawing.Point(Module.abl<int>(3527158231u), Module.abj<int>(1796484713u));
        this.cancelButton.Margin = new Padding(Module.abi<int>(2966582684u), Module.abi<int>(2966582684u), Module.abk<int>(4281418155u), 0);
        this.cancelButton.fdq = Module.abj<int>(3932038617u);
        this.cancelButton.Name = Module.abi<string>(3347108459u);
        this.cancelButton.Size = new System.Drawing.Size(Module.abl<int>(2471917991u), Module.abm<int>(2942478322u));
        this.cancelButton.fdp = Module.abk<float>(2990543213u);
        this.cancelButton.TabIndex = Module.abl<int>(4236718819u);
        this.cancelButton.Text = Module.abj<string>(129467888u);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Visible = false;
        this.cancelButton.Click += new System.EventHandler(this.OnCancelClick);
        // 
        // tilePanel
        // 
        this.tilePanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.tilePanel.AutoSize = true;
        this.tilePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tilePanel.ColumnCount = Module.abi<int>(3325071162u);
        this.outerPanel.SetColumnSpan(this.tilePanel, Module.abj<int>(4283903940u));
        this.tilePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.abj<int>(1588530035u), Module.abi<float>(3627251313u)));
        this.tilePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module.abk<int>(3707456425u), Module.abj<float>(3412654400u)));
        this.tilePanel.Font = new System.Drawing.Font(Module.abk<string>(2261178427u), Module.abi<float>(4240834071u));
        this.tilePanel.Location = new System.Drawing.Point(Module.abm<int>(3420078180u), 0);
        this.tilePanel.Margin = new Padding(0);
        this.tilePanel.Name = Module.abj<string>(648852105u);
        this.tilePanel.RowCount = Module.abk<int>(3707456425u);
        this.tilePanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.abl<int>(1095697425u), Module.abi<float>(3627251313u)));
        this.tilePanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module.abj<int>(1588530035u), Module.abk<float>(1098625306u)));
        this.tilePanel.Size = new System.Drawing.Size(0, 0);
        this.tilePanel.TabIndex = Module.abk<int>(4271672476u);
        // 
        // form
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(Module.abj<float>(2005444347u), Module.abi<float>(703035162u));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.outerPanel);
        this.TIA = true;
        this.ewz = true;
        this.ewy = Module.abj<string>(3856578274u);
        this.Margin = new Padding(Module.abi<int>(1113243141u), Module.abi<int>(3325071162u), Module.abk<int>(2224901606u), Module.abj<int>(1588530035u));
        this.MinimumSize = new System.Drawing.Size(Module.abi<int>(4066189859u), 0);
        this.Name = Module.abk<string>(4178779457u);
        this.Size = new System.Drawing.Size(Module.abm<int>(3259508951u), Module.abl<int>(757234608u));
        this.Text = Module.abm<string>(4252291416u);
        this.Load += new System.EventHandler(this.OnMenuLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(OnMenuKeyDown);
        this.outerPanel.ResumeLayout(false);
        this.outerPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}
