/*
 * Keeps a form's controls and the in-memory model `TvA` in step. `bad` reads a base entry, two
 * selected entries chosen through `Cfb` and `C6`, and the stations, segments and procedures that
 * go with them out of `TvA`, and writes them to text boxes and selectors; the event handlers parse
 * control input back into `TvA`. After a model edit a handler usually calls `R6` to derive the
 * first selected entry from the base and the second from the first, then `mhA` so `sX` recomputes,
 * then `bad(true)` to redisplay and possibly call `sX.umB`. `REb` is true while `bad` runs, so
 * selector handlers that check it ignore programmatic changes. `Jfd` limits which `Cfb` and `C6`
 * positions may be chosen, based on the `FnD` distances relative to `jJB`.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

internal partial class JSD : n6B {
    /// <summary>
    /// Refreshes every display control from `TvA`; `apply` is true when called after a user edit,
    /// which keeps an existing `yW` flag set and allows the `sX.umB` call at the end.
    /// </summary>
    private void bad(bool apply = false) {
        try {
            // Raised first so that change events fired by the `L5` assignments below return early
            // in handlers that test `REb` instead of rewriting the model.
            this.REb = (1 == 1);
            // Its result is only used at the end: `sX.umB` runs when `apply` is true and this call
            // returned false.
            bool unchanged = this.sX.GzB(this.TvA, (1 == 1));
            this.jLA.Text = Y8b.tWA(this.TvA.hzB.nMA, 0, (0 == 1), 1);
            cz baseEntry = this.TvA.afr[0];
            // Any control for which `jw.KsD` is true keeps its current content; `bxx` hands
            // focused or edited controls to `jw.Bvb`, and every guarded write here follows this
            // same rule.
            if (!this.jw.KsD(this.BBD)) {
                this.BBD.Text = Y8b.cel(baseEntry.Kn.L7A, 0, (0 == 1));
            }
            if (!this.jw.KsD(this.KQC)) {
                this.KQC.Text = Y8b.SVb(baseEntry.tL.iXA, 0, (0 == 1));
            }
            if (!this.jw.KsD(this.bwz)) {
                this.bwz.Text = Y8b.SVb(baseEntry.cv.iXA, 0, (0 == 1));
            }
            if (!this.jw.KsD(this.aCd)) {
                this.aCd.L5 = hbb.QRb(baseEntry.RR);
            }
            // `LG` is enabled only for a positive base `tL.iXA`; zero or negative disables it.
            this.LG.Enabled = baseEntry.tL.iXA > 0;
            wrA station = this.TvA.Fi[0];
            if (!this.jw.KsD(this.cmC)) {
                this.cmC.Text = Y8b.iCd(station.oxB.AHA, 0, (0 == 1));
            }
            KUb segment;
            if (!this.jw.KsD(this.Fub)) {
                segment = this.TvA.afs.rbB[0];
                this.Fub.Text = Y8b.bWd(segment.nkA.mZ, 0, (0 == 1));
            }
            int position, index;
            cz firstEntry;
            UvB procedure;
            double angle, offset;
            cz secondEntry;
            if (!this.jw.KsD(this.bwy)) {
                // The `IS_READ_ONLY` setting is narrowed to 1 or 0 and passed as the second
                // argument of `QCb`.
                int readOnly = ((int)this.Df.FVC.Ey.QfA["IS_READ_ONLY"] == 1) ? 1 : 0;
                this.bwy.Text = Y8b.QCb(this.TvA.vkA.E5, readOnly, (0 == 1));
            }
            // `sX.air` turns the station distance into an index into `afr`/`afs.rbB`; index 0 is
            // the base entry, so selector position is `index - 1`, e.g. `air` returning 3 selects
            // `Cfb` position 2.
            position = (int)this.TvA.Fi[1].emw.nMA;
            index = this.sX.air(position);
            this.TvA.JY = index;
            if (!this.jw.KsD(this.Cfb)) {
                this.Cfb.L5 = index - 1;
            }
            firstEntry = this.TvA.afr[index];
            procedure = this.TvA.PkB[0];
            if (!this.jw.KsD(this.Bm)) {
                this.Bm.Text = Y8b.cel(firstEntry.Kn.L7A, 1, (1 == 0));
            }
            if (!this.jw.KsD(this.Sf)) {
                this.Sf.Text = Y8b.SVb(firstEntry.tL.iXA, 0, (0 == 1));
            }
            if (!this.jw.KsD(this.MVB)) {
                this.MVB.Text = Y8b.SVb(firstEntry.cv.iXA, 0, (0 == 1));
            }
            if (!this.jw.KsD(this.nz)) {
                // The selector shows the higher of the entry's and the procedure's converted `RR`
                // ratings, e.g. 2 and 4 display 4.
                int entryRating = hbb.QRb(firstEntry.RR);
                int procedureRating = hbb.QRb(procedure.RR);
                this.nz.L5 = System.Math.Max(entryRating, procedureRating);
            }
            station = this.TvA.Fi[1];
            if (!this.jw.KsD(this.HId)) {
                this.HId.Text = Y8b.iCd(station.oxB.AHA, 0, (0 == 1));
            }
            segment = this.TvA.afs.rbB[index];
            angle = hbb.tKB(segment.AiB.nMA, 0, 360);
            // The offset is the segment's `nkA.mZ` minus the `tKB`-ranged `AiB` angle: an angle of
            // 120 with `nkA.mZ` 135 gives 15. `APC` and `gmD` use the same relation to edit either
            // value.
            offset = -angle + segment.nkA.mZ;
            if (!this.jw.KsD(this.WaB)) {
                this.WaB.Text = Y8b.bWd(segment.nkA.mZ, 0, (0 == 1));
            }
            if (!this.jw.KsD(this.Q5B)) {
                this.Q5B.Text = Y8b.bWd(offset, 0, (0 == 1));
            }
            this.cJD.Text = this.UxA(procedure, position);
            // When `ayc` is false, `yW` is forced true; when it is true, `yW` is cleared only on a
            // plain refresh, so after an edit a set flag stays set. `R6` and `J4C` skip their work
            // while `yW` is true.
            if (!hbb.ayc(firstEntry, station, segment, procedure, baseEntry)) {
                this.yP.yW = (0 == 0);
            }

            else if (!apply) {
                this.yP.yW = (0 == 1);
            }
            // The second block repeats the first against `C6`, `zHA`, `PkB[1]` and `secondEntry`,
            // and checks `ayc` against `firstEntry` rather than the base entry.
            position = (int)this.TvA.Fi[1].emw.nMA;
            index = this.sX.air(position);
            this.TvA.zHA = index;
            if (!this.jw.KsD(this.C6)) {
                this.C6.L5 = index - 1;
            }
            secondEntry = this.TvA.afr[index];
            procedure = this.TvA.PkB[1];
            if (!this.jw.KsD(this.xob)) {
                this.xob.Text = Y8b.cel(secondEntry.Kn.L7A, 0, (0 == 1));
            }
            if (!this.jw.KsD(this.c1c)) {
                this.c1c.Text = Y8b.SVb(secondEntry.tL.iXA, 0, (1 == 0));
            }
            if (!this.jw.KsD(this.NEA)) {
                this.NEA.Text = Y8b.SVb(secondEntry.cv.iXA, 0, (0 == 1));
            }
            if (!this.jw.KsD(this.dGB)) {
                int entryRating = hbb.QRb(secondEntry.RR);
                int procedureRating = hbb.QRb(procedure.RR);
                this.dGB.L5 = System.Math.Max(entryRating, procedureRating);
            }
            station = this.TvA.Fi[1];
            if (!this.jw.KsD(this.J0A)) {
                this.J0A.Text = Y8b.iCd(station.oxB.AHA, 0, (0 == 1));
            }
            segment = this.TvA.afs.rbB[index];
            angle = hbb.tKB(segment.AiB.nMA, 0, 360);
            offset = -angle + segment.nkA.mZ;
            if (!this.jw.KsD(this.fab)) {
                this.fab.Text = Y8b.bWd(segment.nkA.mZ, 0, (0 == 1));
            }
            if (!this.jw.KsD(this.j0D)) {
                this.j0D.Text = Y8b.bWd(offset, 0, (0 == 1));
            }
            this.DyA.Text = this.UxA(procedure, position);
            if (!hbb.ayc(secondEntry, station, segment, procedure, firstEntry)) {
                this.tTA.yW = (1 == 1);
            }

            else if (!apply) {
                this.tTA.yW = (0 == 1);
            }
            if (apply && !unchanged) {
                this.sX.umB(this.TvA, (0 == 1), (0 == 1));
            }
            // `Jfd` runs after both selector positions have been written, because it reads
            // `Cfb.L5` and `C6.L5` and may raise them.
            this.Jfd();
            this.REb = (0 == 1);
        }

        catch (Exception ex) {
            // Cleared here too, so a failed refresh does not leave the selector handlers
            // permanently ignoring input.
            this.REb = (0 == 1);
            this.Xf.Error(ex, "JSD.bad");
        }
    }
    /// <summary>
    /// Builds one availability flag per position for `C6` and then `Cfb`, resets each selector's
    /// `G1` with `egp`, and passes every unavailable position to `G1.ad`; it then pushes selections
    /// forward to the first available position.
    /// </summary>
    private void Jfd() {
        System.Collections.Generic.List<bool> available = new System.Collections.Generic.List<bool>();
        int firstSecond = 0;
        int firstFirst;
        int limit;
        // `C6` positions up to and including the current `Cfb` selection are always unavailable,
        // so the second entry always comes after the first.
        for (int index = 0; (index <= this.Cfb.L5); index = (index + 1)) {
            available.Add((0 == 1));
        }
        while ((available.Count < this.C6.pO)) {
            int position = (available.Count + 1);
            int distance = this.sX.FnD[position];
            // List position `n` maps to `FnD[n + 1]`, and a position is usable when its distance
            // is at least 360 beyond `jJB`: with `jJB` 100, `FnD` 500 gives 400, so it is usable,
            // while 450 gives 350, so it is not.
            bool usable = ((((distance - this.jJB) < 360) == (0 == 1)));
            if ((usable && (firstSecond == 0))) {
                firstSecond = available.Count;
            }
            available.Add(usable);
        }
        this.C6.G1.egp();
        for (int index = 0; (index < available.Count); index = (index + 1)) {
            if (!available[index]) {
                this.C6.G1.ad(index);
            }
        }
        available = new System.Collections.Generic.List<bool>();
        firstFirst = 0;
        {
            // With no `C6` selection (-1) every `Cfb` position is tested; otherwise only positions
            // up to the `C6` selection are, and the rest are padded as unavailable below.
            limit = ((this.C6.L5 == -1) ? this.Cfb.pO : (this.C6.L5 + 1));
            int index = 0;
            for (; (index < limit); index = (index + 1)) {
                int position = (available.Count + 1);
                int distance = this.sX.FnD[position];
                // The first selector uses a 330 margin: with `jJB` 100, `FnD` values 200 and 450
                // give 100 (unavailable) and 350 (available), so `firstFirst` becomes 1.
                bool usable = ((((distance - this.jJB) < 330) == (0 == 1)));
                if ((usable && (firstFirst == 0))) {
                    firstFirst = available.Count;
                }
                available.Add(usable);
            }
        }
        while ((available.Count < this.Cfb.pO)) {
            available.Add((1 == 0));
        }
        this.Cfb.G1.egp();
        for (int index = 0; (index < available.Count); index = (index + 1)) {
            if (!available[index]) {
                this.Cfb.G1.ad(index);
            }
        }
        // The second selection must not sit before the first available first position, so its
        // lower bound is raised to `firstFirst`.
        if ((firstSecond < firstFirst)) {
            firstSecond = firstFirst;
        }
        // Selections are only moved forward, never back, e.g. `C6.L5` 1 with `firstSecond` 2
        // becomes 2.
        if ((this.C6.L5 < firstSecond)) {
            this.C6.L5 = firstSecond;
        }
        if ((this.Cfb.L5 < firstFirst)) {
            this.Cfb.L5 = firstFirst;
        }
    }
    /// <summary>
    /// Derives the selected first entry from `TvA.aft()` and then the second from the first, each
    /// only while its `yW` flag is false; the order matters because the second takes the first's
    /// values after they are updated.
    /// </summary>
    private void R6() {
        int firstIndex = (this.Cfb.L5 + 1);
        cz firstEntry = this.TvA.afr[firstIndex];
        if (!this.yP.yW) {
            hbb.PCc(firstEntry, this.TvA.aft());
        }
        if (!this.tTA.yW) {
            int secondIndex = (this.C6.L5 + 1);
            cz secondEntry = this.TvA.afr[secondIndex];
            hbb.PCc(secondEntry, firstEntry);
        }
    }
    private void mhA() {
        // The start index comes from `jJB` rounded to an integer; `aiq` runs before `R6A`, and
        // `R6A` receives the start index together with both selected `afr` indexes.
        int startIndex = this.sX.air(((int)(System.Math.Round(this.jJB))));
        int firstIndex = (this.Cfb.L5 + 1);
        int secondIndex = (this.C6.L5 + 1);
        this.sX.aiq(this.TvA, firstIndex, secondIndex, this.tTA.yW);
        this.sX.R6A(this.TvA, startIndex, firstIndex, secondIndex);
    }
    private void c3C(object sender, System.EventArgs args) {
        // Only when `xOA` is 1 or 2 is the configured mode consulted: mode 0 calls `Jqd`, and mode
        // 1 calls `SH.Gqd` with no date.
        if ((((int)this.xOA == 1) || ((int)this.xOA == 2))) {
            KaD.x9 mode = this.Df.QvB.dPc.VZb.j3A;
            if (((int)mode == 0)) {
                this.Jqd();
            }
            else if (((int)mode == 1)) {
                this.SH.Gqd(((IOd.QhB)(1)), default(System.Nullable<System.DateTime>));
            }
        }
        this.bad((0 == 1));
        this.fJD(((JSD.vxB)(0)), null);
        eMc.jqB(this.Aic);
    }
    private void bxx(object sender, System.EventArgs args) {
        // Records the sender with `jw`, which is what later makes `bad` leave that control's value
        // alone.
        System.Windows.Forms.Control control = ((System.Windows.Forms.Control)(sender));
        this.jw.Bvb(control);
    }
    private void cV(object sender, System.EventArgs args) {
        try {
            cz baseEntry = this.TvA.afr[0];
            MkA request = new MkA();
            request.JeA = baseEntry.Kn.L7A;
            request.pR = baseEntry.tL.iXA;
            // A `z6`/`ObA` choice remembered from an earlier dialog result takes precedence over
            // the defaults in `Df.QvB`.
            request.z6 = ((this.xkA != null) ? this.xkA : this.Df.QvB.z6);
            request.ObA = (this.mBB ?? this.Df.QvB.ObA);
            // `cR` is set to 1 while the request is open; `bxy` sets it back to 0.
            this.bxe.cR = ((oc.knC)(1));
            this.kB.EDD(this, request, new RLb.dPA(this.bxy));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.bxv");
        }
    }
    private void bxy(RLb result) {
        try {
            this.bxe.cR = ((oc.knC)(0));
            MkA request = ((MkA)(result));
            // The dialog's `z6` and `ObA` are remembered before the `BAB` check, so they are kept
            // even when `BAB` is 1 and nothing else is applied.
            this.xkA = request.z6;
            this.mBB = request.ObA;
            if (((int)request.BAB == 1)) {
                return;
            }
            cz baseEntry = this.TvA.afr[0];
            baseEntry.Kn.L7A = request.JeA;
            baseEntry.tL.iXA = request.pR;
            // The base entry's `cv.iXA` becomes -1 here, whereas `OBb` sets the first entry's to
            // 0.
            baseEntry.cv.iXA = -1;
            // Same sequence as the text handlers: derive dependent entries, let `sX` recompute,
            // then refresh with `apply` true.
            this.R6();
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.bxl");
        }
    }
    private void KDA(object sender, System.EventArgs args) {
        try {
            this.TvA.afr[0].Kn.L7A = Y8b.cGB(this.BBD.Text);
            this.R6();
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.vrB");
        }
    }
    private void u0B(object sender, System.EventArgs args) {
        try {
            this.TvA.afr[0].tL.iXA = Y8b.HbC(this.KQC.Text);
            this.R6();
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.vZ");
        }
    }
    private void bxz(object sender, System.EventArgs args) {
        try {
            this.TvA.afr[0].cv.iXA = Y8b.HbC(this.bwz.Text);
            this.R6();
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.bxz");
        }
    }
    private void ejb(object sender, System.EventArgs args) {
        // `aCd.L5` is assigned inside `bad`; returning while `REb` is set keeps that assignment
        // from being treated as a user choice.
        if (this.REb) {
            return;
        }
        try {
            this.TvA.afr[0].RR = hbb.bzr(this.aCd.L5);
            this.R6();
            this.mhA();
            // No `bad` call follows; `umB` is invoked directly, just as the station and `vkA`
            // handlers do.
            this.sX.umB(this.TvA, (0 == 1), (0 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.ejb");
        }
    }
    private void KvB(object sender, System.EventArgs args) {
        try {
            this.TvA.Fi[0].oxB.AHA = Y8b.cei(this.cmC.Text);
            this.sX.umB(this.TvA, (0 == 1), (0 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.KvB");
        }
    }
    private void Jg(object sender, System.EventArgs args) {
        try {
            // The segment is located from `jJB`, not from the `rbB[0]` segment that `bad` shows in
            // `Fub`.
            int index = this.sX.air(((int)(System.Math.Round(this.jJB))));
            KUb segment = this.TvA.afs.rbB[index];
            segment.nkA.mZ = Y8b.jBC(this.Fub.Text);
            // `BvD.mZ` is always recomputed from `nkA.mZ` with `cVB`, so the two stay paired.
            segment.BvD.mZ = hbb.cVB(segment.nkA.mZ, 1);
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.kO");
        }
    }
    private void LOC(object sender, System.EventArgs args) {
        try {
            this.TvA.vkA.E5 = Y8b.Snb(this.bwy.Text);
            this.sX.umB(this.TvA, (0 == 1), (0 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.LOC");
        }
    }
    private void sBb(object sender, System.EventArgs args) {
        try {
            int firstIndex = (this.Cfb.L5 + 1);
            int secondIndex = (this.C6.L5 + 1);
            cz baseEntry = this.TvA.afr[0];
            cz firstEntry = this.TvA.afr[firstIndex];
            cz secondEntry = this.TvA.afr[secondIndex];
            // First, second and, if present, the final `afr` entry are recalculated from their own
            // `sJA.nMA`, `jJB` and the base entry's values, with `cv.iXA` zeroed.
            firstEntry.tL.iXA = hbb.D9B(firstEntry.sJA.nMA, this.jJB, baseEntry.tL.iXA);
            firstEntry.cv.iXA = 0;
            firstEntry.Kn.L7A = hbb.JnB(firstEntry.sJA.nMA, this.jJB, baseEntry.Kn.L7A, this.mn);
            secondEntry.tL.iXA = hbb.D9B(secondEntry.sJA.nMA, this.jJB, baseEntry.tL.iXA);
            secondEntry.cv.iXA = 0;
            secondEntry.Kn.L7A = hbb.JnB(secondEntry.sJA.nMA, this.jJB, baseEntry.Kn.L7A, this.mn);
            // The final entry, at `FnD.Count - 1`, is handled separately only when the second
            // selection is not already that entry.
            if ((secondIndex < (this.sX.FnD.Count - 1))) {
                cz lastEntry = this.TvA.afr[(this.sX.FnD.Count - 1)];
                lastEntry.tL.iXA = hbb.D9B(lastEntry.sJA.nMA, this.jJB, baseEntry.tL.iXA);
                lastEntry.cv.iXA = 0;
                lastEntry.Kn.L7A = hbb.JnB(lastEntry.sJA.nMA, this.jJB, baseEntry.Kn.L7A, this.mn);
            }
            // Both flags are set so that `R6` does not overwrite the values just calculated.
            this.yP.yW = (1 == 1);
            this.tTA.yW = (1 == 1);
            this.mhA();
            this.bad((1 == 1));
            this.jw.Ts(this.LG, (0 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.sBb");
        }
    }
    private void bK(object sender, System.EventArgs args) {
        try {
            // Segments after the one found from `hzB.nMA` get its heading offset applied: with
            // `tKB`(`hzB`) 90 and that segment's `nkA.mZ` 95, the offset is 5, so a later segment
            // with `tKB`(`AiB`) 180 gets `nkA.mZ` 185.
            int startIndex = this.sX.air(((int)(System.Math.Round(this.TvA.hzB.nMA))));
            KUb segment = this.TvA.afs.rbB[startIndex];
            double angle = hbb.tKB(this.TvA.hzB.nMA, 0, 360);
            double offset = -angle + segment.nkA.mZ;
            for (int index = startIndex + 1; (index < this.TvA.afs.rbB.Count); index = (index + 1)) {
                angle = hbb.tKB(this.TvA.afs.rbB[index].AiB.nMA, 0, 360);
                this.TvA.afs.rbB[index].nkA.mZ = angle + offset;
                this.TvA.afs.rbB[index].BvD.mZ = hbb.cVB(this.TvA.afs.rbB[index].nkA.mZ, 1);
            }
            this.bad((1 == 1));
            this.jw.Ts(this.m0b, (0 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.bK");
        }
    }
    private void J4C(object sender, System.EventArgs args) {
        // Does nothing during a refresh or while `yP.yW` is set; otherwise it resets the first
        // entry, station, segment and procedure and reruns the usual update sequence.
        if (this.REb || this.yP.yW) {
            return;
        }
        try {
            int index = this.Cfb.L5 + 1;
            cz entry = this.TvA.afr[index];
            wrA station = this.TvA.Fi[1];
            KUb segment = this.TvA.afs.rbB[index];
            UvB procedure = this.TvA.PkB[0];
            hbb.PCc(entry, this.TvA.aft());
            hbb.l8d(station);
            hbb.EeA(segment);
            hbb.Mfb(procedure);
            this.R6();
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.J4C");
        }
    }
    private void q4(object sender, System.EventArgs args) {
        // Runs only when `Df.FVC.VZb.Hjd` is enabled and no refresh is in progress.
        if ((this.REb || !this.Df.FVC.VZb.Hjd)) {
            return;
        }
        try {
            int index = this.Cfb.L5 + 1;
            int distance = this.sX.FnD[index];
            this.TvA.JY = index;
            cz entry = this.TvA.afr[index];
            wrA station = this.TvA.Fi[1];
            KUb segment = this.TvA.afs.rbB[index];
            UvB procedure = this.TvA.PkB[0];
            station.emw.nMA = distance;
            procedure.z0b.nMA = distance;
            // The procedure's `AiB` is the new distance plus the `jRC.aig` constant, while `z0b`
            // equals the distance itself.
            procedure.AiB.nMA = (distance + jRC.aig);
            // When `ayc` is true, only the `WaB` heading text is updated and `R6`, `mhA` and `bad`
            // are skipped.
            if (hbb.ayc(entry, station, segment, procedure, this.TvA.aft())) {
                this.WaB.Text = Y8b.bWd(segment.nkA.mZ, 0, (0 == 1));
                return;
            }
            this.R6();
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.q4");
        }
    }
    private void cge(object sender, System.EventArgs args) {
        try {
            int index = this.Cfb.L5 + 1;
            cz entry = this.TvA.afr[index];
            MkA request = new MkA();
            request.JeA = entry.Kn.L7A;
            request.pR = entry.tL.iXA;
            // Same request building as `cV`, but for the first selected entry, with `zg` as the
            // indicator and `OBb` as the callback.
            request.z6 = ((this.xkA != null) ? this.xkA : this.Df.QvB.z6);
            request.ObA = (this.mBB ?? this.Df.QvB.ObA);
            this.zg.cR = ((oc.knC)(1));
            this.kB.EDD(this, request, new RLb.dPA(this.OBb));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.cge");
        }
    }
    private void OBb(RLb result) {
        try {
            this.zg.cR = ((oc.knC)(0));
            MkA request = ((MkA)(result));
            this.xkA = request.z6;
            this.mBB = request.ObA;
            if (((int)request.BAB == 1)) {
                return;
            }
            int index = this.Cfb.L5 + 1;
            cz entry = this.TvA.afr[index];
            entry.Kn.L7A = request.JeA;
            entry.tL.iXA = request.pR;
            // Mirrors `bxy`, except `cv.iXA` is set to 0.
            entry.cv.iXA = 0;
            this.R6();
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.PLg");
        }
    }
    private void AGD(object sender, System.EventArgs args) {
        try {
            int index = this.Cfb.L5 + 1;
            this.TvA.afr[index].Kn.L7A = Y8b.cGB(this.Bm.Text);
            this.R6();
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.oGo");
        }
    }
    private void hld(object sender, System.EventArgs args) {
        try {
            int index = this.Cfb.L5 + 1;
            this.TvA.afr[index].tL.iXA = Y8b.HbC(this.Sf.Text);
            this.R6();
            this.mhA();
            this.bad((0 == 0));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.obU");
        }
    }
    private void vl(object sender, System.EventArgs args) {
        try {
            int index = this.Cfb.L5 + 1;
            this.TvA.afr[index].cv.iXA = Y8b.HbC(this.MVB.Text);
            this.R6();
            this.mhA();
            this.bad((0 == 0));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.vl");
        }
    }
    private void ekA(object sender, System.EventArgs args) {
        if (this.REb) {
            return;
        }
        try {
            int index = this.Cfb.L5 + 1;
            // Both the entry and `PkB[0]` get the same rating, so the maximum `bad` displays
            // equals this choice.
            this.TvA.afr[index].RR = hbb.bzr(this.nz.L5);
            this.TvA.PkB[0].RR = hbb.bzr(this.nz.L5);
            this.R6();
            this.mhA();
            this.sX.umB(this.TvA, (0 == 1), (0 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.ekA");
        }
    }
    private void Rxb(object sender, System.EventArgs args) {
        try {
            this.TvA.Fi[1].oxB.AHA = Y8b.cei(this.HId.Text);
            this.sX.umB(this.TvA, (0 == 1), (0 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.Rxb");
        }
    }
    private void APC(object sender, System.EventArgs args) {
        try {
            int index = this.Cfb.L5 + 1;
            KUb segment = this.TvA.afs.rbB[index];
            double angle = hbb.tKB(segment.AiB.nMA, 0, 360);
            // Inverse of `gmD`: the heading is the `tKB` angle plus the typed offset, e.g. 120 +
            // 15 gives 135.
            double heading = angle + Y8b.jBC(this.Q5B.Text);
            segment.nkA.mZ = heading;
            segment.BvD.mZ = hbb.cVB(segment.nkA.mZ, 1);
            this.WaB.Text = Y8b.bWd(segment.nkA.mZ, 0, (0 == 1));
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.APC");
        }
    }
    private void gmD(object sender, System.EventArgs args) {
        try {
            int index = this.Cfb.L5 + 1;
            KUb segment = this.TvA.afs.rbB[index];
            segment.nkA.mZ = Y8b.jBC(this.WaB.Text);
            segment.BvD.mZ = hbb.cVB(segment.nkA.mZ, 1);
            double angle = hbb.tKB(segment.AiB.nMA, 0, 360);
            double offset = -angle + segment.nkA.mZ;
            // The offset box is updated directly so it matches the heading typed into `WaB` even
            // if `bad` skips `Q5B` because of `jw`.
            this.Q5B.Text = Y8b.bWd(offset, 0, (0 == 1));
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.gmD");
        }
    }
    private void lHD(object sender, System.EventArgs args) {
        try {
            int index = this.Cfb.L5 + 1;
            int distance = this.sX.FnD[index];
            UvB procedure = this.TvA.PkB[0];
            NkB request = new NkB();
            // The dialog receives the `hzB` value, the first procedure and the selected distance;
            // `ded` only refreshes the display, and only when the result has `BAB` other than 1
            // and `sZ` true.
            request.gCb = this.TvA.hzB.nMA;
            request.B4d = procedure;
            request.S6b = distance;
            this.bwr.cR = ((oc.knC)(1));
            this.kB.EDD(this, request, new RLb.dPA(this.ded));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.lHD");
        }
    }
    private void ded(RLb result) {
        try {
            this.bwr.cR = ((oc.knC)(0));
            NkB request = ((NkB)(result));
            if ((((int)request.BAB == 1) || !request.sZ)) {
                return;
            }
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.ded");
        }
    }
    private void znB(object sender, System.EventArgs args) {
        // Second-entry counterpart of `J4C`: gated by `tTA.yW`, and the entry is reset from the
        // first selected entry rather than from `aft()`.
        if ((this.REb || this.tTA.yW)) {
            return;
        }
        try {
            int index = this.C6.L5 + 1;
            cz entry = this.TvA.afr[index];
            wrA station = this.TvA.Fi[1];
            KUb segment = this.TvA.afs.rbB[index];
            UvB procedure = this.TvA.PkB[1];
            int firstIndex = this.Cfb.L5 + 1;
            cz firstEntry = this.TvA.afr[firstIndex];
            hbb.PCc(entry, firstEntry);
            hbb.l8d(station);
            hbb.EeA(segment);
            hbb.Mfb(procedure);
            this.R6();
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.znB");
        }
    }
    private void b6(object sender, System.EventArgs args) {
        if ((this.REb || !this.Df.FVC.VZb.Hjd)) {
            return;
        }
        try {
            int index = this.C6.L5 + 1;
            int distance = this.sX.FnD[index];
            // Second-entry counterpart of `q4`, storing the index in `zHA` and checking `ayc`
            // against the first selected entry.
            this.TvA.zHA = index;
            cz entry = this.TvA.afr[index];
            wrA station = this.TvA.Fi[1];
            KUb segment = this.TvA.afs.rbB[index];
            UvB procedure = this.TvA.PkB[1];
            station.emw.nMA = distance;
            procedure.z0b.nMA = distance;
            procedure.AiB.nMA = (distance + jRC.aig);
            int firstIndex = this.Cfb.L5 + 1;
            cz firstEntry = this.TvA.afr[firstIndex];
            if (hbb.ayc(entry, station, segment, procedure, firstEntry)) {
                this.fab.Text = Y8b.bWd(segment.nkA.mZ, 0, (0 == 1));
                return;
            }
            this.R6();
            this.mhA();
            this.bad((1 == 1));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.b6");
        }
    }
    private void RH(object sender, System.EventArgs args) {
        try {
            int index = this.C6.L5 + 1;
            cz entry = this.TvA.afr[index];
            MkA request = new MkA();
            request.JeA = entry.Kn.L7A;
            request.pR = entry.tL.iXA;
            request.z6 = ((this.xkA != null) ? this.xkA : this.Df.QvB.z6);
            request.ObA = (this.mBB ?? this.Df.QvB.ObA);
            // `bwq` holds state 1 while the dialog for the second entry is open, and `IFD`
            // receives the result.
            this.bwq.cR = ((oc.knC)(1));
            this.kB.EDD(this, request, new RLb.dPA(this.IFD));
        }

        catch (Exception ex) {
            this.Xf.Error(ex, "JSD.RH");
        }
    }
}
