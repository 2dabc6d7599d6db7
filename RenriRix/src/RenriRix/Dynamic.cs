/*
 * Runs a cockpit-style control panel inside a WinForms user control registered under the key
 * "DYNAMIC". displayTimerEvent reads flags and values through ak, paints each indicator with a
 * color from Dc.AA.DCc.emA or black, and writes the numeric fields. The click handlers go the
 * other way: they parse those fields or read a button's Tag and send the result through ak.Bb,
 * ak.mfA or YM.DyA. request_Click builds a target point from the aircraft's position, heading, an
 * offset and a distance, works out a course, and passes it to ak.eyA; cancel_Click clears the
 * request and resets the same three labels.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Linq;
using NLog;

namespace RenriRix
{
	public partial class Dynamic : UserControl, KeyIF
	{
		/// <summary>
		/// Returning false keeps this panel out of the convert view for callers of the KeyIF
		/// interface.
		/// </summary>
		public bool showConvertView()
		{
			return false;
		}

		public string key()
		{
			return "DYNAMIC";
		}

		/// <summary>
		/// QA is disposed only on an explicit dispose and only when set; base.Dispose runs
		/// afterwards in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.QA != null)
			{
				this.QA.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Process KeyDown Event
		/// </summary>
		/// <param name="e">KeyEventArgs</param>
		public void onKeyDown(KeyEventArgs e)
		{
		}

		public void onActivate()
		{

		}

		/// <summary>
		/// 定期処理
		/// </summary>
		private void displayTimerEvent()
		{
			// All output depends on this first flag. When it is false, the else branch turns YJ
			// off, paints every indicator black and shows dashes in every text field.
			if (ak.Bp(Module.abg<string>(2937852522u)))
			{
				YJ.Enabled = true;
				// Each indicator follows the same pattern: when its flag is true it takes a color
				// looked up by string key in Dc.AA.DCc.emA, and otherwise it is painted black.
				if (ak.Bp(Module.abf<string>(1731381389u)))
				{
					IZB.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
				}
				else
				{
					IZB.BackColor = Color.Black;
				}
				if (ak.Bp(Module.abb<string>(2645948188u)))
				{
					Wc.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
				}
				else
				{
					Wc.BackColor = Color.Black;
				}
				if (ak.Bp(Module.abh<string>(1266696784u)))
				{
					D5b.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
				}
				else
				{
					D5b.BackColor = Color.Black;
				}
				if (ak.Bp(Module.abh<string>(2724964888u)))
				{
					tBb.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
				}
				else
				{
					tBb.BackColor = Color.Black;
				}
				if (ak.Bp(Module.abi<string>(1634850512u)))
				{
					ABc.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
				}
				else
				{
					ABc.BackColor = Color.Black;
				}
				if (ak.Bp(Module.abf<string>(1299128621u)))
				{
					cSB.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
				}
				else
				{
					cSB.BackColor = Color.Black;
				}
				if (ak.Bp(Module.abi<string>(1270660993u)))
				{
					CpB.BackColor = Dc.AA.DCc.emA[Module.abf<string>(3997396522u)];
				}
				else
				{
					CpB.BackColor = Color.Black;
				}
				if (ak.Bp(Module.abi<string>(1404941044u)))
				{
					r4b.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
				}
				else
				{
					r4b.BackColor = Color.Black;
				}
				if (ak.Bp(Module.abh<string>(1760998961u)))
				{
					VhB.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
				}
				else
				{
					VhB.BackColor = Color.Black;
				}
				if (ak.Bp(Module.abg<string>(351126297u)))
				{
					DeB.BackColor = Dc.AA.DCc.emA[Module.abf<string>(3997396522u)];
				}
				else
				{
					DeB.BackColor = Color.Black;
				}
				int qnhp = ak.bL(Module.abg<string>(812911556u));
				// A positive integer is shown as is; for example, 1013 becomes "QNH 1013". Zero or
				// a negative value falls back to the fixed text "QNH 29.92".
				if (qnhp > 0) {
					V5b.Text = "QNH " + qnhp.ToString ();
				} else {
					V5b.Text = "QNH 29.92";
				}
				if (ak.Bp(Module.abi<string>(2554488384u)))
				{
					Dlb.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
				}
				else
				{
					Dlb.BackColor = Color.Black;
				}
				// The four editable fields are refreshed only while k.jjA returns false for them,
				// so a field can keep its current text across timer ticks.
				if (!k.jjA(gvB))
				{
					gvB.Text = asd.cgi(ak.bL(Module.abg<string>(4100968355u)), 0, false);
				}
				if (ak.Bp(Module.abb<string>(3584749192u)))
				{
					WeB.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
				}
				else
				{
					WeB.BackColor = Color.Black;
				}
				if (!k.jjA(DHb))
				{
					DHb.Text = asd.cgm(ak.bL(Module.abb<string>(2635728579u)), 0, false);
				}
				if (ak.Bp(Module.abh<string>(747756180u)))
				{
					UDB.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
				}
				else
				{
					UDB.BackColor = Color.Black;
				}
				if (!k.jjA(aoh))
				{
					aoh.Text = asd.f4A(ak.czc(Module.abb<string>(4113118378u)), 0, false);
				}
				if (ak.Bp(Module.abg<string>(2576712613u)))
				{
					iKb.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
				}
				else
				{
					iKb.BackColor = Color.Black;
				}
				if (!k.jjA(APC))
				{
					APC.Text = asd.cgy(ak.bL(Module.abh<string>(1042465817u)), 0, false);
				}
				if (ak.Bp(Module.abf<string>(3827144934u)))
				{
					wBA.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
				}
				else
				{
					wBA.BackColor = Color.Black;
				}
				// tyb and akc show negated readings, formatted with a decimal-count argument and
				// true as the last flag, unlike the fields above.
				tyb.Text = asd.cgy(-ak.czc(Module.abf<string>(1018635497u)), Module.abh<int>(2050038807u), true);
				akc.Text = asd.cgy(-ak.czc(Module.abb<string>(2762711071u)), Module.abg<int>(1916261361u), true);
			}
			else
			{
				YJ.Enabled = false;
				IZB.BackColor = Color.Black;
				Wc.BackColor = Color.Black;
				D5b.BackColor = Color.Black;
				tBb.BackColor = Color.Black;
				ABc.BackColor = Color.Black;
				cSB.BackColor = Color.Black;
				CpB.BackColor = Color.Black;
				r4b.BackColor = Color.Black;
				VhB.BackColor = Color.Black;
				V5b.Text = "-------";
				Dlb.BackColor = Color.Black;
				gvB.Text = "-------";
				WeB.BackColor = Color.Black;
				DHb.Text = "-------";
				UDB.BackColor = Color.Black;
				aoh.Text = "-------";
				iKb.BackColor = Color.Black;
				APC.Text = "-------";
				wBA.BackColor = Color.Black;
				// tyb gets a stored string here, while every other field gets dashes.
				tyb.Text = Module.abi<string>(1393354153u);
				akc.Text = "-------";
			}
		}

		private void select_atc_hdg_Click(object sender, EventArgs e)
		{
			// uint.Parse throws FormatException on text such as "-------" or "-5", so this works
			// only when gvB holds an unsigned number.
			ak.Bb("HEADING_BUG_SET", uint.Parse(gvB.Text));
			k.bzd((EJA)sender, false);
		}

		private void button_apalarm_apdis_Click(object sender, EventArgs e)
		{
			ak.mfA("AUTOPILOT_DISCONNECT", null);
			// Two events are sent in this order, each with a null argument.
			ak.mfA(Module.abi<string>(3647056941u), null);
		}

		private void select_atc_course_Click(object sender, EventArgs e)
		{
			ak.Bb(Module.abb<string>(2635728579u), uint.Parse(DHb.Text, (NumberStyles)Module.abi<int>(3945173706u)));
			k.bzd((EJA)sender, false);
		}

		private void select_atc_alt_Click(object sender, EventArgs e)
		{
			// The text is parsed as a signed int and then cast, so a negative value wraps around.
			// For example, -500 is sent as 4294966796.
			ak.Bb(Module.abf<string>(2886759576u), (uint)int.Parse(aoh.Text, (NumberStyles)Module.abg<int>(3357177124u)));
			k.bzd((EJA)sender, false);
		}

		private void select_atc_vs_Click(object sender, EventArgs e)
		{
			// This field is parsed with default styles and cast the same way, so a vertical speed
			// of -500 also arrives as 4294966796.
			ak.Bb(Module.abg<string>(3989848383u), (uint)int.Parse(APC.Text));
			k.bzd((EJA)sender, false);
		}

		private void updateRequestDefaults()
		{
			// Nothing is refreshed while oYB is visible, and an empty or null selection also
			// leaves the form alone.
			if (oYB.Visible)
			{
				return;
			}
			string selected = ak.BCD(Module.abf<string>(2592663792u));
			if (string.IsNullOrEmpty(selected))
			{
				return;
			}
			// The list is rebuilt only when the name is missing. The name is then selected only if
			// the rebuilt list contains it.
			if (!Tpb.Items.Contains(selected))
			{
				fillList();
			}
			if (Tpb.Items.Contains(selected))
			{
				Tpb.SelectedItem = selected;
			}
			double speed = ak.czc(Module.abh<string>(3687979328u));
			// The speed is scaled by a stored factor and then rounded with Math.Round's default
			// to-even rule, so 250.5 becomes 250. A result of exactly 0 is replaced by a stored
			// default.
			speed = Math.Round(speed + speed * Module.abf<double>(3566188543u));
			if (speed == 0)
			{
				speed = Module.abi<double>(1359190775u);
			}
			OHb.Text = asd.cgi(speed, 0, false);
			OgB.Text = asd.cgm(ak.bL(Module.abg<string>(3011174876u)), 1, false);
		}

		private void fillList()
		{
			Tpb.Items.Clear();
			// When gqB is null the list is left empty. Otherwise it gets one item per key.
			if (Dc.BlB.gqB == null)
			{
				return;
			}
			foreach (string name in Dc.BlB.gqB.Keys)
			{
				Tpb.Items.Add(name);
			}
		}

		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			// QsB stays enabled in both cases; only czA is disabled, and only when WNB is checked.
			if (WNB.Checked)
			{
				czA.Enabled = false;
				QsB.Enabled = true;
				return;
			}
			czA.Enabled = true;
			QsB.Enabled = true;
		}

		private void request_Click(object sender, EventArgs e)
		{
			// The request is abandoned at once when k.vmA reports true for ubc.
			if (k.vmA(ubc))
			{
				return;
			}
			ZB.Debug(Module.abf<string>(1043928771u));
			// All three status labels are reset before any result is computed, so only the label
			// or labels for this attempt are shown afterwards.
			fu.Zpb(XBc);
			fu.Zpb(klB);
			fu.Zpb(fzb);
			double offset = asd.OCb(czA.Text);
			double heading = ak.czc(Module.abf<string>(2447350414u));
			// The bearing to the target combines the aircraft heading with the offset from czA.
			// The target point is then projected from the current position along that bearing by
			// the distance in f7A.
			double bearing = a9D.aU(heading, offset);
			double distance = asd.E4B(f7A.Text);
			double positionX = ak.czc(Module.abi<string>(717206976u));
			double positionY = ak.czc(Module.abi<string>(851487027u));
			double speed = ak.czc(Module.abh<string>(3687979328u));
			a9D.zpb target = a9D.Zg(positionX, positionY, bearing, distance, (a9D.znB)Module.abi<int>(3446704136u));
			// If nothing is selected in Tpb, the cast yields null and null is passed on to ak.eyA.
			string selected = (string)Tpb.SelectedItem;
			int targetHeading = (int)asd.CkA(OgB.Text);
			double targetSpeed = asd.Hjb(OHb.Text);
			double targetAltitude = asd.BUD(KZb.Text);
			double course = 0;
			bool valid = true;
			// A nonzero offset that differs from the stored special value is solved as an
			// intercept. The inputs are the own position, an own velocity vector (speed times
			// cosine and sine of the heading in radians), the target point and the requested
			// speed.
			if (offset != 0 && offset != Module.abb<double>(3186710575u))
			{
				oeB intercept = new oeB();
				intercept.HrB = new aeB(positionX, positionY);
				double radians = a9D.Tzb(heading);
				intercept.tvB = new aeB(speed * Math.Cos(radians), speed * Math.Sin(radians));
				intercept.zub = new aeB(target.dc, target.Fb);
				intercept.BXA = targetSpeed;
				if (intercept.JFb)
				{
					// Atan2 takes the y component first, so pp.Nt is the y value and pp.nt the x
					// value. A negative result is brought into range through a9D.aU with a stored
					// constant.
					course = a9D.oNb(Math.Atan2(intercept.pp.Nt, intercept.pp.nt));
					if (course < 0)
					{
						course = a9D.aU(course, Module.abf<double>(1412081097u));
					}
				}
				else
				{
					// When the intercept object reports no solution in JFb, nothing is sent.
					valid = false;
				}
			}
			else if (offset == 0)
			{
				course = a9D.aU(heading, Module.abg<double>(687110920u));
			}
			else if (targetSpeed > speed)
			{
				// With the special offset value, the course is the current heading, and it is
				// accepted only when the requested speed is higher than the current one.
				course = heading;
			}
			else
			{
				valid = false;
			}
			if (valid)
			{
				// On success the request goes out, XBc is colored and shown, and ubc is passed to
				// k.bzd.
				ak.eyA(target.dc, target.Fb, selected, targetHeading, course, targetSpeed, targetAltitude);
				XBc.ForeColor = Dc.AA.DCc.emA[Module.abb<string>(137780904u)];
				fu.cel(XBc);
				k.bzd(ubc, false);
				return;
			}
			// On failure, klB and fzb are colored and shown instead.
			klB.ForeColor = Dc.AA.DCc.emA[Module.abg<string>(3738012561u)];
			fzb.ForeColor = Dc.AA.DCc.emA[Module.abh<string>(2283006839u)];
			fu.cel(klB);
			fu.cel(fzb);
		}

		private void cancel_Click(object sender, EventArgs e)
		{
			ZB.Debug(Module.abb<string>(3838714176u));
			// After the cancel call, the same three labels as in request_Click are reset.
			ak.__n5e0a887c5a9c6c6abe0f39a6();
			k.bzd(dd, false);
			fu.Zpb(XBc);
			fu.Zpb(klB);
			fu.Zpb(fzb);
		}

		private void autobrake_Click(object sender, EventArgs e)
		{
			EJA button = (EJA)sender;
			string event_name = (string)button.Tag;
			// The toggle is handled locally only when Tw.Cg equals Scale.emB, YM.mg is true and
			// the tag is "BRAKE_RTO_TOGGLE". Every other case sends the tag as an event.
			if ((int)Tw.Cg == (int)Scale.emB && YM.mg && event_name == "BRAKE_RTO_TOGGLE")
			{
				object seven = YM.vU("brake rto push");
				// A stored int above 0 is cleared to 0. A value of 0, a value that is not an int,
				// or null sets it to 1.
				if (seven is int && (int)seven > 0)
				{
					YM.DyA("brake rto push", 0);
					return;
				}
				YM.DyA("brake rto push", 1);
			}
			else
			{
				ak.mfA(event_name, null);
			}
		}

		private void allNormalClick(object sender, EventArgs e)
		{
			EJA customMouse = (EJA)sender;
			string event_name = (string)customMouse.Tag;
			if ((int)Tw.Cg == (int)Scale.emB && YM.mg && event_name == Module.abb<string>(2733226729u))
			{
				YM.DyA("brake rto push", Module.abh<int>(2050038807u));
			}
			else
			{
				ak.mfA(event_name, null);
			}
			// This runs after either branch, so the button is always passed back to k.bzd with
			// false.
			k.bzd(customMouse, false);
		}

		private void avionics_Click(object sender, EventArgs e)
		{
			EJA button = (EJA)sender;
			string event_name = (string)button.Tag;
			// The master-1 tag switches both avionics masters on. Any other tag writes false to
			// the variable named by the tag itself.
			if (event_name == "AVIONICS_MASTER_1")
			{
				YM.DyA("AVIONICS MASTER 1", true);
				YM.DyA("AVIONICS MASTER 2", true);
			}
			else
			{
				YM.DyA(event_name, false);
			}
			// This handler passes true to k.bzd, while the other handlers pass false.
			k.bzd(button, true);
		}

		private void adjust_Click(object sender, EventArgs e)
		{
			b8C adjust = (b8C)sender;
			k.DR(adjust);
		}

		public void onDeactivate()
		{
		}

		void Atc_airline_templateSelectedIndexChanged(object sender, EventArgs e)
		{
			// Indexes 0 to 9 each set a stored text in czA. Any other index, such as -1, leaves
			// czA.Text unchanged.
			switch (XIA.SelectedIndex)
			{
				case 0:
					czA.Text = Module.abh<string>(947348720u);
					return;
				case 1:
					czA.Text = Module.abf<string>(2975286035u);
					return;
				case 2:
					czA.Text = Module.abg<string>(318343543u);
					return;
				case 3:
					czA.Text = Module.abf<string>(1069222045u);
					return;
				case 4:
					czA.Text = Module.abi<string>(253399368u);
					return;
				case 5:
					czA.Text = Module.abf<string>(1552061361u);
					return;
				case 6:
					czA.Text = Module.abh<string>(1696442026u);
					return;
				case 7:
					czA.Text = Module.abh<string>(907430212u);
					return;
				case 8:
					czA.Text = Module.abi<string>(1020429040u);
					return;
				case 9:
					czA.Text = Module.abb<string>(1764941383u);
					return;
			}
		}

		void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			QNB.k8B(this, Module.abg<string>(576553117u), null);
		}
	}
}
