/*
 * Drives a settings form for a list of selections kept in p.Q6.iBb and shown in wyA. Each
 * selection is either a host kind (sl, for dxB.cdc or dxB.wdc) or a server kind (sk, for dxB.Kdc).
 * The load handler wires input validators, fills each panel from shared state in p.b7B and p.Q6,
 * and subscribes to events so panels refresh when that state changes. C7 makes one selection the
 * shown one (VLA), fills its own panel and then the panels shared by both kinds, and the edit
 * handlers write back into VLA. Renaming moves the selection's files on disk, and each apply
 * button is enabled only while its panel differs from the stored values.
 */
using BaC;
using Dw;
using neB;
using SgB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Media;
using System.Windows.Forms;
using wRb;
using Yr;

internal partial class fQA : Fc
{
	/// <summary>
	/// Load handler; in the designer it returns at once so none of the runtime state below is
	/// touched.
	/// </summary>
	private void a4c(object b, EventArgs c)
	{
		if (base.DesignMode)
		{
			return;
		}
		try
		{
			asv = "FS_SettingsFile";
			kXb = "flight.cfg";
			// Any exception from the wiring and filling steps below is caught and logged, so the
			// form stays open with whatever setup had finished.
			WDB(sw.Bde(sw.Jdc));
			// Panel axb is shown and highlighted only when ZgA is set on the shared settings
			// object; otherwise it is hidden.
			if (p.b7B.ZgA)
			{
				js.QfA(axb);
				axb.EeA = PCc.Highlighted;
			}
			else
			{
				js.lKB(axb);
			}
			// Validators are attached once per load; each handler in iUB checks one class of
			// input, and S2A and XpA (the two port boxes) get Q0B.
			zNA.Validating += iUB.DlD;
			APc.Validating += iUB.DlD;
			deD.Validating += iUB.DlD;
			zYB.Validating += iUB.DlD;
			Kwb.Validating += iUB.DlD;
			atn.Validating += iUB.d5A;
			iKB.Validating += iUB.DlD;
			ATB.Validating += iUB.DlD;
			ESA.Validating += iUB.DlD;
			axq.Validating += iUB.DlD;
			atp.Validating += iUB.DlD;
			FN.Validating += iUB.DlD;
			atr.Validating += iUB.dEA;
			kCB.Validating += iUB.dEA;
			uLA.Validating += iUB.DlD;
			srA.Validating += iUB.DlD;
			MIb.Validating += iUB.DTD;
			Xw.Validating += iUB.VpB;
			utb.Validating += iUB.DTD;
			R8B.Validating += iUB.cex;
			UEB.Validating += iUB.cex;
			GHA.Validating += iUB.cex;
			AmA.Validating += iUB.cex;
			UAB.Validating += iUB.cex;
			avh.Validating += iUB.cex;
			avi.Validating += iUB.cex;
			YX.Validating += iUB.cex;
			OXb.Validating += iUB.cex;
			wrB.Validating += iUB.cex;
			bqC.Validating += iUB.cex;
			eU.Validating += iUB.cex;
			Qdc.Validating += iUB.cex;
			ybA.Validating += iUB.cex;
			lf.Validating += iUB.cex;
			Jg.Validating += iUB.cex;
			BpB.Validating += iUB.cex;
			JE.Validating += iUB.cex;
			Qv.Validating += iUB.cex;
			S6.Validating += iUB.cex;
			dkD.Validating += iUB.cex;
			a3b.Validating += iUB.cex;
			aur.Validating += iUB.cex;
			ate.Validating += iUB.cex;
			ZQA.Validating += iUB.cex;
			Mac.Validating += iUB.cex;
			qRb.Validating += iUB.cex;
			oGb.Validating += iUB.cex;
			EAb.Validating += iUB.nrA;
			F9.Validating += iUB.DTD;
			sTb.Validating += iUB.nrA;
			auD.Validating += iUB.nrA;
			uP.Validating += iUB.cez;
			t4B.Validating += iUB.nrA;
			fsB.Validating += iUB.nrA;
			bhA.Validating += iUB.sob;
			Bec.Validating += iUB.sob;
			qJA.Validating += iUB.DTD;
			bGc.Validating += iUB.DTD;
			g3b.Validating += iUB.DTD;
			ApD.Validating += iUB.DTD;
			KUb.Validating += iUB.DTD;
			dic.Validating += iUB.DTD;
			auj.Validating += iUB.nrA;
			L9b.Validating += iUB.nrA;
			S2A.Validating += iUB.Q0B;
			XpA.Validating += iUB.Q0B;
			Coc.Validating += iUB.nrA;
			ICB.Validating += iUB.DTD;
			ewc.Validating += iUB.Mrb;
			Vw.Validating += iUB.DTD;
			KAb.Validating += iUB.DTD;
			aww.Validating += iUB.DTD;
			AtD.Validating += iUB.DTD;
			wMA.Validating += iUB.DTD;
			aup.Validating += iUB.DTD;
			auo.Validating += iUB.DTD;
			ti.Validating += iUB.DTD;
			bId.Validating += iUB.DTD;
			ozb.Validating += iUB.DTD;
			axp.Validating += iUB.DTD;
			Zfb.Validating += iUB.DTD;
			ZkB.Validating += iUB.DTD;
			l7b.Validating += iUB.DTD;
			MuA.Validating += iUB.DTD;
			vIB.Validating += iUB.Q0B;
			ArA.Validating += iUB.Q0B;
			QIA.Validating += iUB.nrA;
			VZb.Validating += iUB.nrA;
			soB.Validating += iUB.erB;
			Cp.Validating += iUB.Q0B;
			nzB.Validating += iUB.Q0B;
			JF.Validating += iUB.nrA;
			avn.Validating += iUB.erB;
			avo.Validating += iUB.Q0B;
			ihb.Validating += iUB.erB;
			DqD.Validating += iUB.Q0B;
			awi.Validating += iUB.Q0B;
			DvC.Validating += iUB.Q0B;
			FGB.Validating += iUB.Q0B;
			AqB.Validating += iUB.nrA;
			Pac.Validating += iUB.DTD;
			dBD.Validating += iUB.DTD;
			// Fill steps run before the event subscriptions below, so a change event can't reach a
			// panel that hasn't been filled yet.
			axs();
			Do();
			uAB();
			dZB();
			vFb();
			up();
			zq();
			Aoc();
			L1A();
			azi();
			XTB();
			MY();
			YZA();
			FuA();
			dnc();
			F2A();
			// Each shared-state event is routed to a small handler that refreshes only the panels
			// it affects.
			p.b7B.VEb += QQ;
			p.b7B.eaj += w4;
			p.b7B.eak += uCA;
			p.b7B.sY += xhA;
			p.b7B.eal += l3;
			p.b7B.eam += CyD;
			p.b7B.mq += xi;
			PC.ecp += TMA;
			BAA.vO += wc;
			Co.vO += wc;
			// Uc is set only after all filling is done, so j0b ignores checkbox changes made while
			// the form loads and writes back only the user's own changes.
			Uc = true;
			// Clicking DSA opens the first tab through gkB, as if the user had chosen it.
			DSA.PerformClick();
		}
		catch (Exception ex)
		{
			Rd.Error(ex, "Error in FormSettings Start Event");
		}
	}

	private void QQ()
	{
		axs();
	}

	private void w4(string b)
	{
		gf = b;
		ayh();
	}

	private void uCA()
	{
		bjd();
		Jr.SelectedItem = p.b7B.eyB;
	}

	private void xhA()
	{
		if (p.b7B.eyB == asu)
		{
			ayc();
		}
	}

	private void l3()
	{
		ejD();
		CHd();
		dWB();
	}

	private void CyD()
	{
		VGA();
	}

	private void xi()
	{
		up();
	}

	/// <summary>
	/// May be raised off the UI thread; in that case it re-posts itself through BeginInvoke with
	/// the same argument and returns.
	/// </summary>
	private void TMA(bool b)
	{
		if (base.InvokeRequired)
		{
			BHb callback = TMA;
			object[] args = new object[1] { b };
			BeginInvoke(callback, args);
			return;
		}
		// Only a host-kind active selection takes the address from the wizard, and only when both
		// an IP and a port above zero are present; WLB.dFe is then called.
		if (!(p.b7B.BId is sl hostSelection))
		{
			return;
		}
		WizardInfo wizardInfo = WLB.b1C(false);
		if (!string.IsNullOrEmpty(wizardInfo.Ip) && wizardInfo.Port > 0)
		{
			hostSelection.xm = true;
			hostSelection.ekl = wizardInfo.Ip;
			hostSelection.TRB = wizardInfo.Port;
			WLB.dFe(false);
		}
	}

	/// <summary>
	/// Recreates PC first, because RyB decides from PC's runtime type which controls to allow.
	/// </summary>
	private void axs()
	{
		PC = wRb.btc();
		ITA();
		RyB();
	}

	private void RyB()
	{
		// When PC is an oCb, panel ZU is shown and the four controls are disabled; for any other
		// type ZU is hidden and they are enabled.
		if (PC is oCb)
		{
			js.QfA(ZU);
			apc.Enabled = false;
			KK.Enabled = false;
			Uzb.Enabled = false;
			Ep.Enabled = false;
		}
		else
		{
			js.lKB(ZU);
			apc.Enabled = true;
			KK.Enabled = true;
			Uzb.Enabled = true;
			Ep.Enabled = true;
		}
	}

	private void up()
	{
		R8.Text = Bhd.yxb();
		pH.Text = Bhd.yxb();
		bGC.Text = Bhd.AOD();
		atq.Text = Bhd.AOD();
		UP.Text = Bhd.yxb();
		tDA.Text = Bhd.yxb();
		ciB.Text = Bhd.Ru();
		Acb.Text = Bhd.yxb();
		hsA.Text = Bhd.yxb();
		axq.Text = Bhd.yxb();
		i2B.Text = Bhd.yxb();
		UsB.Text = Bhd.cei();
		FCb.Text = Bhd.yqA();
		liA.Text = Bhd.yqA();
		j2A.Text = Bhd.yqA();
		bvc.Text = Bhd.yqA();
		Alc.Text = Bhd.Cy();
		fDB.Text = Bhd.Ru();
		ZU.Text = Bhd.zzb();
		HK.Text = Bhd.cei();
		yeB.Text = Bhd.cei();
		IbB.Text = Bhd.yxb();
		dw.Text = Bhd.cei();
		BkD.Text = Bhd.d3b();
		WwA.Text = Bhd.cei() + sw.Bde(sw.Qeb);
		Ebc.Text = Bhd.Cy();
		s8b.Text = Bhd.AOD();
		HC.Text = Bhd.Ru();
		eyd.Text = Bhd.Ru();
		SWA.Text = Bhd.Ru();
		ZdA.Text = Bhd.qAB();
		auk.Text = Bhd.Cy();
		Sub.Text = Bhd.cei();
		UUB.Text = Bhd.B5C();
		Nrb.Text = Bhd.yxb();
		aut.Text = Bhd.cew();
		Bkd.Text = Bhd.cei();
		w1B.Text = Bhd.cei();
		oL.Text = Bhd.eiB();
		P9b.Text = Bhd.cei();
		CSC.Text = Bhd.eiB();
		jX.Text = Bhd.cei();
		aun.Text = Bhd.eiB();
		e4A.Text = Bhd.cei();
		Qg.Text = Bhd.eiB();
		vYA.Text = Bhd.cei();
		egb.Text = Bhd.eiB();
		Q4.Text = Bhd.cei();
		eLd.Text = Bhd.eiB();
		Cyc.Text = Bhd.B5C();
		A9d.Text = Bhd.B5C();
		gzA.Text = Bhd.B5C();
		kwb.Text = Bhd.B5C();
		YKA.Text = Bhd.B5C();
	}

	/// <summary>
	/// Resets all three tab buttons and hides all three panels, so each tab handler below leaves
	/// exactly one tab selected and one panel shown.
	/// </summary>
	private void ZCA()
	{
		DSA.EeA = xn.Normal;
		v3b.EeA = xn.Normal;
		ur.EeA = xn.Normal;
		js.lKB(Thb);
		js.lKB(cC);
		js.lKB(fM);
	}

	private void gkB(object b, EventArgs c)
	{
		ZCA();
		DSA.EeA = xn.Selected;
		f5B = DSA;
		js.QfA(Thb);
	}

	private void evA(object b, EventArgs c)
	{
		ZCA();
		v3b.EeA = xn.Selected;
		f5B = v3b;
		js.QfA(cC);
	}

	private void ngB(object b, EventArgs c)
	{
		ZCA();
		ur.EeA = xn.Selected;
		f5B = ur;
		js.QfA(fM);
	}

	private void ITA()
	{
		zab();
		wyA.SelectedItem = p.b7B.BId;
	}

	/// <summary>
	/// Rebuilds the list from p.Q6.iBb and selects the first entry, so iBb needs at least one item;
	/// callers then reselect the entry they want.
	/// </summary>
	private void zab()
	{
		wyA.Items.Clear();
		foreach (Qo item in p.Q6.iBb)
		{
			wyA.Items.Add(item);
		}
		wyA.SelectedIndex = 0;
	}

	private void axt(object b, EventArgs c)
	{
		if (wyA.SelectedIndex != -1)
		{
			C7((Qo)wyA.SelectedItem);
		}
	}

	private void axu(object b, EventArgs c)
	{
		NIB nIB = new NIB();
		nIB.xnA();
		LI.Geb(this, nIB, kvb);
	}

	/// <summary>
	/// Cancel leaves the list untouched; otherwise a selection of the chosen kind is created, given
	/// a unique name from LjA and a file key from bzd, added, and shown.
	/// </summary>
	private void kvb(pk b)
	{
		NIB nIB = (NIB)b;
		if (nIB.oy == DialogResult.Cancel)
		{
			return;
		}
		Qo aircraftSelection;
		switch (nIB.wLb)
		{
		case dxB.cdc:
		case dxB.wdc:
			// Both host kinds use sl and are passed to BiC.Db; Kdc uses sk, and any other kind
			// throws.
			aircraftSelection = new sl(true);
			BiC.Db((sl)aircraftSelection);
			break;
		case dxB.Kdc:
			aircraftSelection = new sk(true);
			break;
		default:
			throw new NotSupportedException();
		}
		aircraftSelection.Did = nIB.wLb;
		aircraftSelection.lB = p.Q6.LjA(aircraftSelection);
		aircraftSelection.ekm = tZB.bzd(aircraftSelection.lB);
		p.Q6.iBb.Add(aircraftSelection);
		zab();
		wyA.SelectedItem = aircraftSelection;
		C7(aircraftSelection);
	}

	private void axv(object b, EventArgs c)
	{
		dwA dwA2 = new dwA();
		dwA2.sWA(this, VLA);
	}

	private void T5(object b, EventArgs c)
	{
		LI.Lp(this, sw.Bde(sw.UVC), sw.Bde(sw.VVC), mYb._vb, ebD.blc, ToB);
	}

	private void ToB(pj b)
	{
		// Any answer other than No counts as confirmation; the selection leaves the list before
		// its file is deleted, and a failed delete is only logged.
		if (b.oy != DialogResult.No)
		{
			p.Q6.iBb.Remove(VLA);
			try
			{
				string path = zL.vBc(VLA, false);
				if (File.Exists(path))
				{
					File.Delete(path);
				}
			}
			catch (Exception ex)
			{
				Rd.Info(ex, "Error deleting aircraft selection file");
			}
			// After removal the view falls back to the active selection p.b7B.BId.
			zab();
			wyA.SelectedItem = p.b7B.BId;
			C7(p.b7B.BId);
		}
	}

	private void C7(Qo b)
	{
		// The shown selection is stored before the switch, and the shared panels filled after it
		// read from VLA.
		VLA = b;
		switch (VLA.Did)
		{
		case dxB.cdc:
		case dxB.wdc:
		{
			sl hostSelection = (sl)VLA;
			DLc.Text = VLA.lB;
			v2B.Text = dud.bzl(VLA.Did);
			BAA.ITA(hostSelection);
			xeA();
			bVC.Text = hostSelection.UNb;
			if (hostSelection.xm)
			{
				uab.Checked = true;
				DnA.Enabled = true;
			}
			else
			{
				Arb.Checked = true;
				DnA.Enabled = false;
			}
			if (!string.IsNullOrEmpty(hostSelection.ekl))
			{
				asw.Text = hostSelection.ekl;
			}
			S2A.Text = hostSelection.TRB.ToString();
			js.QfA(bAd);
			js.lKB(EKA);
			// z4A and ASD are disabled while the shown selection is the active one; rAB and rgA
			// follow the same rule for the server kind.
			if (VLA == p.b7B.BId)
			{
				z4A.Enabled = false;
				ASD.Enabled = false;
			}
			else
			{
				z4A.Enabled = true;
				ASD.Enabled = true;
			}
			break;
		}
		case dxB.Kdc:
		{
			sk serverSelection = (sk)VLA;
			UvB.Text = VLA.lB;
			GzA.Text = dud.bzl(VLA.Did);
			Co.ITA(serverSelection);
			if (serverSelection.ekk)
			{
				lzB.Checked = true;
				f0B.Enabled = true;
			}
			else
			{
				Ug.Checked = true;
				f0B.Enabled = false;
			}
			if (!string.IsNullOrEmpty(serverSelection.GnB))
			{
				th.Text = serverSelection.GnB;
			}
			XpA.Text = serverSelection.akA.ToString();
			js.lKB(bAd);
			js.QfA(EKA);
			if (VLA == p.b7B.BId)
			{
				rAB.Enabled = false;
				rgA.Enabled = false;
			}
			else
			{
				rAB.Enabled = true;
				rgA.Enabled = true;
			}
			break;
		}
		default:
			throw new NotSupportedException();
		}
		cYb();
		clA();
		l0A();
		axw();
	}

	/// <summary>
	/// For wdc the twelve controls below are disabled; every other kind gets them enabled again, so
	/// switching selections never leaves them stuck.
	/// </summary>
	private void axw()
	{
		if (VLA.Did == dxB.wdc)
		{
			FxB.Enabled = false;
			Ejb.Enabled = false;
			AMC.Enabled = false;
			ILb.Enabled = false;
			DNB.Enabled = false;
			awe.Enabled = false;
			eTC.Enabled = false;
			R6A.Enabled = false;
			bac.Enabled = false;
			Vob.Enabled = false;
			wRB.Enabled = false;
			tNB.Enabled = false;
		}
		else
		{
			FxB.Enabled = true;
			Ejb.Enabled = true;
			AMC.Enabled = true;
			ILb.Enabled = true;
			DNB.Enabled = true;
			awe.Enabled = true;
			eTC.Enabled = true;
			R6A.Enabled = true;
			bac.Enabled = true;
			Vob.Enabled = true;
			wRB.Enabled = true;
			tNB.Enabled = true;
		}
	}

	/// <summary>
	/// Only when the shown selection is the active one is c stored in p.qdA and a collection
	/// forced; xhb.lmB runs for every kind except wdc.
	/// </summary>
	private void wc(bool b, qdb c)
	{
		if (VLA == p.b7B.BId)
		{
			p.qdA = c;
			GC.Collect();
		}
		if (VLA.Did == dxB.wdc)
		{
			return;
		}
		xhb.lmB();
	}

	/// <summary>
	/// Cancels validation when another selection already has the typed name; matching VLA itself is
	/// allowed, so an unchanged name passes.
	/// </summary>
	private void SGA(object b, CancelEventArgs c)
	{
		dRB dRB2 = (dRB)b;
		Qo aircraftSelection = p.Q6.YyA(dRB2.Text);
		if (aircraftSelection != null && aircraftSelection != VLA)
		{
			LI.Lp(this, $"{textBox23.Text}{Environment.NewLine}{label314.Text}", "Name already exists", mYb._vb, ebD.rlc);
			c.Cancel = true;
		}
	}

	private void iqB(object b, EventArgs c)
	{
		dRB dRB2 = (dRB)b;
		VLA.lB = dRB2.Text;
		// The file key comes from the new name; when it matches ekm, only the name changes and no
		// file is touched.
		string text = tZB.bzd(VLA.lB);
		if (text != VLA.ekm)
		{
			try
			{
				string text2 = $"{CQC.PkA()}{FormStart.FixedFilePreFix}{text}";
				// Files already at the target path are deleted first so the moves below can't
				// collide.
				if (File.Exists(text2 + ".xml"))
				{
					File.Delete(text2 + ".xml");
				}
				if (File.Exists(text2 + ".dat"))
				{
					File.Delete(text2 + ".dat");
				}
				string sourceFileName = zL.vBc(VLA, false);
				File.Move(sourceFileName, text2 + ".xml");
				string text3 = zL.vBc(VLA, true);
				if (File.Exists(text3))
				{
					File.Move(text3, text2 + "Deleted.Backup");
				}
				// ekm is updated only after every move succeeded; if a step throws, the old key is
				// kept and the error is logged.
				VLA.ekm = text;
			}
			catch (Exception ex)
			{
				Rd.Error(ex, "Error renaming aircraft selection configuration file");
			}
		}
		// VLA is captured so the same object can be reselected after the list is rebuilt.
		Qo b2 = VLA;
		zab();
		wyA.SelectedItem = b2;
	}

	private void xeA()
	{
		sl b = (sl)VLA;
		// A folder already stored is kept; otherwise the wizard's network path is used, and
		// failing that the default for the kind from BaC.YSA, which is also saved.
		if (!string.IsNullOrEmpty(b.UNb))
		{
			return;
		}
		WizardInfo wizardInfo = WLB.b1C(false);
		if (!string.IsNullOrEmpty(wizardInfo.NetworkPathFsDocuments))
		{
			b.UNb = wizardInfo.NetworkPathFsDocuments;
			return;
		}
		string text = BaC.YSA(b.Did);
		if (!string.IsNullOrEmpty(text))
		{
			b.UNb = text;
			p.b7B.fZb();
		}
	}

	private void FUB(object b, EventArgs e)
	{
		if (!string.IsNullOrEmpty(bVC.Text))
		{
			bVC.Text = tZB.bzc(bVC.Text);
		}
		sl obj = (sl)VLA;
		obj.UNb = bVC.Text;
		p.b7B.fZb();
	}

	private void WC(object b, EventArgs c)
	{
		FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
		if (Directory.Exists(YPb.Text))
		{
			folderBrowserDialog.SelectedPath = YPb.Text;
		}
		if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		int num = 0;
		string selectedPath = folderBrowserDialog.SelectedPath;
		try
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(selectedPath);
			// The count is the sum of files matching two patterns; if listing fails it stays 0,
			// which leads to the same confirmation prompt as an empty folder.
			num = directoryInfo.GetFiles(sw.Bde(sw.Zeb)).Length + directoryInfo.GetFiles(sw.Bde(sw.aQC)).Length;
		}
		catch (Exception ex)
		{
			Rd.Info(ex, sw.Bde(sw.bQC));
		}
		if (num == 0)
		{
			// The chosen path goes along with the prompt and comes back to aOC as ZNA.
			LI.Lp(this, sw.Bde(sw.cQC) + Environment.NewLine + label253.Text, sw.Bde(sw.dQC), mYb.ndc, ebD.blc, selectedPath, aOC);
		}
		else
		{
			d5(selectedPath);
		}
	}

	private void aOC(pj b)
	{
		if (b.oy != DialogResult.No)
		{
			string text = (string)b.ZNA;
			d5(text);
		}
	}

	private void d5(string tempPath)
	{
		tempPath = tZB.bzc(tempPath);
		bVC.Text = tempPath;
		sl obj = (sl)VLA;
		obj.UNb = tempPath;
		p.b7B.fZb();
	}

	private void a8C(object b, EventArgs c)
	{
		if (uab.Checked)
		{
			DnA.Enabled = true;
		}
		else
		{
			DnA.Enabled = false;
		}
		axx(b, c);
	}

	private void axx(object b, EventArgs c)
	{
		sl hostSelection = (sl)VLA;
		// The port is compared as text, so typing "05" against a stored 5 ("5") counts as a change
		// and enables awy.
		if (uab.Checked != hostSelection.xm || asw.Text != hostSelection.ekl || S2A.Text != hostSelection.TRB.ToString())
		{
			awy.Enabled = true;
		}
		else
		{
			awy.Enabled = false;
		}
	}

	private void DTC(object b, EventArgs c)
	{
		// Remote mode needs an address; without one a message is shown and nothing is saved.
		if (uab.Checked && string.IsNullOrEmpty(asw.Text))
		{
			LI.Lp(this, sw.Bde(sw.gQC), sw.Bde(sw.hQC), mYb._vb, ebD.rlc);
			return;
		}
		sl hostSelection = (sl)VLA;
		hostSelection.xm = uab.Checked;
		hostSelection.ekl = asw.Text;
		// int.Parse throws on text that isn't a whole number.
		hostSelection.TRB = int.Parse(S2A.Text);
		LI.Lp(this, label321.Text + Environment.NewLine + Environment.NewLine + label233.Text, sw.Bde(sw.iQC), mYb._vb, ebD.rlc);
		// PC.bGb runs after the values are stored, and awy is disabled because panel and stored
		// values now match.
		PC.bGb();
		awy.Enabled = false;
	}

	private void apd(object b, LinkLabelLinkClickedEventArgs e)
	{
		hgA.C5d(this, sw.Bde(sw.tbc), null);
		BiC.oxb(this);
	}

	private void axy(object b, EventArgs c)
	{
		if (lzB.Checked)
		{
			f0B.Enabled = true;
		}
		else
		{
			f0B.Enabled = false;
		}
		eC(b, c);
	}

	private void eC(object b, EventArgs c)
	{
		sk serverSelection = (sk)VLA;
		// Same rule as axx for the server panel: dVD is enabled only while the flag, address or
		// port text differs from what is stored.
		if (lzB.Checked != serverSelection.ekk || th.Text != serverSelection.GnB || XpA.Text != serverSelection.akA.ToString())
		{
			dVD.Enabled = true;
		}
		else
		{
			dVD.Enabled = false;
		}
	}

	private void xCc(object b, EventArgs c)
	{
		sk serverSelection = (sk)VLA;
		serverSelection.ekk = lzB.Checked;
		serverSelection.GnB = th.Text;
		// As in DTC, XpA must hold a whole number or int.Parse throws.
		serverSelection.akA = int.Parse(XpA.Text);
		LI.Lp(this, sw.Bde(sw.jQC) + Environment.NewLine + Environment.NewLine + label289.Text, sw.Bde(sw.kQC), mYb._vb, ebD.rlc);
		PC.bGb();
		dVD.Enabled = false;
	}

	private void cYb()
	{
		FxB.Checked = VLA.ekn.qMA;
	}

	private void j0b(object b, EventArgs c)
	{
		if (Uc)
		{
			VLA.ekn.qMA = FxB.Checked;
		}
	}

	private void clA()
	{
		// Only iIB and LIB map to a radio button; any other value throws NotSupportedException.
		switch (VLA.x2.fUB)
		{
		case oWb.iIB:
			awj.Checked = true;
			break;
		case oWb.LIB:
			jl.Checked = true;
			break;
		default:
			throw new NotSupportedException();
		}
		dWB();
	}

	private void dWB()
	{
		// When djt is false, jl is disabled and panel tAB is shown; when true, jl is enabled and
		// tAB is hidden.
		if (VLA.VG.djt())
		{
			jl.Enabled = true;
			js.lKB(tAB);
		}
		else
		{
			jl.Enabled = false;
			js.QfA(tAB);
		}
	}
}
