/*
 * A DataGridView without a border whose cell, background, grid and selection colors follow the
 * app's theme. The constructor hooks two host events, and Dispose unhooks them. Outside the
 * designer, both events lead to ApplyColors, so colors are set only once one of them fires, not at
 * construction. At design time no events are hooked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Изменения по сравнению с обычным DataGridView:
/// Убрал рамку
/// Фон и цвет ячеек устанавливаются в соответствии с цветами темы
/// Фон выделения ячейки устанавливается в соответствии с цветом ButtonFace
/// </summary>
public class ThemedGridView : DataGridView {
	private AppHost host;

	/// <summary>
    /// Тип рамки вокруг таблицы. Может быть только None.
    /// </summary>
    [Obsolete]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
    public BorderStyle LegacyBorderStyle {
        get { return BorderStyle; }
        // The setter drops its value, so the border stays None as set in the constructor.
        set { }
    }
	private bool isDesignMode;
	public ThemedGridView() {
		host = AppHost.eji;
		InitializeComponent ();
		BorderStyle = BorderStyle.None;

		// The design-time check must come before subscribing, so the designer never attaches to
		// the live host.
		if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			isDesignMode = true;
		}
		if (isDesignMode)
			return;

		host.ejh.bDb += OnSelection;
		host.ejh.IPB += OnDisplayChanged;
	}

	private void OnSelection() { 
		ApplyColors(); 
	}

	private void OnDisplayChanged() { 
		ApplyColors();
	}

	private void ApplyColors()
	{
		DefaultCellStyle.BackColor = TitleBarButtons.GetTextColor(isDesignMode);
		DefaultCellStyle.ForeColor = TitleBarButtons.GetThemeColor(isDesignMode, this.Enabled);
		BackgroundColor = DefaultCellStyle.BackColor;
		try 
		{
			// A NullReferenceException from setting GridColor is swallowed, so the rest of the
			// styling still runs.
			GridColor = DefaultCellStyle.ForeColor;
		} catch (NullReferenceException) { }

		// The selection background is looked up by the key "ButtonFace" in the host's color table.
		DefaultCellStyle.SelectionBackColor = host.AVA.Nj.sm["ButtonFace"];
		DefaultCellStyle.SelectionForeColor = DefaultCellStyle.ForeColor;

		// Row headers are styled only while visible; if they are shown later, they keep their old
		// colors until the next event.
		if(this.RowHeadersVisible)
	    {
            RowHeadersDefaultCellStyle.BackColor = DefaultCellStyle.BackColor;
            RowHeadersDefaultCellStyle.ForeColor = DefaultCellStyle.ForeColor;
            RowHeadersDefaultCellStyle.SelectionBackColor = DefaultCellStyle.SelectionBackColor;
            RowHeadersDefaultCellStyle.SelectionForeColor = DefaultCellStyle.SelectionForeColor;
		}
	}

	protected override void Dispose(bool disposing) {
		// The same design-mode condition as in the constructor, so handlers are removed only where
		// they were added.
		if (disposing && !isDesignMode) {
			host.ejh.bDb -= OnSelection;
			host.ejh.IPB -= OnDisplayChanged;
		}
		
		if (disposing && null != components) { 
			components.Dispose(); 
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent () {
		components = new System.ComponentModel.Container ();
	}

    private System.ComponentModel.IContainer components;
}
