internal partial class ConfigurationPanel : FormBase
{
	/// <summary>
	/// Runs the refresh in a fixed order. The optional full pass comes first, then the steps that
	/// depend on height, then at most one page method chosen by pendingPage. With false,
	/// ApplyEnabledStates and RefreshPreview are skipped, but the rates, display modes and page
	/// rows are still refreshed whenever viewHeight is nonzero.
	/// </summary>
	private void RefreshControls(bool refreshAll)
	{
		// The full pass sits before the viewHeight test. This means ApplyEnabledStates and
		// RefreshPreview still run when viewHeight is zero, even though everything after that test
		// is skipped.
		if (refreshAll)
		{
			// ApplyEnabledStates runs before any page method. The page methods assign Enabled on
			// many controls afterwards, so for any control both of them touch, the page method's
			// value is the one that remains.
			ApplyEnabledStates();
			RefreshPreview();
		}
		// Only a height of exactly zero stops here. No rates, display modes, reference value or
		// page rows are updated, so the page controls keep what they last showed. A negative
		// height is not caught by this test and goes on to ApplyPriceRates and the page methods.
		if (viewHeight == 0)
			return;
		// ApplyPriceRates and ApplyDisplayModes both receive the same viewHeight and run before
		// the page method. The rows are therefore filled after the rates and display modes for
		// that height are applied.
		ApplyPriceRates(viewHeight);
		ApplyDisplayModes(viewHeight);
		// The reference is read once and handed to whichever page method runs. Every
		// FormatRelative call on that page takes this same number as its second argument, so all
		// relative labels in one refresh share one reference. It is read even when pendingPage
		// matches no page.
		double reference = dataSource.GetValue(Module.aaa<string>(1229216714u));
		// pendingPage is copied once so that all three tests see one value. Zero selects the first
		// page directly, and the other two pages are matched against Module call results. Any
		// other value fills no page, even though the rates and display modes above have already
		// been applied.
		int page = pendingPage;
		if (page == 0)
			RefreshFirstPage(reference);
		else if (page == Module.ya<int>(2414189848u))
			RefreshSecondPage(reference);
		else if (page == Module.ya<int>(3228959218u))
			RefreshThirdPage(reference);
	}

	/// <summary>
	/// Fills the first page row by row: row one unconditionally, rows two and three each under its
	/// own viewHeight test, and row four after an early return. Each row has one box and twenty
	/// labels, handled in this order: Enabled flags, then texts, then the special cases for the
	/// rate pair, the set/unset label and the relative label. Rows two and three are tested
	/// separately, so whether row three can appear without row two depends only on the values each
	/// test compares against.
	/// </summary>
	private void RefreshFirstPage(double reference)
	{
		// ApplyTotals gets the same viewHeight and runs before any row here is filled. The third
		// page makes the same call first; the second page does not call it.
		ApplyTotals(viewHeight);

		// Every Enabled flag in this block is a Module call result compared with zero, so any
		// nonzero result enables the control. Value11 and Value12 are assigned again in the rate
		// branch below, and that later assignment is the one that stays.
		orientationBox.Enabled = Module.zs<int>(415916122u) != 0;
		firstRow1Value01.Enabled = Module.aaa<int>(530788013u) != 0;
		firstRow1Value02.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow1Value03.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow1Value04.Enabled = Module.aaa<int>(530788013u) != 0;
		firstRow1Value05.Enabled = Module.aaa<int>(530788013u) != 0;
		firstRow1Value06.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow1Value07.Enabled = Module.zs<int>(415916122u) != 0;
		firstRow1Value08.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow1Value09.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow1Value10.Enabled = Module.za<int>(3270585400u) != 0;
		firstRow1Value11.Enabled = Module.ya<int>(2414189848u) != 0;
		firstRow1Value12.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow1Value13.Enabled = Module.ya<int>(2414189848u) != 0;
		firstRow1Value14.Enabled = Module.za<int>(3270585400u) != 0;
		firstRow1Value15.Enabled = Module.aaa<int>(530788013u) != 0;
		firstRow1Value16.Enabled = Module.aaa<int>(530788013u) != 0;
		firstRow1Value17.Enabled = Module.zs<int>(415916122u) != 0;
		firstRow1Value18.Enabled = Module.ya<int>(2414189848u) != 0;
		firstRow1Value19.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow1Value20.Enabled = Module.ya<int>(2414189848u) != 0;

		// Each text pairs one dataSource value with a Formatter method fixed per column. For
		// example, column one uses FormatCount and column two FormatDuration in all four rows of
		// this page. The int and bool arguments come from Module calls, and the bool is a nonzero
		// test like the Enabled flags.
		firstRow1Value01.Text = Formatter.FormatCount(dataSource.GetValue(Module.ya<string>(3247743015u)), Module.zs<int>(415916122u), Module.aaa<int>(530788013u) != 0);
		firstRow1Value02.Text = Formatter.FormatDuration(dataSource.GetValue(Module.aaa<string>(1436214735u)), Module.aaa<int>(2381480135u), Module.aaa<int>(530788013u) != 0);
		// In this call the int argument and the bool test use the same Module call. Other columns
		// mix different calls, so each argument must be read on its own line rather than assumed
		// to follow a row pattern.
		firstRow1Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.zs<string>(2990171267u)), Module.aab<int>(1212584708u), Module.aab<int>(1212584708u) != 0);
		// Column four skips Formatter and uses double.ToString with a format string from a Module
		// call. Its text therefore follows .NET numeric format rules for that string and the
		// current culture.
		firstRow1Value04.Text = dataSource.GetValue(Module.zs<string>(3471753153u)).ToString(Module.aab<string>(3583824403u));
		// The Kind of column four is chosen by a different dataSource key than the one shown in
		// its text. A value strictly greater than the comparison value gives one kind; an equal or
		// smaller value, or NaN, takes the else branch.
		if (dataSource.GetValue(Module.za<string>(456848037u)) > Module.ya<double>(1758300858u))
			firstRow1Value04.Kind = (LabelControl.ActionKind)Module.zs<int>(1540296906u);
		else
			firstRow1Value04.Kind = (LabelControl.ActionKind)Module.zs<int>(1459688400u);
		// Columns five to nine continue the fixed layout: a weight, two pressures, another plain
		// ToString and a third pressure. Each has its own key and Formatter arguments.
		firstRow1Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.aaa<string>(1988232391u)), Module.ya<int>(2414189848u), Module.zs<int>(415916122u) != 0);
		firstRow1Value06.Text = Formatter.FormatPressure(dataSource.GetValue(Module.aaa<string>(317127279u)), Module.ya<int>(2414189848u), Module.ya<int>(2414189848u) != 0);
		firstRow1Value07.Text = Formatter.FormatPressure(dataSource.GetValue(Module.ya<string>(3865745688u)), Module.za<int>(3270585400u), Module.aaa<int>(530788013u) != 0);
		// Column eight uses ToString with its own format call, so its look is set independently of
		// column four's.
		firstRow1Value08.Text = dataSource.GetValue(Module.za<string>(3821065918u)).ToString(Module.za<string>(4084143590u));
		firstRow1Value09.Text = Formatter.FormatPressure(dataSource.GetValue(Module.aab<string>(2471781088u)), Module.za<int>(3270585400u), Module.za<int>(3270585400u) != 0);
		firstRow1Value10.Text = Formatter.FormatDuration(dataSource.GetValue(Module.aaa<string>(551536311u)), Module.za<int>(2810199474u), Module.za<int>(3270585400u) != 0);
		// The rate is held in a local because it is both the value tested and, in the else branch,
		// the value passed to FormatRate. This avoids a second GetValue for the same key.
		double rateValue = dataSource.GetValue(Module.za<string>(2495699995u));
		// This is exact double equality, so only a rate numerically equal to the Module call
		// result takes the fixed-text branch. A rate off by rounding is formatted normally, and
		// NaN never matches. When it matches, columns eleven and twelve show fixed texts and the
		// speed for column twelve is never read.
		if (rateValue == Module.za<double>(2810199474u))
		{
			// These assignments replace the row-wide flags set above for Value11 and Value12, so
			// this branch decides their final Enabled state.
			firstRow1Value11.Enabled = Module.ya<int>(2848183710u) != 0;
			firstRow1Value12.Enabled = Module.zs<int>(1459688400u) != 0;
			// Both texts come from separate Module calls, not from Formatter, so neither label
			// shows a number on this path.
			firstRow1Value11.Text = Module.za<string>(3385533619u);
			firstRow1Value12.Text = Module.aaa<string>(106400622u);
		}
		else
		{
			// The formatted path takes its flags from different Module calls than the fixed-text
			// path, so the two paths can leave the pair in different Enabled states.
			firstRow1Value11.Enabled = Module.ya<int>(2414189848u) != 0;
			firstRow1Value12.Enabled = Module.zs<int>(415916122u) != 0;
			// FormatRate receives the local rate, not a fresh read. The speed for column twelve is
			// fetched only on this path.
			firstRow1Value11.Text = Formatter.FormatRate(rateValue, Module.aab<int>(1212584708u), Module.aab<int>(1212584708u) != 0);
			firstRow1Value12.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(192362291u)), Module.aab<int>(3926266881u), Module.za<int>(3270585400u) != 0);
		}
		// Columns thirteen to seventeen are a level, an amount, a weight, a rate and a speed.
		// Unlike column eleven, column sixteen's rate has no fixed-text case and is always
		// formatted.
		firstRow1Value13.Text = Formatter.FormatLevel(dataSource.GetValue(Module.zs<string>(848872983u)), Module.ya<int>(2414189848u), Module.zs<int>(415916122u) != 0);
		firstRow1Value14.Text = Formatter.FormatAmount(dataSource.GetValue(Module.ya<string>(2129770240u)), Module.za<int>(3270585400u), Module.ya<int>(2414189848u) != 0);
		firstRow1Value15.Text = Formatter.FormatWeight(dataSource.GetValue(Module.za<string>(1256058616u)), Module.zs<int>(415916122u), Module.aab<int>(1212584708u) != 0);
		firstRow1Value16.Text = Formatter.FormatRate(dataSource.GetValue(Module.zs<string>(2454835653u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
		firstRow1Value17.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.zs<string>(447899603u)), Module.aab<int>(3926266881u), Module.ya<int>(2414189848u) != 0);
		// IsSet decides column eighteen. In both branches the text and the Kind come from Module
		// calls, so this label never shows a formatted number, only one of two texts and matching
		// kinds.
		if (dataSource.IsSet(Module.aab<string>(145925783u)))
		{
			firstRow1Value18.Text = Module.aaa<string>(3796392558u);
			// The int is cast straight to LabelControl.ActionKind. C# performs no range check on
			// such a cast, so an int outside the enum's named members is stored as is.
			firstRow1Value18.Kind = (LabelControl.ActionKind)Module.ya<int>(2848183710u);
		}
		else
		{
			firstRow1Value18.Text = Module.za<string>(62231529u);
			firstRow1Value18.Kind = (LabelControl.ActionKind)Module.za<int>(3796740744u);
		}
		// The relative value is read once and used twice: as FormatRelative's first argument and
		// in the >= test that picks its third argument. A value equal to the comparison value
		// takes the first option. Values below it, and NaN, take the second.
		double relativeValue = dataSource.GetValue(Module.aab<string>(2879961691u));
		firstRow1Value19.Text = Formatter.FormatRelative(relativeValue, reference, relativeValue >= Module.aaa<double>(1469321900u) ? Module.aab<int>(1875739950u) : Module.zs<int>(415916122u), Module.aaa<int>(530788013u) != 0);
		firstRow1Value20.Text = Formatter.FormatCount(dataSource.GetValue(Module.aaa<string>(3437218538u)), Module.ya<int>(2414189848u), Module.za<int>(3270585400u) != 0);

		// Row two is filled only when viewHeight reaches this value. Below it, this method leaves
		// row two's box and labels untouched, so what they show was set elsewhere or by an earlier
		// refresh at a larger height.
		if (viewHeight >= Module.aab<int>(3926266881u))
		{
			// paperSizeBox is enabled together with row two's labels, so its Enabled state changes
			// only when this block runs.
			paperSizeBox.Enabled = Module.zs<int>(415916122u) != 0;
			firstRow2Value01.Enabled = Module.zs<int>(415916122u) != 0;
			firstRow2Value02.Enabled = Module.ya<int>(2414189848u) != 0;
			firstRow2Value03.Enabled = Module.za<int>(3270585400u) != 0;
			firstRow2Value04.Enabled = Module.aaa<int>(530788013u) != 0;
			firstRow2Value05.Enabled = Module.za<int>(3270585400u) != 0;
			firstRow2Value06.Enabled = Module.zs<int>(415916122u) != 0;
			firstRow2Value07.Enabled = Module.ya<int>(2414189848u) != 0;
			firstRow2Value08.Enabled = Module.aab<int>(1212584708u) != 0;
			firstRow2Value09.Enabled = Module.zs<int>(415916122u) != 0;
			firstRow2Value10.Enabled = Module.aab<int>(1212584708u) != 0;
			firstRow2Value11.Enabled = Module.za<int>(3270585400u) != 0;
			firstRow2Value12.Enabled = Module.za<int>(3270585400u) != 0;
			firstRow2Value13.Enabled = Module.aaa<int>(530788013u) != 0;
			firstRow2Value14.Enabled = Module.aab<int>(1212584708u) != 0;
			firstRow2Value15.Enabled = Module.aaa<int>(530788013u) != 0;
			firstRow2Value16.Enabled = Module.aab<int>(1212584708u) != 0;
			firstRow2Value17.Enabled = Module.za<int>(3270585400u) != 0;
			firstRow2Value18.Enabled = Module.aaa<int>(530788013u) != 0;
			firstRow2Value19.Enabled = Module.za<int>(3270585400u) != 0;
			firstRow2Value20.Enabled = Module.ya<int>(2414189848u) != 0;

			// Row two repeats row one's column layout with its own dataSource keys and Formatter
			// arguments. A change to one column's formatting must therefore be made in each row
			// block separately.
			firstRow2Value01.Text = Formatter.FormatCount(dataSource.GetValue(Module.aab<string>(3940567717u)), Module.zs<int>(415916122u), Module.aab<int>(1212584708u) != 0);
			firstRow2Value02.Text = Formatter.FormatDuration(dataSource.GetValue(Module.aab<string>(798351206u)), Module.za<int>(2810199474u), Module.ya<int>(2414189848u) != 0);
			firstRow2Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.za<string>(1200266761u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
			firstRow2Value04.Text = dataSource.GetValue(Module.ya<string>(2825732357u)).ToString(Module.zs<string>(206074085u));
			// Row two's kind test uses a separate Module call for its comparison value. Rows can
			// therefore switch kind at different levels, and an equal value still takes the else
			// branch.
			if (dataSource.GetValue(Module.za<string>(1660652687u)) > Module.zs<double>(1401796372u))
				firstRow2Value04.Kind = (LabelControl.ActionKind)Module.ya<int>(2139851048u);
			else
				firstRow2Value04.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
			firstRow2Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.aaa<string>(3105455529u)), Module.ya<int>(2414189848u), Module.aaa<int>(530788013u) != 0);
			firstRow2Value06.Text = Formatter.FormatPressure(dataSource.GetValue(Module.aab<string>(1930748256u)), Module.ya<int>(2414189848u), Module.aaa<int>(530788013u) != 0);
			firstRow2Value07.Text = Formatter.FormatPressure(dataSource.GetValue(Module.zs<string>(147169568u)), Module.za<int>(3270585400u), Module.aaa<int>(530788013u) != 0);
			firstRow2Value08.Text = dataSource.GetValue(Module.ya<string>(1306753840u)).ToString(Module.ya<string>(872759978u));
			firstRow2Value09.Text = Formatter.FormatPressure(dataSource.GetValue(Module.zs<string>(2034227434u)), Module.zs<int>(415916122u), Module.za<int>(3270585400u) != 0);
			firstRow2Value10.Text = Formatter.FormatDuration(dataSource.GetValue(Module.zs<string>(4041163484u)), Module.aab<int>(1875739950u), Module.zs<int>(415916122u) != 0);
			// The row-two rate follows the same rule as row one. An exact match leaves both labels
			// with fixed texts, and any other value, NaN included, is formatted.
			double secondRate = dataSource.GetValue(Module.aab<string>(1400445243u));
			if (secondRate == Module.aaa<double>(2381480135u))
			{
				// As in row one, these flags replace the row-wide ones for Value11 and Value12.
				firstRow2Value11.Enabled = Module.ya<int>(2848183710u) != 0;
				firstRow2Value12.Enabled = Module.za<int>(2810199474u) != 0;
				// Unlike row one's fixed-text case, Value11's text here comes from a different
				// Module call, while Value12 reuses the same call as row one.
				firstRow2Value11.Text = Module.ya<string>(3966509517u);
				firstRow2Value12.Text = Module.aaa<string>(106400622u);
			}
			else
			{
				firstRow2Value11.Enabled = Module.aab<int>(1212584708u) != 0;
				firstRow2Value12.Enabled = Module.zs<int>(415916122u) != 0;
				firstRow2Value11.Text = Formatter.FormatRate(secondRate, Module.aab<int>(1212584708u), Module.aab<int>(1212584708u) != 0);
				// The row-two speed is read only when secondRate does not match, so that key is
				// not read at all on the fixed-text path.
				firstRow2Value12.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(4113034623u)), Module.aaa<int>(1276547064u), Module.zs<int>(415916122u) != 0);
			}
			firstRow2Value13.Text = Formatter.FormatLevel(dataSource.GetValue(Module.aab<string>(3002084101u)), Module.za<int>(3270585400u), Module.ya<int>(2414189848u) != 0);
			firstRow2Value14.Text = Formatter.FormatAmount(dataSource.GetValue(Module.aaa<string>(950411409u)), Module.ya<int>(2414189848u), Module.aab<int>(1212584708u) != 0);
			firstRow2Value15.Text = Formatter.FormatWeight(dataSource.GetValue(Module.ya<string>(3697843596u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
			firstRow2Value16.Text = Formatter.FormatRate(dataSource.GetValue(Module.aab<string>(74134759u)), Module.zs<int>(415916122u), Module.aab<int>(1212584708u) != 0);
			firstRow2Value17.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(3537403392u)), Module.ya<int>(3392737795u), Module.ya<int>(2414189848u) != 0);
			// The same IsSet pattern as row one, with its own key; the text and Kind pair is
			// chosen here only by whether the key is set.
			if (dataSource.IsSet(Module.ya<string>(3878116233u)))
			{
				firstRow2Value18.Text = Module.aaa<string>(3796392558u);
				firstRow2Value18.Kind = (LabelControl.ActionKind)Module.aaa<int>(2381480135u);
			}
			else
			{
				firstRow2Value18.Text = Module.ya<string>(3976305911u);
				firstRow2Value18.Kind = (LabelControl.ActionKind)Module.za<int>(3796740744u);
			}
			// The >= test here compares against a separate Module call from row one's, so the
			// point where the third argument switches may differ between rows, while the reference
			// is the same for both.
			double secondRelative = dataSource.GetValue(Module.ya<string>(1867801985u));
			firstRow2Value19.Text = Formatter.FormatRelative(secondRelative, reference, secondRelative >= Module.ya<double>(2141013071u) ? Module.ya<int>(2848183710u) : Module.zs<int>(415916122u), Module.zs<int>(415916122u) != 0);
			// Column twenty closes the row with FormatCount, matching column one's formatter but
			// with its own key and arguments.
			firstRow2Value20.Text = Formatter.FormatCount(dataSource.GetValue(Module.za<string>(1285991305u)), Module.za<int>(3270585400u), Module.za<int>(3270585400u) != 0);
		}

		// Row three has its own test instead of sitting inside row two's block, so this code does
		// not gate it on row two's threshold. Which rows show together depends only on the
		// compared values.
		if (viewHeight >= Module.aaa<int>(1483545085u))
		{
			// footerSpacingBox belongs to row three's block and is enabled only when that block
			// runs.
			footerSpacingBox.Enabled = Module.ya<int>(2414189848u) != 0;
			firstRow3Value01.Enabled = Module.zs<int>(415916122u) != 0;
			firstRow3Value02.Enabled = Module.aaa<int>(530788013u) != 0;
			firstRow3Value03.Enabled = Module.ya<int>(2414189848u) != 0;
			firstRow3Value04.Enabled = Module.ya<int>(2414189848u) != 0;
			firstRow3Value05.Enabled = Module.aaa<int>(530788013u) != 0;
			firstRow3Value06.Enabled = Module.ya<int>(2414189848u) != 0;
			firstRow3Value07.Enabled = Module.aaa<int>(530788013u) != 0;
			firstRow3Value08.Enabled = Module.aab<int>(1212584708u) != 0;
			firstRow3Value09.Enabled = Module.aab<int>(1212584708u) != 0;
			firstRow3Value10.Enabled = Module.zs<int>(415916122u) != 0;
			firstRow3Value11.Enabled = Module.ya<int>(2414189848u) != 0;
			firstRow3Value12.Enabled = Module.aab<int>(1212584708u) != 0;
			firstRow3Value13.Enabled = Module.za<int>(3270585400u) != 0;
			firstRow3Value14.Enabled = Module.aaa<int>(530788013u) != 0;
			firstRow3Value15.Enabled = Module.za<int>(3270585400u) != 0;
			firstRow3Value16.Enabled = Module.ya<int>(2414189848u) != 0;
			firstRow3Value17.Enabled = Module.zs<int>(415916122u) != 0;
			firstRow3Value18.Enabled = Module.zs<int>(415916122u) != 0;
			firstRow3Value19.Enabled = Module.aaa<int>(530788013u) != 0;
			firstRow3Value20.Enabled = Module.za<int>(3270585400u) != 0;

			// Row three repeats the twenty-column layout; as in the other rows, the Enabled flags
			// above are all set before any text is written.
			firstRow3Value01.Text = Formatter.FormatCount(dataSource.GetValue(Module.za<string>(1614838395u)), Module.aab<int>(1212584708u), Module.za<int>(3270585400u) != 0);
			firstRow3Value02.Text = Formatter.FormatDuration(dataSource.GetValue(Module.ya<string>(2572011132u)), Module.aaa<int>(2381480135u), Module.zs<int>(415916122u) != 0);
			firstRow3Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.aab<string>(940827351u)), Module.ya<int>(2414189848u), Module.aab<int>(1212584708u) != 0);
			// Column four again uses ToString with a format from a Module call. Here it is the
			// same call that the third page's row one uses.
			firstRow3Value04.Text = dataSource.GetValue(Module.zs<string>(3936781839u)).ToString(Module.ya<string>(1744871217u));
			// The key read here is also read by the third page's row three kind test, and both
			// compare it with a strict greater-than against their own Module call.
			if (dataSource.GetValue(Module.aab<string>(512293013u)) > Module.zs<double>(1401796372u))
				firstRow3Value04.Kind = (LabelControl.ActionKind)Module.zs<int>(1540296906u);
			else
				firstRow3Value04.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
			firstRow3Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.zs<string>(1267412052u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
			firstRow3Value06.Text = Formatter.FormatPressure(dataSource.GetValue(Module.ya<string>(782817330u)), Module.zs<int>(415916122u), Module.aaa<int>(530788013u) != 0);
			firstRow3Value07.Text = Formatter.FormatPressure(dataSource.GetValue(Module.zs<string>(3154469918u)), Module.aab<int>(1212584708u), Module.za<int>(3270585400u) != 0);
			// Column eight shares its format call with first-page row two and third-page row
			// three, so those labels format alike given equal values.
			firstRow3Value08.Text = dataSource.GetValue(Module.aab<string>(2440697534u)).ToString(Module.ya<string>(872759978u));
			firstRow3Value09.Text = Formatter.FormatPressure(dataSource.GetValue(Module.ya<string>(2412356070u)), Module.aaa<int>(530788013u), Module.aab<int>(1212584708u) != 0);
			firstRow3Value10.Text = Formatter.FormatDuration(dataSource.GetValue(Module.za<string>(1953663048u)), Module.za<int>(2810199474u), Module.aaa<int>(530788013u) != 0);
			// This rate key is also the third page's row-three rate key. Both pages test it
			// against the same Module call for the fixed-text case.
			double thirdRate = dataSource.GetValue(Module.ya<string>(291481599u));
			// Exact equality, as in rows one and two: only a numerically equal rate shows the
			// fixed texts, and NaN goes to the else branch.
			if (thirdRate == Module.ya<double>(2848183710u))
			{
				// These flags override the row-wide ones for Value11 and Value12. The fixed texts
				// below swap which Module calls feed the two labels compared with row one.
				firstRow3Value11.Enabled = Module.za<int>(2810199474u) != 0;
				firstRow3Value12.Enabled = Module.zs<int>(1459688400u) != 0;
				firstRow3Value11.Text = Module.aaa<string>(106400622u);
				firstRow3Value12.Text = Module.zs<string>(3901694633u);
			}
			else
			{
				firstRow3Value11.Enabled = Module.zs<int>(415916122u) != 0;
				firstRow3Value12.Enabled = Module.za<int>(3270585400u) != 0;
				// The formatted path reads the row-three speed only here.
				firstRow3Value11.Text = Formatter.FormatRate(thirdRate, Module.aab<int>(1212584708u), Module.ya<int>(2414189848u) != 0);
				firstRow3Value12.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.ya<string>(1597586700u)), Module.ya<int>(3392737795u), Module.zs<int>(415916122u) != 0);
			}
			firstRow3Value13.Text = Formatter.FormatLevel(dataSource.GetValue(Module.aab<string>(3828069223u)), Module.aab<int>(1212584708u), Module.aaa<int>(530788013u) != 0);
			firstRow3Value14.Text = Formatter.FormatAmount(dataSource.GetValue(Module.aab<string>(1277216930u)), Module.ya<int>(2414189848u), Module.ya<int>(2414189848u) != 0);
			firstRow3Value15.Text = Formatter.FormatWeight(dataSource.GetValue(Module.ya<string>(3218878410u)), Module.ya<int>(2414189848u), Module.aaa<int>(530788013u) != 0);
			firstRow3Value16.Text = Formatter.FormatRate(dataSource.GetValue(Module.aab<string>(1297570665u)), Module.zs<int>(415916122u), Module.aaa<int>(530788013u) != 0);
			firstRow3Value17.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(359659234u)), Module.za<int>(1155986461u), Module.ya<int>(2414189848u) != 0);
			// Row three's set/unset label uses its own text calls in the set branch but shares the
			// unset text call with row one.
			if (dataSource.IsSet(Module.aaa<string>(3163108428u)))
			{
				firstRow3Value18.Text = Module.aab<string>(849788495u);
				firstRow3Value18.Kind = (LabelControl.ActionKind)Module.za<int>(2810199474u);
			}
			else
			{
				firstRow3Value18.Text = Module.za<string>(62231529u);
				firstRow3Value18.Kind = (LabelControl.ActionKind)Module.aaa<int>(1483545085u);
			}
			// The same key is read for the second page's row three, so both pages format the same
			// relative value against the shared reference.
			double thirdRelative = dataSource.GetValue(Module.zs<string>(245343763u));
			firstRow3Value19.Text = Formatter.FormatRelative(thirdRelative, reference, thirdRelative >= Module.ya<double>(2141013071u) ? Module.aaa<int>(2381480135u) : Module.zs<int>(415916122u), Module.aab<int>(1212584708u) != 0);
			firstRow3Value20.Text = Formatter.FormatCount(dataSource.GetValue(Module.za<string>(2226718283u)), Module.aab<int>(1212584708u), Module.zs<int>(415916122u) != 0);
		}

		// Row four uses an early return instead of an if block, so anything added after this test
		// also runs only from that height upward. Here it is the last step, so the return and an
		// if block behave the same.
		if (viewHeight < Module.za<int>(432522863u))
			return;

		// headerSpacingBox is enabled with row four and is not touched below the row-four height.
		headerSpacingBox.Enabled = Module.aaa<int>(530788013u) != 0;
		firstRow4Value01.Enabled = Module.za<int>(3270585400u) != 0;
		firstRow4Value02.Enabled = Module.za<int>(3270585400u) != 0;
		firstRow4Value03.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow4Value04.Enabled = Module.za<int>(3270585400u) != 0;
		firstRow4Value05.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow4Value06.Enabled = Module.ya<int>(2414189848u) != 0;
		firstRow4Value07.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow4Value08.Enabled = Module.ya<int>(2414189848u) != 0;
		firstRow4Value09.Enabled = Module.zs<int>(415916122u) != 0;
		firstRow4Value10.Enabled = Module.ya<int>(2414189848u) != 0;
		firstRow4Value11.Enabled = Module.ya<int>(2414189848u) != 0;
		firstRow4Value12.Enabled = Module.ya<int>(2414189848u) != 0;
		firstRow4Value13.Enabled = Module.aaa<int>(530788013u) != 0;
		firstRow4Value14.Enabled = Module.zs<int>(415916122u) != 0;
		firstRow4Value15.Enabled = Module.zs<int>(415916122u) != 0;
		firstRow4Value16.Enabled = Module.aaa<int>(530788013u) != 0;
		firstRow4Value17.Enabled = Module.aab<int>(1212584708u) != 0;
		firstRow4Value18.Enabled = Module.za<int>(3270585400u) != 0;
		firstRow4Value19.Enabled = Module.za<int>(3270585400u) != 0;
		firstRow4Value20.Enabled = Module.ya<int>(2414189848u) != 0;

		// Row four repeats the column layout. Column one's count uses the same Module call for
		// both its int argument and its bool test.
		firstRow4Value01.Text = Formatter.FormatCount(dataSource.GetValue(Module.za<string>(2292487701u)), Module.aaa<int>(530788013u), Module.aaa<int>(530788013u) != 0);
		firstRow4Value02.Text = Formatter.FormatDuration(dataSource.GetValue(Module.za<string>(572505270u)), Module.aaa<int>(2381480135u), Module.aab<int>(1212584708u) != 0);
		firstRow4Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.aab<string>(3246328921u)), Module.aaa<int>(530788013u), Module.aaa<int>(530788013u) != 0);
		// Column four's text and its kind test read different keys: the text shows one value,
		// while the kind depends on another.
		firstRow4Value04.Text = dataSource.GetValue(Module.za<string>(3233214679u)).ToString(Module.za<string>(522617455u));
		// The kind key and comparison call here match the third page's row four, so both labels
		// switch kind under the same condition.
		if (dataSource.GetValue(Module.aaa<string>(234894246u)) > Module.aab<double>(2829047786u))
			firstRow4Value04.Kind = (LabelControl.ActionKind)Module.aaa<int>(1483545085u);
		else
			firstRow4Value04.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
		firstRow4Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.ya<string>(1429684608u)), Module.aaa<int>(530788013u), Module.zs<int>(415916122u) != 0);
		firstRow4Value06.Text = Formatter.FormatPressure(dataSource.GetValue(Module.zs<string>(1389359386u)), Module.ya<int>(2414189848u), Module.aab<int>(1212584708u) != 0);
		firstRow4Value07.Text = Formatter.FormatPressure(dataSource.GetValue(Module.aab<string>(338733314u)), Module.aab<int>(1212584708u), Module.za<int>(3270585400u) != 0);
		firstRow4Value08.Text = dataSource.GetValue(Module.za<string>(2170926428u)).ToString(Module.aab<string>(3604178138u));
		firstRow4Value09.Text = Formatter.FormatPressure(dataSource.GetValue(Module.ya<string>(2297672332u)), Module.aab<int>(1212584708u), Module.aaa<int>(530788013u) != 0);
		firstRow4Value10.Text = Formatter.FormatDuration(dataSource.GetValue(Module.ya<string>(3566665798u)), Module.ya<int>(2848183710u), Module.za<int>(3270585400u) != 0);
		// The row-four rate uses the same Module call as row one in the match test, but it reads a
		// different key.
		double fourthRate = dataSource.GetValue(Module.aab<string>(3449866271u));
		if (fourthRate == Module.za<double>(2810199474u))
		{
			firstRow4Value11.Enabled = Module.aab<int>(1875739950u) != 0;
			firstRow4Value12.Enabled = Module.zs<int>(1459688400u) != 0;
			// On the fixed-text path both labels get their text from the same Module call, so
			// Value11 and Value12 show identical text.
			firstRow4Value11.Text = Module.ya<string>(3966509517u);
			firstRow4Value12.Text = Module.ya<string>(3966509517u);
		}
		else
		{
			firstRow4Value11.Enabled = Module.aaa<int>(530788013u) != 0;
			firstRow4Value12.Enabled = Module.aab<int>(1212584708u) != 0;
			firstRow4Value11.Text = Formatter.FormatRate(fourthRate, Module.ya<int>(2414189848u), Module.ya<int>(2414189848u) != 0);
			// This speed key is shared by the formatted paths of row four on all three pages.
			firstRow4Value12.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.za<string>(3374731078u)), Module.ya<int>(3392737795u), Module.ya<int>(2414189848u) != 0);
		}
		firstRow4Value13.Text = Formatter.FormatLevel(dataSource.GetValue(Module.ya<string>(4111219883u)), Module.aab<int>(1212584708u), Module.ya<int>(2414189848u) != 0);
		firstRow4Value14.Text = Formatter.FormatAmount(dataSource.GetValue(Module.aab<string>(2103202052u)), Module.za<int>(3270585400u), Module.ya<int>(2414189848u) != 0);
		firstRow4Value15.Text = Formatter.FormatWeight(dataSource.GetValue(Module.aab<string>(2807064764u)), Module.ya<int>(2414189848u), Module.zs<int>(415916122u) != 0);
		firstRow4Value16.Text = Formatter.FormatRate(dataSource.GetValue(Module.aaa<string>(4216050354u)), Module.za<int>(3270585400u), Module.za<int>(3270585400u) != 0);
		firstRow4Value17.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.za<string>(2246673409u)), Module.aab<int>(3926266881u), Module.aab<int>(1212584708u) != 0);
		// This IsSet key is also the third page's row-four key. The two pages can choose
		// differently only through their own text and Kind calls.
		if (dataSource.IsSet(Module.zs<string>(1214714985u)))
		{
			firstRow4Value18.Text = Module.zs<string>(2173740457u);
			firstRow4Value18.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
		}
		else
		{
			firstRow4Value18.Text = Module.zs<string>(2936417539u);
			firstRow4Value18.Kind = (LabelControl.ActionKind)Module.aaa<int>(1483545085u);
		}
		// The relative value is tested with >= against its own Module call. An equal value takes
		// the first option for the third argument.
		double fourthRelative = dataSource.GetValue(Module.aab<string>(328003495u));
		firstRow4Value19.Text = Formatter.FormatRelative(fourthRelative, reference, fourthRelative >= Module.aab<double>(556512365u) ? Module.aaa<int>(2381480135u) : Module.ya<int>(2414189848u), Module.aab<int>(1212584708u) != 0);
		// Column twenty is the last assignment on the first page; nothing follows it.
		firstRow4Value20.Text = Formatter.FormatCount(dataSource.GetValue(Module.aab<string>(2705296089u)), Module.zs<int>(415916122u), Module.aab<int>(1212584708u) != 0);
	}

	/// <summary>
	/// Fills the second page in the same row-by-row shape as the first, with one box and nineteen
	/// labels per row, but without calling ApplyTotals first. The columns differ: two speeds lead,
	/// column four's Kind needs two conditions, and the rate pair sits at columns ten and eleven.
	/// Rows two and three have their own height tests, and row four follows an early return.
	/// </summary>
	private void RefreshSecondPage(double reference)
	{
		// All Enabled flags here are Module call results compared with zero. Value10 and Value11
		// are overwritten by the rate branch below.
		bottomMarginBox.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow1Value01.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow1Value02.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow1Value03.Enabled = Module.zs<int>(415916122u) != 0;
		secondRow1Value04.Enabled = Module.ya<int>(2414189848u) != 0;
		secondRow1Value05.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow1Value06.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow1Value07.Enabled = Module.ya<int>(2414189848u) != 0;
		secondRow1Value08.Enabled = Module.ya<int>(2414189848u) != 0;
		secondRow1Value09.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow1Value10.Enabled = Module.aaa<int>(530788013u) != 0;
		secondRow1Value11.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow1Value12.Enabled = Module.aaa<int>(530788013u) != 0;
		secondRow1Value13.Enabled = Module.ya<int>(2414189848u) != 0;
		secondRow1Value14.Enabled = Module.aaa<int>(530788013u) != 0;
		secondRow1Value15.Enabled = Module.ya<int>(2414189848u) != 0;
		secondRow1Value16.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow1Value17.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow1Value18.Enabled = Module.zs<int>(415916122u) != 0;
		secondRow1Value19.Enabled = Module.aaa<int>(530788013u) != 0;

		// The two leading columns are both speeds with different keys and int arguments, where the
		// first page starts with a count and a duration.
		secondRow1Value01.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.za<string>(3318939223u)), Module.ya<int>(3392737795u), Module.zs<int>(415916122u) != 0);
		secondRow1Value02.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.zs<string>(3964693278u)), Module.aaa<int>(1276547064u), Module.ya<int>(2414189848u) != 0);
		secondRow1Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.zs<string>(4064936623u)), Module.aaa<int>(530788013u), Module.zs<int>(415916122u) != 0);
		// This key is the one the first page shows in row one, column four, so both pages display
		// the same level text for it.
		double firstLevel = dataSource.GetValue(Module.zs<string>(3471753153u));
		secondRow1Value04.Text = firstLevel.ToString(Module.aaa<string>(110129258u));
		// The && short-circuits, so the second dataSource value is read only when firstLevel
		// exceeds its comparison value. Both tests must be strictly greater to give the first
		// kind; failing either, including equality or NaN, gives the else kind.
		if (firstLevel > Module.aab<double>(1875739950u) && dataSource.GetValue(Module.zs<string>(968751167u)) > Module.zs<double>(1401796372u))
			secondRow1Value04.Kind = (LabelControl.ActionKind)Module.za<int>(3796740744u);
		else
			secondRow1Value04.Kind = (LabelControl.ActionKind)Module.aaa<int>(2381480135u);
		secondRow1Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.ya<string>(4772254u)), Module.ya<int>(2414189848u), Module.aab<int>(1212584708u) != 0);
		secondRow1Value06.Text = Formatter.FormatWeight(dataSource.GetValue(Module.aaa<string>(3525113325u)), Module.zs<int>(415916122u), Module.aab<int>(1212584708u) != 0);
		// Columns seven and nine use plain ToString with format calls, with a count between them
		// in column eight.
		secondRow1Value07.Text = dataSource.GetValue(Module.zs<string>(4045301784u)).ToString(Module.za<string>(4084143590u));
		secondRow1Value08.Text = Formatter.FormatCount(dataSource.GetValue(Module.za<string>(2190881554u)), Module.zs<int>(415916122u), Module.aab<int>(1212584708u) != 0);
		secondRow1Value09.Text = dataSource.GetValue(Module.za<string>(142052033u)).ToString(Module.aaa<string>(910710331u));
		// This is the same key as the first page's row-one rate and is tested against the same
		// Module call. Both pages therefore agree on whether the fixed texts are shown.
		double firstRate = dataSource.GetValue(Module.za<string>(2495699995u));
		// Exact double equality: only a numerically equal rate leaves columns ten and eleven with
		// fixed texts, and NaN always takes the else branch.
		if (firstRate == Module.za<double>(2810199474u))
		{
			// These flags replace the row-wide ones for Value10 and Value11, so the branch sets
			// their final Enabled state.
			secondRow1Value10.Enabled = Module.aaa<int>(2381480135u) != 0;
			secondRow1Value11.Enabled = Module.zs<int>(1459688400u) != 0;
			secondRow1Value10.Text = Module.aab<string>(2031740239u);
			secondRow1Value11.Text = Module.zs<string>(3901694633u);
		}
		else
		{
			secondRow1Value10.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow1Value11.Enabled = Module.ya<int>(2414189848u) != 0;
			// The formatted path reuses the local rate and is the only place the row-one speed for
			// column eleven is read.
			secondRow1Value10.Text = Formatter.FormatRate(firstRate, Module.za<int>(3270585400u), Module.zs<int>(415916122u) != 0);
			secondRow1Value11.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.zs<string>(4280919852u)), Module.ya<int>(3392737795u), Module.za<int>(3270585400u) != 0);
		}
		secondRow1Value12.Text = Formatter.FormatLevel(dataSource.GetValue(Module.aaa<string>(3741570536u)), Module.zs<int>(415916122u), Module.ya<int>(2414189848u) != 0);
		secondRow1Value13.Text = Formatter.FormatAmount(dataSource.GetValue(Module.za<string>(992980944u)), Module.aaa<int>(530788013u), Module.aaa<int>(530788013u) != 0);
		// Column fourteen reads the same key as first-page row one's column fifteen, with
		// different Formatter arguments.
		secondRow1Value14.Text = Formatter.FormatWeight(dataSource.GetValue(Module.za<string>(1256058616u)), Module.za<int>(3270585400u), Module.aab<int>(1212584708u) != 0);
		secondRow1Value15.Text = Formatter.FormatRate(dataSource.GetValue(Module.aaa<string>(1531704394u)), Module.za<int>(3270585400u), Module.aaa<int>(530788013u) != 0);
		secondRow1Value16.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.za<string>(3831043481u)), Module.zs<int>(797254663u), Module.aaa<int>(530788013u) != 0);
		// Column seventeen follows the IsSet pattern: the text and Kind both come from Module
		// calls in each branch.
		if (dataSource.IsSet(Module.zs<string>(929481489u)))
		{
			secondRow1Value17.Text = Module.ya<string>(1638434509u);
			secondRow1Value17.Kind = (LabelControl.ActionKind)Module.aaa<int>(2381480135u);
		}
		else
		{
			secondRow1Value17.Text = Module.za<string>(62231529u);
			secondRow1Value17.Kind = (LabelControl.ActionKind)Module.ya<int>(2139851048u);
		}
		// This key is also the third page's row-one relative value, so those two labels format the
		// same number against the same reference.
		double firstRelative = dataSource.GetValue(Module.ya<string>(1257659001u));
		// The >= test picks the third argument. Here the passing option is a different Module call
		// from the first page's, so the two pages may pass different arguments for equal values.
		secondRow1Value18.Text = Formatter.FormatRelative(firstRelative, reference, firstRelative >= Module.aaa<double>(1469321900u) ? Module.zs<int>(1459688400u) : Module.za<int>(3270585400u), Module.za<int>(3270585400u) != 0);
		secondRow1Value19.Text = Formatter.FormatCount(dataSource.GetValue(Module.aab<string>(3042791571u)), Module.za<int>(3270585400u), Module.za<int>(3270585400u) != 0);

		// Row two is filled only from this height upward; below it, this method leaves
		// rightMarginBox and row two's labels untouched.
		if (viewHeight >= Module.zs<int>(797254663u))
		{
			// rightMarginBox is enabled only as part of row two's block.
			rightMarginBox.Enabled = Module.aaa<int>(530788013u) != 0;
			secondRow2Value01.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow2Value02.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow2Value03.Enabled = Module.za<int>(3270585400u) != 0;
			secondRow2Value04.Enabled = Module.aab<int>(1212584708u) != 0;
			secondRow2Value05.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow2Value06.Enabled = Module.zs<int>(415916122u) != 0;
			secondRow2Value07.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow2Value08.Enabled = Module.aaa<int>(530788013u) != 0;
			secondRow2Value09.Enabled = Module.za<int>(3270585400u) != 0;
			secondRow2Value10.Enabled = Module.zs<int>(415916122u) != 0;
			secondRow2Value11.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow2Value12.Enabled = Module.zs<int>(415916122u) != 0;
			secondRow2Value13.Enabled = Module.za<int>(3270585400u) != 0;
			secondRow2Value14.Enabled = Module.aab<int>(1212584708u) != 0;
			secondRow2Value15.Enabled = Module.zs<int>(415916122u) != 0;
			secondRow2Value16.Enabled = Module.aaa<int>(530788013u) != 0;
			secondRow2Value17.Enabled = Module.aab<int>(1212584708u) != 0;
			secondRow2Value18.Enabled = Module.zs<int>(415916122u) != 0;
			secondRow2Value19.Enabled = Module.aab<int>(1212584708u) != 0;

			secondRow2Value01.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aab<string>(3429512536u)), Module.za<int>(1155986461u), Module.aab<int>(1212584708u) != 0);
			secondRow2Value02.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(1881419224u)), Module.ya<int>(3392737795u), Module.aaa<int>(530788013u) != 0);
			secondRow2Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.aab<string>(2459945366u)), Module.ya<int>(2414189848u), Module.ya<int>(2414189848u) != 0);
			// The level is held in a local for both its text and the first half of the kind test.
			double secondLevel = dataSource.GetValue(Module.za<string>(1529113851u));
			secondRow2Value04.Text = secondLevel.ToString(Module.aaa<string>(110129258u));
			// As in row one, && means the second key is read only when the level passes. A strict
			// greater-than is needed on both sides to get the first kind.
			if (secondLevel > Module.ya<double>(2848183710u) && dataSource.GetValue(Module.zs<string>(1090698501u)) > Module.ya<double>(1758300858u))
				secondRow2Value04.Kind = (LabelControl.ActionKind)Module.aab<int>(1681826516u);
			else
				secondRow2Value04.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
			secondRow2Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.za<string>(3841021044u)), Module.aaa<int>(530788013u), Module.aab<int>(1212584708u) != 0);
			secondRow2Value06.Text = Formatter.FormatWeight(dataSource.GetValue(Module.zs<string>(1737635699u)), Module.aab<int>(1212584708u), Module.zs<int>(415916122u) != 0);
			secondRow2Value07.Text = dataSource.GetValue(Module.aab<string>(2674212535u)).ToString(Module.zs<string>(1912280100u));
			secondRow2Value08.Text = Formatter.FormatCount(dataSource.GetValue(Module.zs<string>(3463476553u)), Module.za<int>(3270585400u), Module.ya<int>(2414189848u) != 0);
			secondRow2Value09.Text = dataSource.GetValue(Module.aaa<string>(2861587307u)).ToString(Module.ya<string>(872759978u));
			// This rate key is also the third page's row-two rate, and both are tested against the
			// same Module call for the fixed-text case.
			double secondRate = dataSource.GetValue(Module.zs<string>(4141406829u));
			if (secondRate == Module.za<double>(2810199474u))
			{
				secondRow2Value10.Enabled = Module.za<int>(2810199474u) != 0;
				secondRow2Value11.Enabled = Module.ya<int>(2848183710u) != 0;
				// On the fixed-text path both labels get their text from one Module call and show
				// the same text.
				secondRow2Value10.Text = Module.aab<string>(2031740239u);
				secondRow2Value11.Text = Module.aab<string>(2031740239u);
			}
			else
			{
				secondRow2Value10.Enabled = Module.ya<int>(2414189848u) != 0;
				secondRow2Value11.Enabled = Module.za<int>(3270585400u) != 0;
				secondRow2Value10.Text = Formatter.FormatRate(secondRate, Module.za<int>(3270585400u), Module.aaa<int>(530788013u) != 0);
				secondRow2Value11.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.ya<string>(217645670u)), Module.aab<int>(3926266881u), Module.ya<int>(2414189848u) != 0);
			}
			secondRow2Value12.Text = Formatter.FormatLevel(dataSource.GetValue(Module.aaa<string>(3367275572u)), Module.za<int>(3270585400u), Module.aaa<int>(530788013u) != 0);
			secondRow2Value13.Text = Formatter.FormatAmount(dataSource.GetValue(Module.zs<string>(2877513022u)), Module.aab<int>(1212584708u), Module.aab<int>(1212584708u) != 0);
			secondRow2Value14.Text = Formatter.FormatWeight(dataSource.GetValue(Module.aab<string>(757643736u)), Module.za<int>(3270585400u), Module.aaa<int>(530788013u) != 0);
			secondRow2Value15.Text = Formatter.FormatRate(dataSource.GetValue(Module.za<string>(476803163u)), Module.aab<int>(1212584708u), Module.ya<int>(2414189848u) != 0);
			secondRow2Value16.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(3537403392u)), Module.zs<int>(797254663u), Module.aaa<int>(530788013u) != 0);
			// This IsSet key is shared with the third page's row two, but the two pages use
			// different text and Kind calls.
			if (dataSource.IsSet(Module.zs<string>(2611914365u)))
			{
				secondRow2Value17.Text = Module.aaa<string>(3796392558u);
				secondRow2Value17.Kind = (LabelControl.ActionKind)Module.aaa<int>(2381480135u);
			}
			else
			{
				secondRow2Value17.Text = Module.aab<string>(4012358741u);
				secondRow2Value17.Kind = (LabelControl.ActionKind)Module.aab<int>(1681826516u);
			}
			// This relative key is also the third page's row-two relative, formatted against the
			// same shared reference.
			double secondRelative = dataSource.GetValue(Module.za<string>(1220221887u));
			secondRow2Value18.Text = Formatter.FormatRelative(secondRelative, reference, secondRelative >= Module.aaa<double>(1469321900u) ? Module.ya<int>(2848183710u) : Module.ya<int>(2414189848u), Module.aab<int>(1212584708u) != 0);
			secondRow2Value19.Text = Formatter.FormatCount(dataSource.GetValue(Module.aaa<string>(1507124260u)), Module.zs<int>(415916122u), Module.aaa<int>(530788013u) != 0);
		}

		// Row three has its own test, separate from row two's, so it is not nested under row two's
		// height here.
		if (viewHeight >= Module.zs<int>(1540296906u))
		{
			// leftMarginBox is enabled only when row three's block runs.
			leftMarginBox.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow3Value01.Enabled = Module.za<int>(3270585400u) != 0;
			secondRow3Value02.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow3Value03.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow3Value04.Enabled = Module.aaa<int>(530788013u) != 0;
			secondRow3Value05.Enabled = Module.aaa<int>(530788013u) != 0;
			secondRow3Value06.Enabled = Module.aaa<int>(530788013u) != 0;
			secondRow3Value07.Enabled = Module.aab<int>(1212584708u) != 0;
			secondRow3Value08.Enabled = Module.za<int>(3270585400u) != 0;
			secondRow3Value09.Enabled = Module.aaa<int>(530788013u) != 0;
			secondRow3Value10.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow3Value11.Enabled = Module.za<int>(3270585400u) != 0;
			secondRow3Value12.Enabled = Module.aab<int>(1212584708u) != 0;
			secondRow3Value13.Enabled = Module.za<int>(3270585400u) != 0;
			secondRow3Value14.Enabled = Module.za<int>(3270585400u) != 0;
			secondRow3Value15.Enabled = Module.aaa<int>(530788013u) != 0;
			secondRow3Value16.Enabled = Module.za<int>(3270585400u) != 0;
			secondRow3Value17.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow3Value18.Enabled = Module.ya<int>(2414189848u) != 0;
			secondRow3Value19.Enabled = Module.zs<int>(415916122u) != 0;

			secondRow3Value01.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.zs<string>(3825180255u)), Module.aaa<int>(1276547064u), Module.za<int>(3270585400u) != 0);
			secondRow3Value02.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(2502413287u)), Module.aaa<int>(1276547064u), Module.aaa<int>(530788013u) != 0);
			secondRow3Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.ya<string>(1056768789u)), Module.aaa<int>(530788013u), Module.zs<int>(415916122u) != 0);
			// The row-three level is stored once for its text and the first kind condition.
			double thirdLevel = dataSource.GetValue(Module.ya<string>(1159469323u));
			secondRow3Value04.Text = thirdLevel.ToString(Module.zs<string>(206074085u));
			// Both conditions must be strictly greater. The second key is not read when the level
			// fails its test.
			if (thirdLevel > Module.aab<double>(1875739950u) && dataSource.GetValue(Module.zs<string>(1167168707u)) > Module.aaa<double>(2498719051u))
				secondRow3Value04.Kind = (LabelControl.ActionKind)Module.zs<int>(1540296906u);
			else
				secondRow3Value04.Kind = (LabelControl.ActionKind)Module.za<int>(2810199474u);
			secondRow3Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.za<string>(486780726u)), Module.za<int>(3270585400u), Module.aab<int>(1212584708u) != 0);
			secondRow3Value06.Text = Formatter.FormatWeight(dataSource.GetValue(Module.zs<string>(2400069436u)), Module.za<int>(3270585400u), Module.zs<int>(415916122u) != 0);
			secondRow3Value07.Text = dataSource.GetValue(Module.ya<string>(25002488u)).ToString(Module.za<string>(4084143590u));
			secondRow3Value08.Text = Formatter.FormatCount(dataSource.GetValue(Module.ya<string>(4107096368u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
			secondRow3Value09.Text = dataSource.GetValue(Module.ya<string>(1986221897u)).ToString(Module.za<string>(4084143590u));
			// The row-three rate match uses a separate Module call from rows one and two, as the
			// comparison below shows.
			double thirdRate = dataSource.GetValue(Module.aaa<string>(304837212u));
			// Exact equality again: only a numerically equal rate shows the fixed texts, and NaN
			// is formatted through the else branch.
			if (thirdRate == Module.aab<double>(1875739950u))
			{
				secondRow3Value10.Enabled = Module.ya<int>(2848183710u) != 0;
				secondRow3Value11.Enabled = Module.za<int>(2810199474u) != 0;
				// The two fixed texts here come from different Module calls, unlike rows two and
				// four, where both labels share one.
				secondRow3Value10.Text = Module.ya<string>(3966509517u);
				secondRow3Value11.Text = Module.aab<string>(2031740239u);
			}
			else
			{
				secondRow3Value10.Enabled = Module.aab<int>(1212584708u) != 0;
				secondRow3Value11.Enabled = Module.za<int>(3270585400u) != 0;
				secondRow3Value10.Text = Formatter.FormatRate(thirdRate, Module.za<int>(3270585400u), Module.zs<int>(415916122u) != 0);
				// The speed key read here is also read by the first page's row three on its
				// formatted path.
				secondRow3Value11.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.ya<string>(1597586700u)), Module.za<int>(1155986461u), Module.ya<int>(2414189848u) != 0);
			}
			secondRow3Value12.Text = Formatter.FormatLevel(dataSource.GetValue(Module.aaa<string>(4061043478u)), Module.zs<int>(415916122u), Module.aaa<int>(530788013u) != 0);
			secondRow3Value13.Text = Formatter.FormatAmount(dataSource.GetValue(Module.zs<string>(4078364012u)), Module.ya<int>(2414189848u), Module.aaa<int>(530788013u) != 0);
			secondRow3Value14.Text = Formatter.FormatWeight(dataSource.GetValue(Module.ya<string>(3218878410u)), Module.aab<int>(1212584708u), Module.aab<int>(1212584708u) != 0);
			secondRow3Value15.Text = Formatter.FormatRate(dataSource.GetValue(Module.aab<string>(1297570665u)), Module.aab<int>(1212584708u), Module.ya<int>(2414189848u) != 0);
			secondRow3Value16.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.zs<string>(2372157997u)), Module.aab<int>(3926266881u), Module.aaa<int>(530788013u) != 0);
			// Row three's set/unset label uses its own key. The unset text call is shared with the
			// third page's rows two and four.
			if (dataSource.IsSet(Module.za<string>(1634793521u)))
			{
				secondRow3Value17.Text = Module.aab<string>(849788495u);
				secondRow3Value17.Kind = (LabelControl.ActionKind)Module.ya<int>(2848183710u);
			}
			else
			{
				secondRow3Value17.Text = Module.ya<string>(3976305911u);
				secondRow3Value17.Kind = (LabelControl.ActionKind)Module.aaa<int>(1483545085u);
			}
			// This is the same key as the first page's row-three relative value, so both pages
			// format it against the same reference.
			double thirdRelative = dataSource.GetValue(Module.zs<string>(245343763u));
			// An equal value passes the >= and takes the first option for the third argument; NaN
			// takes the second.
			secondRow3Value18.Text = Formatter.FormatRelative(thirdRelative, reference, thirdRelative >= Module.aaa<double>(3249173297u) ? Module.ya<int>(2848183710u) : Module.ya<int>(2414189848u), Module.zs<int>(415916122u) != 0);
			secondRow3Value19.Text = Formatter.FormatCount(dataSource.GetValue(Module.zs<string>(726925649u)), Module.za<int>(3270585400u), Module.za<int>(3270585400u) != 0);
		}

		// Row four is filled only when viewHeight is at least this value, as on the first page.
		// Any code placed after this line inherits the same condition.
		if (viewHeight < Module.zs<int>(596767973u))
			return;

		// Reached only from that height upward.
		topMarginBox.Enabled = Module.aaa<int>(530788013u) != 0;
		// Row four's Enabled flags follow topMarginBox's and are again Module call results
		// compared with zero. Value10 and Value11 are replaced later by the rate branch.
		secondRow4Value01.Enabled = Module.ya<int>(2414189848u) != 0;
		secondRow4Value02.Enabled = Module.aaa<int>(530788013u) != 0;
		secondRow4Value03.Enabled = Module.aab<int>(1212584708u) != 0;
		secondRow4Value04.Enabled = Module.ya<int>(2414189848u) != 0;
		secondRow4Value05.Enabled = Module.aaa<int>(530788013u) != 0;
		secondRow4Value06.Enabled = Module.aaa<int>(530788013u) != 0;
		secondRow4Value07.Enabled = Module.aab<int>(1212584708u) != 0;
		secondRow4Value08.Enabled = Module.zs<int>(415916122u) != 0;
		secondRow4Value09.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow4Value10.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow4Value11.Enabled = Module.za<int>(3270585400u) != 0;
		secondRow4Value12.Enabled = Module.zs<int>(415916122u) != 0;
		secondRow4Value13.Enabled = Module.zs<int>(415916122u) != 0;
		secondRow4Value14.Enabled = Module.ya<int>(2414189848u) != 0;
		secondRow4Value15.Enabled = Module.zs<int>(415916122u) != 0;
		secondRow4Value16.Enabled = Module.aaa<int>(530788013u) != 0;
		secondRow4Value17.Enabled = Module.aab<int>(1212584708u) != 0;
		secondRow4Value18.Enabled = Module.ya<int>(2414189848u) != 0;
		secondRow4Value19.Enabled = Module.ya<int>(2414189848u) != 0;

		// Row four keeps the second page's column layout: two speeds, a ratio and the level with
		// its two-part kind test.
		secondRow4Value01.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(2736822319u)), Module.aaa<int>(1276547064u), Module.zs<int>(415916122u) != 0);
		secondRow4Value02.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.zs<string>(2099339401u)), Module.za<int>(1155986461u), Module.ya<int>(2414189848u) != 0);
		secondRow4Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.aaa<string>(2557235309u)), Module.aaa<int>(530788013u), Module.zs<int>(415916122u) != 0);
		// This level key is also the one the third page shows in row four, column four.
		double fourthLevel = dataSource.GetValue(Module.ya<string>(2080675401u));
		secondRow4Value04.Text = fourthLevel.ToString(Module.aaa<string>(110129258u));
		// Both parts need a strict greater-than for the first kind. The second key is read only
		// when fourthLevel passes its test.
		if (fourthLevel > Module.zs<double>(1459688400u) && dataSource.GetValue(Module.ya<string>(1699899893u)) > Module.za<double>(1129714806u))
			secondRow4Value04.Kind = (LabelControl.ActionKind)Module.za<int>(3796740744u);
		else
			secondRow4Value04.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
		secondRow4Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.za<string>(1250154576u)), Module.aaa<int>(530788013u), Module.aab<int>(1212584708u) != 0);
		secondRow4Value06.Text = Formatter.FormatWeight(dataSource.GetValue(Module.ya<string>(3996536145u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
		secondRow4Value07.Text = dataSource.GetValue(Module.zs<string>(3986397267u)).ToString(Module.aaa<string>(910710331u));
		secondRow4Value08.Text = Formatter.FormatCount(dataSource.GetValue(Module.ya<string>(897113727u)), Module.za<int>(3270585400u), Module.aab<int>(1212584708u) != 0);
		secondRow4Value09.Text = dataSource.GetValue(Module.zs<string>(1798609366u)).ToString(Module.za<string>(4084143590u));
		// The row-four rate is stored once for the match test and for FormatRate on the formatted
		// path.
		double fourthRate = dataSource.GetValue(Module.ya<string>(4164438237u));
		// Exact equality: only a numerically equal rate shows the fixed texts, and NaN never
		// matches.
		if (fourthRate == Module.ya<double>(2848183710u))
		{
			secondRow4Value10.Enabled = Module.aab<int>(1875739950u) != 0;
			secondRow4Value11.Enabled = Module.ya<int>(2848183710u) != 0;
			// Both labels get their text from one Module call, so on this path they show the same
			// text.
			secondRow4Value10.Text = Module.za<string>(3385533619u);
			secondRow4Value11.Text = Module.za<string>(3385533619u);
		}
		else
		{
			secondRow4Value10.Enabled = Module.za<int>(3270585400u) != 0;
			secondRow4Value11.Enabled = Module.zs<int>(415916122u) != 0;
			secondRow4Value10.Text = Formatter.FormatRate(fourthRate, Module.aab<int>(1212584708u), Module.aaa<int>(530788013u) != 0);
			// This speed key is shared with the formatted row-four path of the first and third
			// pages.
			secondRow4Value11.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.za<string>(3374731078u)), Module.aaa<int>(1276547064u), Module.zs<int>(415916122u) != 0);
		}
		secondRow4Value12.Text = Formatter.FormatLevel(dataSource.GetValue(Module.ya<string>(4111219883u)), Module.zs<int>(415916122u), Module.za<int>(3270585400u) != 0);
		secondRow4Value13.Text = Formatter.FormatAmount(dataSource.GetValue(Module.aab<string>(2103202052u)), Module.aaa<int>(530788013u), Module.zs<int>(415916122u) != 0);
		secondRow4Value14.Text = Formatter.FormatWeight(dataSource.GetValue(Module.aab<string>(2807064764u)), Module.zs<int>(415916122u), Module.aab<int>(1212584708u) != 0);
		secondRow4Value15.Text = Formatter.FormatRate(dataSource.GetValue(Module.aab<string>(2123555787u)), Module.aab<int>(1212584708u), Module.ya<int>(2414189848u) != 0);
		secondRow4Value16.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(2724532252u)), Module.zs<int>(797254663u), Module.aab<int>(1212584708u) != 0);
		// The set/unset label for row four uses the same text calls as the first page's row four,
		// but its own key and Kind calls.
		if (dataSource.IsSet(Module.aab<string>(562624399u)))
		{
			secondRow4Value17.Text = Module.zs<string>(2173740457u);
			secondRow4Value17.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
		}
		else
		{
			secondRow4Value17.Text = Module.zs<string>(2936417539u);
			secondRow4Value17.Kind = (LabelControl.ActionKind)Module.ya<int>(2139851048u);
		}
		// The relative value is read once for FormatRelative and for the >= test that picks its
		// third argument.
		double fourthRelative = dataSource.GetValue(Module.zs<string>(2458973953u));
		secondRow4Value18.Text = Formatter.FormatRelative(fourthRelative, reference, fourthRelative >= Module.za<double>(2472792849u) ? Module.zs<int>(1459688400u) : Module.ya<int>(2414189848u), Module.zs<int>(415916122u) != 0);
		// Column nineteen is the last assignment on the second page; it runs only at the row-four
		// height.
		secondRow4Value19.Text = Formatter.FormatCount(dataSource.GetValue(Module.za<string>(2990092133u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
	}

	/// <summary>
	/// Fills the third page with one box and eighteen labels per row, calling ApplyTotals first as
	/// the first page does. The column layout is closest to the second page's, but the level's kind
	/// test has one condition and the rate pair sits at columns nine and ten. Row four is guarded
	/// by an if block rather than an early return; because it is the last block, the effect is the
	/// same.
	/// </summary>
	private void RefreshThirdPage(double reference)
	{
		// ApplyTotals runs with the same viewHeight before any row is filled, as on the first
		// page.
		ApplyTotals(viewHeight);

		// All flags here are Module call results compared with zero. Value09 and Value10 are
		// assigned again in the rate branch below.
		scaleYBox.Enabled = Module.zs<int>(415916122u) != 0;
		thirdRow1Value01.Enabled = Module.zs<int>(415916122u) != 0;
		thirdRow1Value02.Enabled = Module.aaa<int>(530788013u) != 0;
		thirdRow1Value03.Enabled = Module.aab<int>(1212584708u) != 0;
		thirdRow1Value04.Enabled = Module.zs<int>(415916122u) != 0;
		thirdRow1Value05.Enabled = Module.aab<int>(1212584708u) != 0;
		thirdRow1Value06.Enabled = Module.za<int>(3270585400u) != 0;
		thirdRow1Value07.Enabled = Module.za<int>(3270585400u) != 0;
		thirdRow1Value08.Enabled = Module.za<int>(3270585400u) != 0;
		thirdRow1Value09.Enabled = Module.zs<int>(415916122u) != 0;
		thirdRow1Value10.Enabled = Module.za<int>(3270585400u) != 0;
		thirdRow1Value11.Enabled = Module.aaa<int>(530788013u) != 0;
		thirdRow1Value12.Enabled = Module.aab<int>(1212584708u) != 0;
		thirdRow1Value13.Enabled = Module.ya<int>(2414189848u) != 0;
		thirdRow1Value14.Enabled = Module.za<int>(3270585400u) != 0;
		thirdRow1Value15.Enabled = Module.aaa<int>(530788013u) != 0;
		thirdRow1Value16.Enabled = Module.zs<int>(415916122u) != 0;
		thirdRow1Value17.Enabled = Module.aaa<int>(530788013u) != 0;
		thirdRow1Value18.Enabled = Module.aaa<int>(530788013u) != 0;

		// Row one leads with two speeds and a ratio, as on the second page.
		thirdRow1Value01.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(733954198u)), Module.zs<int>(797254663u), Module.ya<int>(2414189848u) != 0);
		thirdRow1Value02.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.zs<string>(3339460069u)), Module.ya<int>(3392737795u), Module.ya<int>(2414189848u) != 0);
		thirdRow1Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.aaa<string>(690455684u)), Module.zs<int>(415916122u), Module.za<int>(3270585400u) != 0);
		// Column four's text and kind read different keys, and the kind needs only a single strict
		// greater-than test.
		thirdRow1Value04.Text = dataSource.GetValue(Module.aab<string>(1156200423u)).ToString(Module.ya<string>(1744871217u));
		if (dataSource.GetValue(Module.aaa<string>(1601647360u)) > Module.zs<double>(1401796372u))
			thirdRow1Value04.Kind = (LabelControl.ActionKind)Module.za<int>(3796740744u);
		else
			thirdRow1Value04.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
		thirdRow1Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.zs<string>(1068994512u)), Module.ya<int>(2414189848u), Module.zs<int>(415916122u) != 0);
		// Columns six and seven are both plain ToString with separate format calls, where the
		// second page has two weights.
		thirdRow1Value06.Text = dataSource.GetValue(Module.aaa<string>(2934361150u)).ToString(Module.aaa<string>(910710331u));
		thirdRow1Value07.Text = dataSource.GetValue(Module.aaa<string>(1442843048u)).ToString(Module.zs<string>(1912280100u));
		// This duration key is the first page's row-one column ten, formatted here with different
		// arguments.
		thirdRow1Value08.Text = Formatter.FormatDuration(dataSource.GetValue(Module.aaa<string>(551536311u)), Module.za<int>(2810199474u), Module.zs<int>(415916122u) != 0);
		// The row-one rate is stored once for the match test and for FormatRate.
		double firstRate = dataSource.GetValue(Module.aab<string>(2492134823u));
		// Exact equality: only a numerically equal rate leaves columns nine and ten with fixed
		// texts, and NaN takes the else branch.
		if (firstRate == Module.zs<double>(1459688400u))
		{
			// These flags replace the row-wide ones for Value09 and Value10.
			thirdRow1Value09.Enabled = Module.za<int>(2810199474u) != 0;
			thirdRow1Value10.Enabled = Module.aab<int>(1875739950u) != 0;
			// Both labels get their text from one Module call on this path.
			thirdRow1Value09.Text = Module.aab<string>(2031740239u);
			thirdRow1Value10.Text = Module.aab<string>(2031740239u);
		}
		else
		{
			thirdRow1Value09.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow1Value10.Enabled = Module.za<int>(3270585400u) != 0;
			// The speed for column ten is read only on this formatted path.
			thirdRow1Value09.Text = Formatter.FormatRate(firstRate, Module.zs<int>(415916122u), Module.zs<int>(415916122u) != 0);
			thirdRow1Value10.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.za<string>(664133854u)), Module.za<int>(1155986461u), Module.aaa<int>(530788013u) != 0);
		}
		// This level key is also the second page's row-one column twelve, shown with different
		// arguments.
		thirdRow1Value11.Text = Formatter.FormatLevel(dataSource.GetValue(Module.aaa<string>(3741570536u)), Module.za<int>(3270585400u), Module.aaa<int>(530788013u) != 0);
		thirdRow1Value12.Text = Formatter.FormatAmount(dataSource.GetValue(Module.ya<string>(2129770240u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
		thirdRow1Value13.Text = Formatter.FormatWeight(dataSource.GetValue(Module.aaa<string>(3948568557u)), Module.aab<int>(1212584708u), Module.zs<int>(415916122u) != 0);
		thirdRow1Value14.Text = Formatter.FormatRate(dataSource.GetValue(Module.ya<string>(496107985u)), Module.ya<int>(2414189848u), Module.aaa<int>(530788013u) != 0);
		thirdRow1Value15.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(40186292u)), Module.ya<int>(3392737795u), Module.za<int>(3270585400u) != 0);
		// IsSet chooses both the text and the Kind of column sixteen from Module calls; neither
		// branch formats a number.
		if (dataSource.IsSet(Module.aaa<string>(1172530374u)))
		{
			thirdRow1Value16.Text = Module.za<string>(128000947u);
			thirdRow1Value16.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
		}
		else
		{
			thirdRow1Value16.Text = Module.za<string>(62231529u);
			thirdRow1Value16.Kind = (LabelControl.ActionKind)Module.ya<int>(2139851048u);
		}
		// This key is also the second page's row-one relative value.
		double firstRelative = dataSource.GetValue(Module.ya<string>(1257659001u));
		// An equal value passes the >= and takes the first option for the third argument; lower
		// values and NaN take the second.
		thirdRow1Value17.Text = Formatter.FormatRelative(firstRelative, reference, firstRelative >= Module.aaa<double>(1469321900u) ? Module.za<int>(2810199474u) : Module.ya<int>(2414189848u), Module.ya<int>(2414189848u) != 0);
		thirdRow1Value18.Text = Formatter.FormatCount(dataSource.GetValue(Module.za<string>(608341999u)), Module.zs<int>(415916122u), Module.ya<int>(2414189848u) != 0);

		// Row two is filled only from this height upward. The first page's row two uses the same
		// Module call for its test.
		if (viewHeight >= Module.aab<int>(3926266881u))
		{
			// scaleXBox is enabled only within row two's block.
			scaleXBox.Enabled = Module.aaa<int>(530788013u) != 0;
			thirdRow2Value01.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow2Value02.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow2Value03.Enabled = Module.aaa<int>(530788013u) != 0;
			thirdRow2Value04.Enabled = Module.aaa<int>(530788013u) != 0;
			thirdRow2Value05.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow2Value06.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow2Value07.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow2Value08.Enabled = Module.aaa<int>(530788013u) != 0;
			thirdRow2Value09.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow2Value10.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow2Value11.Enabled = Module.aaa<int>(530788013u) != 0;
			thirdRow2Value12.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow2Value13.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow2Value14.Enabled = Module.aaa<int>(530788013u) != 0;
			thirdRow2Value15.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow2Value16.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow2Value17.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow2Value18.Enabled = Module.za<int>(3270585400u) != 0;

			thirdRow2Value01.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(1829428079u)), Module.aab<int>(3926266881u), Module.aaa<int>(530788013u) != 0);
			thirdRow2Value02.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aab<string>(123360242u)), Module.ya<int>(3392737795u), Module.za<int>(3270585400u) != 0);
			thirdRow2Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.aaa<string>(2898457508u)), Module.aaa<int>(530788013u), Module.aaa<int>(530788013u) != 0);
			// Column four uses ToString with the same format call as the first page's row two.
			thirdRow2Value04.Text = dataSource.GetValue(Module.aab<string>(1012618375u)).ToString(Module.zs<string>(206074085u));
			// The kind depends on a separate key and needs a strict greater-than. An equal value
			// takes the else kind.
			if (dataSource.GetValue(Module.ya<string>(3693720081u)) > Module.za<double>(1129714806u))
				thirdRow2Value04.Kind = (LabelControl.ActionKind)Module.za<int>(3796740744u);
			else
				thirdRow2Value04.Kind = (LabelControl.ActionKind)Module.zs<int>(1459688400u);
			thirdRow2Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.za<string>(3841021044u)), Module.aaa<int>(530788013u), Module.za<int>(3270585400u) != 0);
			thirdRow2Value06.Text = dataSource.GetValue(Module.aab<string>(2153533438u)).ToString(Module.za<string>(4084143590u));
			thirdRow2Value07.Text = dataSource.GetValue(Module.aab<string>(3051309584u)).ToString(Module.zs<string>(1912280100u));
			thirdRow2Value08.Text = Formatter.FormatDuration(dataSource.GetValue(Module.za<string>(1276013742u)), Module.aab<int>(1875739950u), Module.zs<int>(415916122u) != 0);
			// This rate key is also the second page's row-two rate, tested against the same Module
			// call.
			double secondRate = dataSource.GetValue(Module.zs<string>(4141406829u));
			// Exact equality decides the fixed texts; NaN or any unequal rate is formatted.
			if (secondRate == Module.za<double>(2810199474u))
			{
				// These flags override the row-wide ones for Value09 and Value10 on the fixed-text
				// path.
				thirdRow2Value09.Enabled = Module.zs<int>(1459688400u) != 0;
				thirdRow2Value10.Enabled = Module.za<int>(2810199474u) != 0;
				thirdRow2Value09.Text = Module.zs<string>(3901694633u);
				thirdRow2Value10.Text = Module.za<string>(3385533619u);
			}
			else
			{
				thirdRow2Value09.Enabled = Module.za<int>(3270585400u) != 0;
				thirdRow2Value10.Enabled = Module.zs<int>(415916122u) != 0;
				thirdRow2Value09.Text = Formatter.FormatRate(secondRate, Module.ya<int>(2414189848u), Module.aab<int>(1212584708u) != 0);
				// The row-two speed key is also read by the first page's row two, and only on this
				// path.
				thirdRow2Value10.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(4113034623u)), Module.ya<int>(3392737795u), Module.zs<int>(415916122u) != 0);
			}
			thirdRow2Value11.Text = Formatter.FormatLevel(dataSource.GetValue(Module.za<string>(3916768025u)), Module.ya<int>(2414189848u), Module.zs<int>(415916122u) != 0);
			thirdRow2Value12.Text = Formatter.FormatAmount(dataSource.GetValue(Module.aaa<string>(950411409u)), Module.aab<int>(1212584708u), Module.zs<int>(415916122u) != 0);
			thirdRow2Value13.Text = Formatter.FormatWeight(dataSource.GetValue(Module.zs<string>(4121771990u)), Module.ya<int>(2414189848u), Module.aab<int>(1212584708u) != 0);
			thirdRow2Value14.Text = Formatter.FormatRate(dataSource.GetValue(Module.aab<string>(74134759u)), Module.za<int>(3270585400u), Module.zs<int>(415916122u) != 0);
			thirdRow2Value15.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(3537403392u)), Module.ya<int>(3392737795u), Module.aaa<int>(530788013u) != 0);
			// The IsSet key is shared with the second page's row two.
			if (dataSource.IsSet(Module.zs<string>(2611914365u)))
			{
				thirdRow2Value16.Text = Module.zs<string>(2173740457u);
				thirdRow2Value16.Kind = (LabelControl.ActionKind)Module.aaa<int>(2381480135u);
			}
			else
			{
				thirdRow2Value16.Text = Module.ya<string>(3976305911u);
				thirdRow2Value16.Kind = (LabelControl.ActionKind)Module.aab<int>(1681826516u);
			}
			// This key is also the second page's row-two relative value, so both format the same
			// number against the shared reference.
			double secondRelative = dataSource.GetValue(Module.za<string>(1220221887u));
			thirdRow2Value17.Text = Formatter.FormatRelative(secondRelative, reference, secondRelative >= Module.aab<double>(556512365u) ? Module.zs<int>(1459688400u) : Module.aab<int>(1212584708u), Module.aaa<int>(530788013u) != 0);
			thirdRow2Value18.Text = Formatter.FormatCount(dataSource.GetValue(Module.aab<string>(3868776693u)), Module.zs<int>(415916122u), Module.ya<int>(2414189848u) != 0);
		}

		// Row three has its own test, matching the first page's row-three test, and is not nested
		// under row two.
		if (viewHeight >= Module.aaa<int>(1483545085u))
		{
			// pageHeightBox is enabled only as part of row three's block.
			pageHeightBox.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow3Value01.Enabled = Module.aaa<int>(530788013u) != 0;
			thirdRow3Value02.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow3Value03.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow3Value04.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow3Value05.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow3Value06.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow3Value07.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow3Value08.Enabled = Module.aab<int>(1212584708u) != 0;
			thirdRow3Value09.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow3Value10.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow3Value11.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow3Value12.Enabled = Module.aaa<int>(530788013u) != 0;
			thirdRow3Value13.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow3Value14.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow3Value15.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow3Value16.Enabled = Module.aaa<int>(530788013u) != 0;
			thirdRow3Value17.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow3Value18.Enabled = Module.ya<int>(2414189848u) != 0;

			thirdRow3Value01.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(724495008u)), Module.zs<int>(797254663u), Module.za<int>(3270585400u) != 0);
			thirdRow3Value02.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.zs<string>(650455443u)), Module.aab<int>(3926266881u), Module.zs<int>(415916122u) != 0);
			thirdRow3Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.za<string>(2140993739u)), Module.zs<int>(415916122u), Module.za<int>(3270585400u) != 0);
			// Column four's text uses the same format call as row two's.
			thirdRow3Value04.Text = dataSource.GetValue(Module.aab<string>(2777087113u)).ToString(Module.zs<string>(206074085u));
			// The kind key here is the same one the first page's row three tests, though the
			// comparison calls differ.
			if (dataSource.GetValue(Module.aab<string>(512293013u)) > Module.za<double>(1129714806u))
				thirdRow3Value04.Kind = (LabelControl.ActionKind)Module.ya<int>(2139851048u);
			else
				thirdRow3Value04.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
			thirdRow3Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.aaa<string>(3799223435u)), Module.zs<int>(415916122u), Module.aaa<int>(530788013u) != 0);
			thirdRow3Value06.Text = dataSource.GetValue(Module.ya<string>(1675158803u)).ToString(Module.aab<string>(3604178138u));
			thirdRow3Value07.Text = dataSource.GetValue(Module.za<string>(2615430751u)).ToString(Module.ya<string>(872759978u));
			thirdRow3Value08.Text = Formatter.FormatDuration(dataSource.GetValue(Module.zs<string>(947047178u)), Module.aab<int>(1875739950u), Module.ya<int>(2414189848u) != 0);
			// This rate key and its match call are the same as the first page's row three, so both
			// pages show fixed texts under the same condition.
			double thirdRate = dataSource.GetValue(Module.ya<string>(291481599u));
			if (thirdRate == Module.ya<double>(2848183710u))
			{
				thirdRow3Value09.Enabled = Module.za<int>(2810199474u) != 0;
				thirdRow3Value10.Enabled = Module.ya<int>(2848183710u) != 0;
				// The two fixed texts come from different Module calls on this path.
				thirdRow3Value09.Text = Module.aaa<string>(106400622u);
				thirdRow3Value10.Text = Module.ya<string>(3966509517u);
			}
			else
			{
				thirdRow3Value09.Enabled = Module.zs<int>(415916122u) != 0;
				thirdRow3Value10.Enabled = Module.ya<int>(2414189848u) != 0;
				thirdRow3Value09.Text = Formatter.FormatRate(thirdRate, Module.aab<int>(1212584708u), Module.ya<int>(2414189848u) != 0);
				// The speed for column ten is read only when thirdRate does not match.
				thirdRow3Value10.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aaa<string>(2182940345u)), Module.aaa<int>(1276547064u), Module.za<int>(3270585400u) != 0);
			}
			thirdRow3Value11.Text = Formatter.FormatLevel(dataSource.GetValue(Module.za<string>(562527707u)), Module.za<int>(3270585400u), Module.aab<int>(1212584708u) != 0);
			thirdRow3Value12.Text = Formatter.FormatAmount(dataSource.GetValue(Module.zs<string>(4078364012u)), Module.aaa<int>(530788013u), Module.zs<int>(415916122u) != 0);
			thirdRow3Value13.Text = Formatter.FormatWeight(dataSource.GetValue(Module.aaa<string>(4268041499u)), Module.aaa<int>(530788013u), Module.zs<int>(415916122u) != 0);
			thirdRow3Value14.Text = Formatter.FormatRate(dataSource.GetValue(Module.zs<string>(1890576111u)), Module.za<int>(3270585400u), Module.zs<int>(415916122u) != 0);
			thirdRow3Value15.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.za<string>(1569024103u)), Module.za<int>(1155986461u), Module.aaa<int>(530788013u) != 0);
			// Row three's set/unset label has its own key, while its set text call is shared with
			// row one.
			if (dataSource.IsSet(Module.aab<string>(3093122957u)))
			{
				thirdRow3Value16.Text = Module.za<string>(128000947u);
				thirdRow3Value16.Kind = (LabelControl.ActionKind)Module.aaa<int>(2381480135u);
			}
			else
			{
				thirdRow3Value16.Text = Module.aab<string>(4012358741u);
				thirdRow3Value16.Kind = (LabelControl.ActionKind)Module.za<int>(3796740744u);
			}
			// The relative value is read once for FormatRelative and the >= test; an equal value
			// takes the first option.
			double thirdRelative = dataSource.GetValue(Module.za<string>(1897871193u));
			thirdRow3Value17.Text = Formatter.FormatRelative(thirdRelative, reference, thirdRelative >= Module.za<double>(2472792849u) ? Module.zs<int>(1459688400u) : Module.za<int>(3270585400u), Module.aaa<int>(530788013u) != 0);
			thirdRow3Value18.Text = Formatter.FormatCount(dataSource.GetValue(Module.zs<string>(726925649u)), Module.za<int>(3270585400u), Module.aab<int>(1212584708u) != 0);
		}

		// Row four here is an if block rather than an early return. Because nothing follows it,
		// the two forms behave the same for this method.
		if (viewHeight >= Module.aaa<int>(503377002u))
		{
			// pageWidthBox is enabled only when row four's block runs.
			pageWidthBox.Enabled = Module.aab<int>(1212584708u) != 0;
			thirdRow4Value01.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow4Value02.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow4Value03.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow4Value04.Enabled = Module.aab<int>(1212584708u) != 0;
			thirdRow4Value05.Enabled = Module.aab<int>(1212584708u) != 0;
			thirdRow4Value06.Enabled = Module.aab<int>(1212584708u) != 0;
			thirdRow4Value07.Enabled = Module.aab<int>(1212584708u) != 0;
			thirdRow4Value08.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow4Value09.Enabled = Module.za<int>(3270585400u) != 0;
			thirdRow4Value10.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow4Value11.Enabled = Module.aab<int>(1212584708u) != 0;
			thirdRow4Value12.Enabled = Module.aaa<int>(530788013u) != 0;
			thirdRow4Value13.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow4Value14.Enabled = Module.aab<int>(1212584708u) != 0;
			thirdRow4Value15.Enabled = Module.ya<int>(2414189848u) != 0;
			thirdRow4Value16.Enabled = Module.zs<int>(415916122u) != 0;
			thirdRow4Value17.Enabled = Module.aab<int>(1212584708u) != 0;
			thirdRow4Value18.Enabled = Module.za<int>(3270585400u) != 0;

			thirdRow4Value01.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.aab<string>(4224414104u)), Module.aaa<int>(1276547064u), Module.aab<int>(1212584708u) != 0);
			thirdRow4Value02.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.za<string>(632370648u)), Module.ya<int>(3392737795u), Module.ya<int>(2414189848u) != 0);
			thirdRow4Value03.Text = Formatter.FormatRatio(dataSource.GetValue(Module.aab<string>(3246328921u)), Module.za<int>(3270585400u), Module.ya<int>(2414189848u) != 0);
			// This key is the second page's row-four level, formatted here with a different format
			// call.
			thirdRow4Value04.Text = dataSource.GetValue(Module.ya<string>(2080675401u)).ToString(Module.zs<string>(206074085u));
			// The kind key and comparison call are those of the first page's row four. A strict
			// greater-than gives the first kind.
			if (dataSource.GetValue(Module.aaa<string>(234894246u)) > Module.aab<double>(2829047786u))
				thirdRow4Value04.Kind = (LabelControl.ActionKind)Module.aab<int>(1681826516u);
			else
				thirdRow4Value04.Kind = (LabelControl.ActionKind)Module.ya<int>(2848183710u);
			thirdRow4Value05.Text = Formatter.FormatWeight(dataSource.GetValue(Module.za<string>(1250154576u)), Module.ya<int>(2414189848u), Module.za<int>(3270585400u) != 0);
			thirdRow4Value06.Text = dataSource.GetValue(Module.za<string>(763909484u)).ToString(Module.za<string>(4084143590u));
			thirdRow4Value07.Text = dataSource.GetValue(Module.ya<string>(3583159858u)).ToString(Module.ya<string>(872759978u));
			thirdRow4Value08.Text = Formatter.FormatDuration(dataSource.GetValue(Module.za<string>(2980114570u)), Module.za<int>(2810199474u), Module.za<int>(3270585400u) != 0);
			// The row-four rate is stored once for the match test and FormatRate.
			double fourthRate = dataSource.GetValue(Module.aaa<string>(998605118u));
			// Exact equality: a numerically equal rate shows fixed texts, and NaN never matches.
			if (fourthRate == Module.ya<double>(2848183710u))
			{
				thirdRow4Value09.Enabled = Module.aab<int>(1875739950u) != 0;
				thirdRow4Value10.Enabled = Module.aaa<int>(2381480135u) != 0;
				// Both labels take their text from one Module call on this path.
				thirdRow4Value09.Text = Module.ya<string>(3966509517u);
				thirdRow4Value10.Text = Module.ya<string>(3966509517u);
			}
			else
			{
				thirdRow4Value09.Enabled = Module.aaa<int>(530788013u) != 0;
				thirdRow4Value10.Enabled = Module.ya<int>(2414189848u) != 0;
				thirdRow4Value09.Text = Formatter.FormatRate(fourthRate, Module.za<int>(3270585400u), Module.ya<int>(2414189848u) != 0);
				// This speed key is shared by the formatted row-four paths of all three pages.
				thirdRow4Value10.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.za<string>(3374731078u)), Module.aab<int>(3926266881u), Module.aaa<int>(530788013u) != 0);
			}
			thirdRow4Value11.Text = Formatter.FormatLevel(dataSource.GetValue(Module.za<string>(1325901557u)), Module.aab<int>(1212584708u), Module.zs<int>(415916122u) != 0);
			thirdRow4Value12.Text = Formatter.FormatAmount(dataSource.GetValue(Module.ya<string>(2371120920u)), Module.za<int>(3270585400u), Module.aaa<int>(530788013u) != 0);
			thirdRow4Value13.Text = Formatter.FormatWeight(dataSource.GetValue(Module.aaa<string>(2337947221u)), Module.ya<int>(2414189848u), Module.aaa<int>(530788013u) != 0);
			thirdRow4Value14.Text = Formatter.FormatRate(dataSource.GetValue(Module.aab<string>(2123555787u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
			thirdRow4Value15.Text = Formatter.FormatSpeed(dataSource.GetValue(Module.zs<string>(733133099u)), Module.za<int>(1155986461u), Module.aab<int>(1212584708u) != 0);
			// This IsSet key is also the first page's row-four key; the text and Kind calls here
			// are this page's own.
			if (dataSource.IsSet(Module.zs<string>(1214714985u)))
			{
				thirdRow4Value16.Text = Module.ya<string>(1638434509u);
				thirdRow4Value16.Kind = (LabelControl.ActionKind)Module.aab<int>(1875739950u);
			}
			else
			{
				thirdRow4Value16.Text = Module.ya<string>(3976305911u);
				thirdRow4Value16.Kind = (LabelControl.ActionKind)Module.zs<int>(1540296906u);
			}
			// The relative value is read once and used both as FormatRelative's first argument and
			// in the >= test.
			double fourthRelative = dataSource.GetValue(Module.za<string>(2838598171u));
			thirdRow4Value17.Text = Formatter.FormatRelative(fourthRelative, reference, fourthRelative >= Module.ya<double>(2141013071u) ? Module.aaa<int>(2381480135u) : Module.aab<int>(1212584708u), Module.aaa<int>(530788013u) != 0);
			// Column eighteen is the last assignment on the third page and runs only at the
			// row-four height.
			thirdRow4Value18.Text = Formatter.FormatCount(dataSource.GetValue(Module.aaa<string>(694253120u)), Module.ya<int>(2414189848u), Module.zs<int>(415916122u) != 0);
		}
	}
}
