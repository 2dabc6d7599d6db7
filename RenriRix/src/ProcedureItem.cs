/*
 * Fills a list item with one row per Annotation entry, showing its number, main departure
 * procedure name and formatted departure and arrival runways. Each row keeps its entry as Data, so
 * Chart can return the chosen entry through SelectedData. Populate also sets the title, the help
 * topic, the style and an export file name built from the departure and arrival ICAO codes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

internal class ProcedureItem : ListItemBase {
	#region Properties
	public List<Annotation> ChartEntries {
	get {
		return chartEntries;
	} set {
		chartEntries = value;
	}}
	public Annotation Chart {
	get {
		// The cast holds for rows built by Populate, since each row's Data is an Annotation.
		return (Annotation)SelectedData;
	}}
	List<Annotation> chartEntries;
	#endregion
	#region Updater
	/// <summary>
	/// Rows follow the order of entries; an empty list gives no rows, but the columns, title, file
	/// name and style are still set.
	/// </summary>
	public void Populate(List<Annotation> entries, FixInfo departure, FixInfo arrival) {
		ChartEntries = entries;
		List<string> columnNames = new List<string>() {Module1.wi<string>(510869975u), Module1.we<string>(3682306931u), Module1.we<string>(484983914u), Module1.ww<string>(2297562343u)};
		List<ListItemBase.ItemHolder> dataSource = new List<ListItemBase.ItemHolder>();
		foreach (Annotation entry in entries) {
			ListItemBase.ItemHolder newData = new ListItemBase.ItemHolder() {
				Values = new string[] {entry.Number, TypeNames.MainProcedureName(entry.DepartureProcedure), Formatter.Format(entry.DepartureRunway), Formatter.Format(entry.ArrivalRunway)},
				Data = entry
			};
			dataSource.Add(newData);
		}
		base.Text = Module1.wn<string>(1268784153u);
		// The departure Icao comes before the arrival Icao in the name, so swapping the two
		// FixInfo arguments swaps them in the exported file name.
		string filename = Module1.we<string>(332134087u) + departure.Icao + Module1.wn<string>(937996852u) + arrival.Icao + Module1.wi<string>(2003955386u);
		ExportFileName = filename;
		HelpTopic = Module1.ww<string>(735828177u);
		ColumnNames = columnNames;
		DataSource = dataSource;
		Style = (ListItemBase.ItemStyle)Module1.wn<int>(2036095632u);
		return;
	}
	#endregion
	}
