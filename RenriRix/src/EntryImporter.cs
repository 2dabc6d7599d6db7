/*
 * Imports every member of the loaded element configuration into the document's spatial metadata as
 * a Glyph and returns how many were inserted. A member whose code already has a facility in the
 * document takes its position from that facility; otherwise it uses the coordinates stored in the
 * configuration. Progress goes through the Reporter callback given at construction.
 */
using System;

internal class EntryImporter {

	private readonly DocumentProperties Document;


	private readonly Action<string> Reporter;

	private readonly NLog.Logger Log = NLog.LogManager.GetLogger(Module1.ws<string>(4075340175u));

	public EntryImporter(DocumentProperties document, Action<string> reporter) {
		Document = document;
		Reporter = reporter;
	}

	public int Import() {
		Log.Debug(Module1.ws<string>(3605722244u));
		Reporter.Invoke(Module1.wp<string>(1524731748u));
		ElementGroup group = DataFiles.LoadConfiguration();
		// Without a configuration nothing is inserted, and a fixed value is returned instead of a
		// count.
		if (group == null)
			return Module1.wr<int>(4136959822u);
		var count = Module1.wp<int>(3761960705u);
		foreach (ElementMeta meta in group.Members) {
			var glyph = new Glyph{Code = meta.Code, Name = meta.Title };
			// An existing facility takes precedence, so imported glyphs line up with positions
			// already in the document rather than the configured X, Y and level.
			if (Document.Metadata.ItemsById.ContainsKey(glyph.Code)) {
				Facility facility = Document.Metadata.ItemsById[glyph.Code];
				glyph.Ev = facility.Ev;
				glyph.bD = facility.bD;
				glyph.Zoom = GeoHelper.GetElevation(facility);
			} else {
				glyph.Ev = meta.X;
				glyph.bD = meta.Y;
				glyph.Zoom = meta.Level;
			}
			
			// The counter goes up before each insert, so the value returned is the number of
			// glyphs inserted.
			count = count + Module1.ws<int>(3943356771u);
			Document.Metadata.Insert(glyph);
			// Progress text goes out only when the running count is an exact multiple of the
			// divisor, which keeps the reporter from being called for every member.
			if (count % Module1.wr<int>(3569135111u) == 0)
				Reporter.Invoke(string.Format(Module1.wp<string>(1161885436u), count));

		}
		return count;
	}
}
