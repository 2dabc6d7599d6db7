/*
 * Turns a weather editor's controls into values in zp and shows those values back in the controls.
 * Presets are loaded and saved through gEB dialogs, and wind values are picked through A3C
 * dialogs. Each dialog is opened with pM.uZB, and its callback gets back the button it changed
 * from the dialog's Tag. Most edit handlers write one field, then call SyncLinkedWindLayers,
 * UpdateIntermediateLayers and RefreshControls in that order, or pass zp straight to bqx.ajh.
 * RefreshControls keeps the CXC flag set while it writes to the controls. The Dbc and gRc
 * selectors hold layer indices shifted by an offset, and zp.Hlb and zp.LL keep copies of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal partial class IF_EZ_PM_Tab_A : GUD
{
    #region Mode

    private void SetCustomWeatherEnabled(bool enabled)
    {
        // Ce.xeb.l4B.zqb is a separate field from Ce.xeb.l4B.Aud, which LoadWeather and
        // LowerLayerSelector_Changed check. Setting this one does not change which branch those
        // methods take.
        Ce.xeb.l4B.zqb = enabled;
        DI.VMA(Module1.sg<string>(282109647u), enabled, Module1.sm<int>(3969410292u) != 0);
        DI.VMA(Module1.sg<string>(185515324u), enabled, Module1.sp<int>(317661029u) != 0);
        // The enabled path calls DI.alv and passes a different gnb value to cOD, then returns
        // early. Only the disabled path reaches the cOD call at the end.
        if (enabled)
        {
            DI.alv(Module1.sp<string>(423394636u), null);
            cOD((gnb)Module1.sn<int>(2137041751u), null);
            return;
        }
        cOD((gnb)Module1.sm<int>(3969410292u), null);
    }

    private void ActionButton_Click(object sender, EventArgs e)
    {
        DI.alv(Module1.sm<string>(1911376647u), null);
        bR.pdA(BcB, Module1.sm<int>(3969410292u) != 0);
    }

    private void ControlTab_Paint(object sender, PaintEventArgs e)
    {
        // The pen colour comes from Xvb.bzi, which receives DesignMode, so the colour can differ
        // between the designer and run time. Width and dash style are read from Module1.
        Pen drawPen = AJD.JQA(Xvb.bzi(DesignMode, Module1.sl<int>(1884942292u) != 0), Module1.sp<float>(3632338412u), (DashStyle)Module1.sn<int>(818815767u));
        // The tab paints a single line between two fixed points that are read from Module1. It
        // does not depend on the tab's size.
        e.Graphics.DrawLine(drawPen, Module1.sg<int>(2369304576u), Module1.sm<int>(1843152462u), Module1.sp<int>(1340054169u), Module1.sl<int>(2819989601u));
    }

    #endregion

    #region Presets

    private void LoadWeather(string name, bool applyDefaults = false)
    {
        // The debug entry is written before anything changes, so it records the Aud flag and bre
        // as they were before the load.
        Kd.Debug<bool, int>(Module1.sg<string>(2377797689u), Ce.xeb.l4B.Aud, (int)bre);
        // zp.jkd gets the preset name and the current local time. The steps below then work on
        // whatever state it leaves in zp.
        zp.jkd(name, DateTime.Now);
        // Hlb and LL are reset before the controls are refreshed. RefreshControls later sets them
        // again from the cloud layer altitudes.
        zp.Hlb = Module1.sm<int>(503617505u);
        zp.LL = Module1.sg<int>(3404243751u);
        // When Aud is false, zp is not shown in the controls here. The simulator-specific calls
        // further down run instead.
        if (!Ce.xeb.l4B.Aud)
        {
            // Defaults are only filled in where a field still holds a marker value. Surface wind,
            // the cloud layer and the temperature layers are checked separately, so values a
            // preset already sets are kept.
            if (applyDefaults)
            {
                UcB surfaceWind = zp.FfD();
                if (surfaceWind.emo.emi == Module1.sm<double>(4096573613u))
                {
                    surfaceWind.emo.emi = Module1.sl<double>(4192103977u);
                }
                CQC cloudLayer = zp.VLb();
                // The cloud layer is changed only when both of its fields match. Its altitude is
                // then set relative to bqz, so it follows the current reference level.
                if (cloudLayer.QUb.emi == Module1.sm<double>(4096573613u) && cloudLayer.h1C.emi == Module1.sg<double>(1361963779u))
                {
                    cloudLayer.QUb.emi = bqz - Module1.sg<double>(1189655598u);
                    cloudLayer.h1C.emi = Module1.sp<double>(3159091043u);
                }
                // An empty temperature list is rebuilt by zp.HiD from bqz. A list of exactly the
                // counted length whose first altitude is the marker has one entry moved above bqz
                // instead.
                if (zp.A8b.jnD.Count == 0)
                {
                    zp.HiD(bqz);
                }
                else if (zp.A8b.jnD.Count == Module1.sm<int>(367430837u) && zp.A8b.jnD[Module1.sm<int>(3969410292u)].OCA.emi == Module1.sm<double>(4096573613u))
                {
                    zp.A8b.jnD[Module1.sp<int>(317661029u)].OCA.emi = bqz + Module1.sn<double>(2917283729u);
                }
            }
            y5B.QdA simulator = Ce.Br.gIB.l4B.g9C;
            // Only two simulator values take an action. Any other value leaves zp loaded but makes
            // none of these calls.
            if ((int)simulator == 0)
            {
                // Within the first simulator case, the runtime type of DI chooses between two call
                // sequences. A K5b instance gets six calls, and any other type gets five.
                if (DI is K5b)
                {
                    ClC();
                    buy();
                    hic(null);
                    L7b();
                    dCA(null);
                    il();
                }
                else
                {
                    JND(null);
                    but(null);
                    ckd(null);
                    hMD(null);
                    ffB();
                }
            }
            else if ((int)simulator == Module1.sl<int>(1884942292u))
            {
                Bld();
                Ifc(null);
                kjc(null);
                XSb(null);
                kVB();
            }
        }
        else if (bre == 0)
        {
            // With Aud set, the controls are refreshed only when bre is zero. For other bre values
            // nothing is redrawn here.
            RefreshControls(Module1.sg<int>(1292967834u) != 0);
        }
        // Clearing tjB means the next save dialog opens without the name it would otherwise be
        // given.
        tjB = null;
    }

    private void LoadButton_Click(object sender, EventArgs e)
    {
        // The sender is cast to L5B without a check, so this handler must only be attached to L5B
        // buttons.
        L5B button = (L5B)sender;
        gEB dialog = new gEB
        {
            Text = Module1.sm<string>(922655697u),
            Gbc = Module1.sl<string>(1163844469u),
            Gf = Module1.sm<string>(4073153104u),
            nTB = (Rcc.YUb)Module1.sn<int>(818815767u),
            rRb = (gEB.d5)Module1.sm<int>(367430837u),
            Tag = button
        };
        // The button's xp state is changed while the dialog is open. The callback sets it back
        // before checking the result, so a cancelled dialog restores it as well.
        button.xp = (L5B.C7B)Module1.sn<int>(815461752u);
        pM.uZB(this, dialog, new mkb.Qc(OnLoadDialogClosed));
    }

    private void OnLoadDialogClosed(mkb result)
    {
        L5B button = (L5B)result.Tag;
        button.xp = (L5B.C7B)Module1.sl<int>(1876426895u);
        gEB dialog = (gEB)result;
        // When qHA equals the value read from Module1, the load is abandoned. The button has
        // already been restored at that point.
        if ((int)dialog.qHA == Module1.sn<int>(2137041751u))
        {
            return;
        }
        // The name chosen in the dialog (HcA) becomes the preset to load.
        LoadWeather(dialog.HcA, Module1.sp<int>(2045566230u) != 0);
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        L5B button = (L5B)sender;
        gEB dialog = new gEB
        {
            Text = Module1.sn<string>(3522659903u),
            Gbc = Module1.sl<string>(1047297076u),
            Gf = Module1.sg<string>(3122953895u),
            nTB = (Rcc.YUb)Module1.sm<int>(3969410292u),
            rRb = (gEB.d5)Module1.sm<int>(367430837u),
            Tag = button
        };
        // If tjB holds a name, the dialog opens with that name already filled in. LoadWeather
        // clears tjB, so after a load the name is not filled in.
        if (!string.IsNullOrEmpty(tjB))
        {
            dialog.oUb = tjB;
        }
        button.xp = (L5B.C7B)Module1.sm<int>(367430837u);
        pM.uZB(this, dialog, new mkb.Qc(OnSaveDialogClosed));
    }

    private void OnSaveDialogClosed(mkb result)
    {
        L5B button = (L5B)result.Tag;
        button.xp = (L5B.C7B)Module1.sl<int>(1876426895u);
        gEB dialog = (gEB)result;
        if ((int)dialog.qHA == Module1.sg<int>(2176115930u))
        {
            return;
        }
        // zp.em is set before zp.azb runs, so the value set here is included in the text that gets
        // saved.
        zp.em = Module1.sm<string>(458457153u);
        string content = zp.azb((M0B.MqB)Module1.sl<int>(1884942292u));
        // bvn receives the name chosen in the dialog and the text produced by zp.azb.
        bvn(dialog.HcA, content);
    }

    #endregion

    #region Display

    /// <summary>
    /// Copies zp into every control. When apply is set, the result is also sent through bqx.ajh.
    /// CXC is raised at the start and reset at the end so the handlers that check it ignore the
    /// change events these writes fire. The reset runs in a finally block, so it also happens when
    /// a step throws.
    /// </summary>
    private void RefreshControls(bool apply = false)
    {
        try
        {
            CXC = Module1.sp<int>(2045566230u) != 0;
            // The result of bqx.oaB is taken before any control is written. The apply step at the
            // end uses it to skip calling bqx.ajh again.
            bool alreadyApplied = bqx.oaB(zp, Module1.sg<int>(2355505387u) != 0);
            H0D.Text = ASA.EcD(zp.CsC.emi, Module1.sm<int>(3969410292u), Module1.sl<int>(1876426895u) != 0, Module1.sn<int>(815461752u));

            UcB surfaceWind = zp.o3B[Module1.sg<int>(1292967834u)];
            // Each control is written only when bR.puB returns false for it. A control for which
            // it returns true keeps its current text or selection.
            if (!bR.puB(d7d))
            {
                d7d.Text = ASA.b3b(surfaceWind.Vt.b2B, Module1.sg<int>(1292967834u), Module1.sl<int>(1876426895u) != 0);
            }
            if (!bR.puB(wrA))
            {
                wrA.Text = ASA.dyb(surfaceWind.IdA.MGB, Module1.sp<int>(317661029u), Module1.sp<int>(317661029u) != 0);
            }
            if (!bR.puB(bts))
            {
                bts.Text = ASA.dyb(surfaceWind.AqD.MGB, Module1.sm<int>(3969410292u), Module1.sp<int>(317661029u) != 0);
            }
            if (!bR.puB(IVC))
            {
                IVC.Xq = phb.nh(surfaceWind.XJ);
            }
            // Q9B can only be used while the surface wind speed is above the threshold read from
            // Module1. With calm surface wind it is disabled.
            Q9B.Enabled = surfaceWind.IdA.MGB > Module1.sg<double>(1361963779u);

            CQC cloudLayer = zp.vac[Module1.sg<int>(1292967834u)];
            if (!bR.puB(lvC))
            {
                lvC.Text = ASA.bk(cloudLayer.I4.emh, Module1.sl<int>(1876426895u), Module1.sn<int>(818815767u) != 0);
            }
            dn temperatureLayer;
            if (!bR.puB(J2B))
            {
                temperatureLayer = zp.A8b.jnD[Module1.sm<int>(3969410292u)];
                J2B.Text = ASA.K8c(temperatureLayer.NyB.emm, Module1.sp<int>(317661029u), Module1.sl<int>(1876426895u) != 0);
            }
            if (!bR.puB(btr))
            {
                int decimals = (int)Ce.xeb.QMb.E5d[Module1.sm<string>(3961858905u)] == Module1.sl<int>(2993476608u) ? Module1.sl<int>(3880355151u) : Module1.sg<int>(1292967834u);
                btr.Text = ASA.akC(zp.StA.dNB, decimals, Module1.sm<int>(3969410292u) != 0);
            }

            // The lower layer's index is worked out again from the cloud layer's altitude on every
            // refresh. The cast to int drops any fractional altitude before bqx.aji maps it to an
            // index.
            int altitude = (int)zp.vac[Module1.sp<int>(2045566230u)].QUb.emi;
            int layerIndex = bqx.aji(altitude);
            zp.Hlb = layerIndex;
            if (!bR.puB(Dbc))
            {
                // The selector shows the layer index minus an offset. The handlers add an offset
                // to Dbc.Xq to turn the selection back into an index.
                Dbc.Xq = layerIndex - Module1.sg<int>(2355505387u);
            }
            UcB lowerWind = zp.o3B[layerIndex];
            MzA cloud = zp.agr[Module1.sn<int>(818815767u)];
            if (!bR.puB(YyB))
            {
                YyB.Text = ASA.b3b(lowerWind.Vt.b2B, Module1.sg<int>(1292967834u), Module1.sp<int>(317661029u) != 0);
            }
            if (!bR.puB(Isb))
            {
                Isb.Text = ASA.dyb(lowerWind.IdA.MGB, Module1.sl<int>(1876426895u), Module1.sm<int>(3969410292u) != 0);
            }
            if (!bR.puB(JfA))
            {
                JfA.Text = ASA.dyb(lowerWind.AqD.MGB, Module1.sl<int>(1876426895u), Module1.sp<int>(317661029u) != 0);
            }
            if (!bR.puB(m6))
            {
                // The turbulence selector shows the larger of the wind and cloud turbulence
                // levels. For example, wind 1 and cloud 3 displays 3.
                int windTurbulence = phb.nh(lowerWind.XJ);
                int cloudTurbulence = phb.nh(cloud.XJ);
                m6.Xq = Math.Max(windTurbulence, cloudTurbulence);
            }
            cloudLayer = zp.vac[Module1.sl<int>(1884942292u)];
            if (!bR.puB(egD))
            {
                egD.Text = ASA.bk(cloudLayer.I4.emh, Module1.sp<int>(317661029u), Module1.sp<int>(317661029u) != 0);
            }
            temperatureLayer = zp.A8b.jnD[layerIndex];
            // The deviation is the actual temperature minus the value phb.MTB returns for the
            // layer's altitude. If MTB gives 9 and the layer holds 12, lYD shows 3.
            double standardTemperature = phb.MTB(temperatureLayer.OCA.emi, Module1.sg<double>(1361963779u), Module1.sl<double>(1619176828u));
            double deviation = -standardTemperature + temperatureLayer.NyB.emm;
            if (!bR.puB(ANc))
            {
                ANc.Text = ASA.K8c(temperatureLayer.NyB.emm, Module1.sp<int>(317661029u), Module1.sp<int>(317661029u) != 0);
            }
            if (!bR.puB(lYD))
            {
                lYD.Text = ASA.K8c(deviation, Module1.sp<int>(317661029u), Module1.sm<int>(3969410292u) != 0);
            }
            VVb.Text = GetCloudDescription(cloud, altitude);
            // When phb.Anc returns false, the link flag is set to the value read from Module1.
            // When it returns true, the flag is reset only if apply is false, so an applying
            // refresh keeps the flag the user chose.
            if (!phb.Anc(lowerWind, cloudLayer, temperatureLayer, cloud, surfaceWind))
            {
                bCB.rz = Module1.sl<int>(1884942292u) != 0;
            }
            else if (!apply)
            {
                bCB.rz = Module1.sn<int>(818815767u) != 0;
            }

            // The upper layer repeats the lower layer's steps using a different cloud layer entry.
            // Its index is stored in zp.LL instead of zp.Hlb.
            altitude = (int)zp.vac[Module1.sg<int>(2176115930u)].QUb.emi;
            layerIndex = bqx.aji(altitude);
            zp.LL = layerIndex;
            if (!bR.puB(gRc))
            {
                gRc.Xq = layerIndex - Module1.sl<int>(3880355151u);
            }
            UcB upperWind = zp.o3B[layerIndex];
            cloud = zp.agr[Module1.sl<int>(1884942292u)];
            if (!bR.puB(btn))
            {
                btn.Text = ASA.b3b(upperWind.Vt.b2B, Module1.sl<int>(1876426895u), Module1.sp<int>(317661029u) != 0);
            }
            if (!bR.puB(iwB))
            {
                iwB.Text = ASA.dyb(upperWind.IdA.MGB, Module1.sm<int>(3969410292u), Module1.sp<int>(317661029u) != 0);
            }
            if (!bR.puB(e3D))
            {
                e3D.Text = ASA.dyb(upperWind.AqD.MGB, Module1.sp<int>(317661029u), Module1.sl<int>(1876426895u) != 0);
            }
            if (!bR.puB(btl))
            {
                int windTurbulence = phb.nh(upperWind.XJ);
                int cloudTurbulence = phb.nh(cloud.XJ);
                btl.Xq = Math.Max(windTurbulence, cloudTurbulence);
            }
            cloudLayer = zp.vac[Module1.sl<int>(3880355151u)];
            if (!bR.puB(zBb))
            {
                zBb.Text = ASA.bk(cloudLayer.I4.emh, Module1.sl<int>(1876426895u), Module1.sl<int>(1876426895u) != 0);
            }
            temperatureLayer = zp.A8b.jnD[layerIndex];
            standardTemperature = phb.MTB(temperatureLayer.OCA.emi, Module1.sp<double>(1043429422u), Module1.sm<double>(2581152685u));
            deviation = -standardTemperature + temperatureLayer.NyB.emm;
            if (!bR.puB(uHB))
            {
                uHB.Text = ASA.K8c(temperatureLayer.NyB.emm, Module1.sp<int>(317661029u), Module1.sp<int>(317661029u) != 0);
            }
            if (!bR.puB(ct))
            {
                ct.Text = ASA.K8c(deviation, Module1.sl<int>(1876426895u), Module1.sn<int>(818815767u) != 0);
            }
            Mlb.Text = GetCloudDescription(cloud, altitude);
            // The upper layer is checked against the lower wind, while the lower layer was checked
            // against the surface wind. Each layer is compared with the one below it.
            if (!phb.Anc(upperWind, cloudLayer, temperatureLayer, cloud, lowerWind))
            {
                iWC.rz = Module1.sm<int>(367430837u) != 0;
            }
            else if (!apply)
            {
                iWC.rz = Module1.sn<int>(818815767u) != 0;
            }

            // bqx.ajh runs only when apply is set and bqx.oaB did not already report the state as
            // applied.
            if (apply && !alreadyApplied)
            {
                bqx.ajh(zp, Module1.sl<int>(1876426895u) != 0, Module1.sl<int>(1876426895u) != 0);
            }
            // The selectors are updated last because they depend on the Dbc.Xq and gRc.Xq values
            // set above.
            UpdateLayerSelectors();
        }
        catch (Exception ex)
        {
            // Any exception stops the refresh where it happened. The apply call and the selector
            // update are then skipped, but the exception does not reach the event handler.
            Kd.Error(ex, Module1.sg<string>(3067757139u));
        }
        finally
        {
            CXC = Module1.sm<int>(3969410292u) != 0;
        }
    }

    private string GetCloudDescription(MzA cloud, int altitude)
    {
        string description = string.Empty;
        string cloudType = cloud.kge;
        // The cloud type chooses the first part of the text. A type that matches none of the five
        // values adds nothing.
        if (cloudType == Module1.sg<string>(698293624u))
        {
            description += Module1.sl<string>(1856628897u);
        }
        else if (cloudType == Module1.sg<string>(4244564076u))
        {
            description += Module1.sn<string>(1866156984u);
        }
        else if (cloudType == Module1.sn<string>(3008918939u))
        {
            description += Module1.sp<string>(1067673072u);
        }
        else if (cloudType == Module1.sl<string>(2989857537u))
        {
            description += Module1.sg<string>(1053075545u);
        }
        else if (cloudType == Module1.sn<string>(4000271639u))
        {
            description += Module1.sl<string>(3781647662u);
        }

        // Distance, coverage, precipitation and the extra mark are added only when the text so far
        // differs from the Module1 string it is compared with.
        if (description != Module1.sn<string>(3490367225u))
        {
            // The cloud base and the layer altitude are each divided by a value and rounded. The
            // base altitude is put at the front only when the two rounded results differ, so small
            // gaps that round to the same step add nothing.
            if (Math.Round(cloud.ZIA.emi / Module1.sl<double>(2644600782u)) != Math.Round(altitude / Module1.sm<double>(1114454407u)))
            {
                description = string.Concat(ASA.EcD(cloud.ZIA.emi, Module1.sp<int>(317661029u), Module1.sp<int>(2045566230u) != 0, Module1.sp<int>(1222358608u)), Module1.sl<string>(4227002816u), description);
            }

            string coverage = cloud.xSb;
            if (coverage == Module1.sn<string>(603415426u))
            {
                description += Module1.sn<string>(875475087u);
            }
            else if (coverage == Module1.sm<string>(3752927819u))
            {
                description += Module1.sl<string>(868218288u);
            }
            else if (coverage == Module1.sp<string>(3619042794u))
            {
                description += Module1.sl<string>(2622020964u);
            }
            else if (coverage == Module1.sm<string>(4261581103u))
            {
                description += Module1.sn<string>(2527953188u);
            }

            string precipitation = cloud.I1d;
            if (precipitation == Module1.sm<string>(2591647992u))
            {
                description += Module1.sl<string>(1834659020u);
            }
            else if (precipitation == Module1.sn<string>(1619587837u))
            {
                description += Module1.sg<string>(708095820u);
            }

            string extra = cloud.EwB;
            // The extra mark is added if EwB matches any of the three values read from Module1.
            if (extra == Module1.sl<string>(1207840505u) || extra == Module1.sp<string>(1008286909u) || extra == Module1.sn<string>(1619587837u))
            {
                description += Module1.sg<string>(721895009u);
            }
        }
        return description;
    }

    private void UpdateLayerSelectors()
    {
        // Entries from the start up to the current lower selection get a fixed value. Each later
        // entry is available or not, depending on how far its level in bqx.L0A lies above bqz.
        List<bool> upperAvailable = new List<bool>();
        // The first index starts at a value read from Module1. If no entry is found available it
        // keeps that value, and the clamps at the end use it.
        int firstUpperIndex = Module1.sl<int>(1143336400u);
        for (int index = Module1.sp<int>(2045566230u); index <= Dbc.Xq; index += Module1.sl<int>(1884942292u))
        {
            upperAvailable.Add(Module1.sg<int>(1292967834u) != 0);
        }
        while (upperAvailable.Count < gRc.hT)
        {
            int levelIndex = upperAvailable.Count + Module1.sm<int>(3517928244u);
            int level = bqx.L0A[levelIndex];
            bool available = (level - bqz < Module1.sg<double>(1189655598u) ? 1 : 0) == Module1.sm<int>(3969410292u);
            if (available && firstUpperIndex == Module1.sl<int>(1143336400u))
            {
                firstUpperIndex = upperAvailable.Count;
            }
            upperAvailable.Add(available);
        }
        // qY is cleared before the unavailable entries are marked, so marks from an earlier call
        // are not kept.
        gRc.qY.A3();
        for (int index = Module1.sn<int>(818815767u); index < upperAvailable.Count; index += Module1.sl<int>(1884942292u))
        {
            if (!upperAvailable[index])
            {
                gRc.qY.Cf(index);
            }
        }

        List<bool> lowerAvailable = new List<bool>();
        int firstLowerIndex = Module1.sl<int>(1143336400u);
        // The lower list stops below the upper selection, unless gRc.Xq equals the value read from
        // Module1; then it covers the whole lower selector. Any remaining entries are padded with
        // a fixed value.
        int lowerLimit = gRc.Xq == Module1.sm<int>(503617505u) ? Dbc.hT : gRc.Xq + Module1.sl<int>(1884942292u);
        for (int index = Module1.sn<int>(818815767u); index < lowerLimit; index += Module1.sg<int>(2355505387u))
        {
            int levelIndex = lowerAvailable.Count + Module1.sp<int>(2045566230u);
            int level = bqx.L0A[levelIndex];
            bool available = (level - bqz < Module1.sn<double>(3339889619u) ? 1 : 0) == Module1.sg<int>(1292967834u);
            if (available && firstLowerIndex == Module1.sl<int>(1143336400u))
            {
                firstLowerIndex = lowerAvailable.Count;
            }
            lowerAvailable.Add(available);
        }
        while (lowerAvailable.Count < Dbc.hT)
        {
            lowerAvailable.Add(Module1.sm<int>(3969410292u) != 0);
        }
        Dbc.qY.A3();
        for (int index = Module1.sl<int>(1876426895u); index < lowerAvailable.Count; index += Module1.sl<int>(1884942292u))
        {
            if (!lowerAvailable[index])
            {
                Dbc.qY.Cf(index);
            }
        }

        // The upper selection may not start below the first available lower entry. Both selectors
        // are then raised to their first available entry, but never lowered.
        if (firstUpperIndex < firstLowerIndex)
        {
            firstUpperIndex = firstLowerIndex;
        }
        if (gRc.Xq < firstUpperIndex)
        {
            gRc.Xq = firstUpperIndex;
        }
        if (Dbc.Xq < firstLowerIndex)
        {
            Dbc.Xq = firstLowerIndex;
        }
    }

    #endregion

    #region Layers

    private void SyncLinkedWindLayers()
    {
        // The lower layer index is the selector value plus an offset, the reverse of the shift
        // RefreshControls applies.
        int lowerIndex = Dbc.Xq + Module1.sn<int>(815461752u);
        UcB lowerWind = zp.o3B[lowerIndex];
        // A layer is passed to phb.bwq only while its link flag is false. The lower call runs
        // first, so if phb.bwq changes the lower layer, the upper call already receives that
        // change.
        if (!bCB.rz)
        {
            phb.bwq(lowerWind, zp.FfD());
        }
        if (!iWC.rz)
        {
            int upperIndex = gRc.Xq + Module1.sg<int>(2176115930u);
            UcB upperWind = zp.o3B[upperIndex];
            phb.bwq(upperWind, lowerWind);
        }
    }

    private void UpdateIntermediateLayers()
    {
        int lowerIndex = Dbc.Xq + Module1.sp<int>(2045566230u);
        int upperIndex = gRc.Xq + Module1.sm<int>(3517928244u);
        // The layers between the two selected indices are recomputed by bqx.nNA. The upper link
        // flag is passed along so the result can depend on it.
        bqx.nNA(zp, lowerIndex, upperIndex, iWC.rz);
    }

    private void ApplyButton_Click(object sender, EventArgs e)
    {
        // The simulator-specific action runs only for two of bre's values. The refresh, the cOD
        // call and Xvb.SQA run every time.
        if ((int)bre == Module1.sl<int>(3880355151u) || (int)bre == Module1.sg<int>(4125221096u))
        {
            y5B.QdA simulator = Ce.Br.gIB.l4B.g9C;
            if ((int)simulator == 0)
            {
                CAD();
            }
            else if ((int)simulator == Module1.sg<int>(2355505387u))
            {
                hIb.qjB((MYb.eq)Module1.sm<int>(564586243u), default(DateTime?));
            }
        }
        // RefreshControls is called with a flag read from Module1 and may pass zp to bqx.ajh.
        RefreshControls(Module1.sg<int>(1292967834u) != 0);
        cOD((gnb)Module1.sm<int>(3969410292u), null);
        Xvb.SQA(NiA);
    }

    private void InputControl_Enter(object sender, EventArgs e)
    {
        Control control = (Control)sender;
        bR.g6(control);
    }

    private void SurfaceWindButton_Click(object sender, EventArgs e)
    {
        try
        {
            UcB surfaceWind = zp.o3B[Module1.sp<int>(317661029u)];
            A3C dialog = new A3C
            {
                PoA = surfaceWind.Vt.b2B,
                Jxb = surfaceWind.IdA.MGB,
                MIA = bra ?? Ce.Br.MIA,
                dV = LCC ?? Ce.Br.dV
            };
            btt.xp = (L5B.C7B)Module1.sm<int>(367430837u);
            pM.uZB(this, dialog, new mkb.Qc(OnSurfaceWindDialogClosed));
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sg<string>(570103930u));
        }
    }

    private void OnSurfaceWindDialogClosed(mkb result)
    {
        try
        {
            btt.xp = (L5B.C7B)Module1.sp<int>(317661029u);
            A3C dialog = (A3C)result;
            // The dialog settings are kept before the result is checked, so they carry over even
            // when the dialog is cancelled.
            bra = dialog.MIA;
            LCC = dialog.dV;
            if ((int)dialog.qHA == Module1.sm<int>(3517928244u))
            {
                return;
            }
            UcB surfaceWind = zp.o3B[Module1.sm<int>(3969410292u)];
            surfaceWind.Vt.b2B = dialog.PoA;
            surfaceWind.IdA.MGB = dialog.Jxb;
            // Choosing a wind in the dialog sets the gust to a fixed value, replacing any gust the
            // layer had.
            surfaceWind.AqD.MGB = Module1.sp<double>(1043429422u);
            SyncLinkedWindLayers();
            UpdateIntermediateLayers();
            RefreshControls(Module1.sn<int>(815461752u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sl<string>(205919134u));
        }
    }

    private void SurfaceWindDirection_Changed(object sender, EventArgs e)
    {
        try
        {
            // ASA.E7C turns the text into a direction. If it throws, the catch below receives the
            // exception and zp keeps its old value.
            zp.o3B[Module1.sl<int>(1876426895u)].Vt.b2B = ASA.E7C(d7d.Text);
            SyncLinkedWindLayers();
            UpdateIntermediateLayers();
            RefreshControls(Module1.sn<int>(815461752u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sn<string>(2523257567u));
        }
    }

    private void SurfaceWindSpeed_Changed(object sender, EventArgs e)
    {
        try
        {
            zp.o3B[Module1.sl<int>(1876426895u)].IdA.MGB = ASA.B8D(wrA.Text);
            SyncLinkedWindLayers();
            UpdateIntermediateLayers();
            RefreshControls(Module1.sn<int>(815461752u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sg<string>(1977621208u));
        }
    }

    private void SurfaceWindGust_Changed(object sender, EventArgs e)
    {
        try
        {
            zp.o3B[Module1.sm<int>(3969410292u)].AqD.MGB = ASA.B8D(bts.Text);
            SyncLinkedWindLayers();
            UpdateIntermediateLayers();
            RefreshControls(Module1.sp<int>(2045566230u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sl<string>(2084784600u));
        }
    }

    private void SurfaceTurbulence_Changed(object sender, EventArgs e)
    {
        // Unlike the text handlers, this one returns while CXC is set, so a refresh that changes
        // IVC.Xq does not run it again.
        if (CXC)
        {
            return;
        }
        try
        {
            zp.o3B[Module1.sm<int>(3969410292u)].XJ = phb.gEb(IVC.Xq);
            SyncLinkedWindLayers();
            // Turbulence does not affect the controls RefreshControls writes, so zp goes straight
            // to bqx.ajh.
            bqx.ajh(zp, Module1.sm<int>(3969410292u) != 0, Module1.sl<int>(1876426895u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sg<string>(1439452837u));
        }
    }

    private void SurfaceCloudCoverage_Changed(object sender, EventArgs e)
    {
        try
        {
            zp.vac[Module1.sp<int>(317661029u)].I4.emh = ASA.D8c(lvC.Text);
            // Cloud coverage is handed straight to bqx.ajh without syncing other layers or
            // refreshing the controls.
            bqx.ajh(zp, Module1.sl<int>(1876426895u) != 0, Module1.sm<int>(3969410292u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sm<string>(3097253003u));
        }
    }

    private void SurfaceTemperature_Changed(object sender, EventArgs e)
    {
        try
        {
            dn surfaceTemperature = zp.A8b.jnD[Module1.sm<int>(3969410292u)];
            surfaceTemperature.NyB.emm = ASA.ggB(J2B.Text);
            // BtD is worked out again from the new temperature with phb.ktC, so the two values
            // stay consistent.
            surfaceTemperature.BtD.emm = phb.ktC(surfaceTemperature.NyB.emm, Module1.sm<double>(1309519475u));
            // Only the intermediate layers are updated. A temperature change does not affect the
            // links between wind layers, so SyncLinkedWindLayers is not called.
            UpdateIntermediateLayers();
            RefreshControls(Module1.sn<int>(815461752u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sm<string>(204026158u));
        }
    }

    private void Visibility_Changed(object sender, EventArgs e)
    {
        try
        {
            zp.StA.dNB = ASA.iad(btr.Text);
            bqx.ajh(zp, Module1.sg<int>(1292967834u) != 0, Module1.sn<int>(818815767u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sl<string>(1729550640u));
        }
    }

    private void CalculateWindLayersButton_Click(object sender, EventArgs e)
    {
        try
        {
            int lowerIndex = Dbc.Xq + Module1.sp<int>(2045566230u);
            int upperIndex = gRc.Xq + Module1.sg<int>(2176115930u);
            UcB surfaceWind = zp.o3B[Module1.sn<int>(818815767u)];
            UcB lowerWind = zp.o3B[lowerIndex];
            UcB upperWind = zp.o3B[upperIndex];
            // Lower and upper speeds are scaled from the surface speed by phb.bwp, using each
            // layer's altitude and bqz. Each direction comes from phb.lLd with the extra argument
            // sN.
            lowerWind.IdA.MGB = phb.bwp(lowerWind.emo.emi, bqz, surfaceWind.IdA.MGB);
            lowerWind.AqD.MGB = Module1.sg<double>(1361963779u);
            lowerWind.Vt.b2B = phb.lLd(lowerWind.emo.emi, bqz, surfaceWind.Vt.b2B, sN);
            upperWind.IdA.MGB = phb.bwp(upperWind.emo.emi, bqz, surfaceWind.IdA.MGB);
            upperWind.AqD.MGB = Module1.sp<double>(1043429422u);
            upperWind.Vt.b2B = phb.lLd(upperWind.emo.emi, bqz, surfaceWind.Vt.b2B, sN);
            // The topmost level in bqx.L0A is also computed, but only when the upper selection
            // lies below the last entries of the list.
            if (upperIndex < bqx.L0A.Count - Module1.sm<int>(367430837u))
            {
                UcB topWind = zp.o3B[bqx.L0A.Count - Module1.sl<int>(1884942292u)];
                topWind.IdA.MGB = phb.bwp(topWind.emo.emi, bqz, surfaceWind.IdA.MGB);
                topWind.AqD.MGB = Module1.sg<double>(1361963779u);
                topWind.Vt.b2B = phb.lLd(topWind.emo.emi, bqz, surfaceWind.Vt.b2B, sN);
            }
            // Both link flags are set after the calculation so the layers just computed show as
            // linked. UpdateIntermediateLayers then reads the new iWC value.
            bCB.rz = Module1.sp<int>(2045566230u) != 0;
            iWC.rz = Module1.sl<int>(1884942292u) != 0;
            UpdateIntermediateLayers();
            RefreshControls(Module1.sm<int>(367430837u) != 0);
            bR.pdA(Q9B, Module1.sp<int>(317661029u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sm<string>(4018925788u));
        }
    }

    private void StandardTemperatureButton_Click(object sender, EventArgs e)
    {
        try
        {
            dn surfaceTemperature = zp.A8b.jnD[Module1.sl<int>(1876426895u)];
            double standardTemperature = phb.MTB(zp.CsC.emi, Module1.sn<double>(1479941168u), Module1.sg<double>(3777427459u));
            // The surface deviation is the measured surface temperature minus the value phb.MTB
            // returns for zp.CsC. Each later layer gets its own MTB value plus this deviation. For
            // example, surface MTB 15 and actual 18 give a deviation of 3, so a layer whose MTB is
            // 2 is set to 5.
            double deviation = -standardTemperature + surfaceTemperature.NyB.emm;
            // The loop starts at an index read from Module1, so entries before that index keep
            // their temperatures.
            for (int index = Module1.sn<int>(815461752u); index < zp.A8b.jnD.Count; index += Module1.sn<int>(815461752u))
            {
                standardTemperature = phb.MTB(zp.A8b.jnD[index].OCA.emi, Module1.sm<double>(4096573613u), Module1.sm<double>(2581152685u));
                zp.A8b.jnD[index].NyB.emm = standardTemperature + deviation;
                zp.A8b.jnD[index].BtD.emm = phb.ktC(zp.A8b.jnD[index].NyB.emm, Module1.sn<double>(2299183854u));
            }
            RefreshControls(Module1.sm<int>(367430837u) != 0);
            bR.pdA(jzC, Module1.sp<int>(317661029u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sp<string>(2037911336u));
        }
    }

    private void LowerLayerLink_Changed(object sender, EventArgs e)
    {
        // Linking is handled only while the flag is false. When CXC is set, or bCB.rz is already
        // true, the handler returns without doing anything.
        if (CXC || bCB.rz)
        {
            return;
        }
        try
        {
            int lowerIndex = Dbc.Xq + Module1.sm<int>(367430837u);
            UcB lowerWind = zp.o3B[lowerIndex];
            CQC cloudLayer = zp.vac[Module1.sg<int>(2355505387u)];
            dn temperatureLayer = zp.A8b.jnD[lowerIndex];
            MzA cloud = zp.agr[Module1.sm<int>(3969410292u)];
            phb.bwq(lowerWind, zp.FfD());
            // The lower cloud layer, temperature layer and cloud are each passed to a phb method
            // before the usual sync, intermediate update and refresh.
            phb.CzD(cloudLayer);
            phb.i4D(temperatureLayer);
            phb.l9b(cloud);
            SyncLinkedWindLayers();
            UpdateIntermediateLayers();
            RefreshControls(Module1.sp<int>(2045566230u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sn<string>(1856094939u));
        }
    }

    private void LowerLayerSelector_Changed(object sender, EventArgs e)
    {
        // A new lower level is applied only while Aud is set, and never during a refresh.
        if (CXC || !Ce.xeb.l4B.Aud)
        {
            return;
        }
        try
        {
            int lowerIndex = Dbc.Xq + Module1.sm<int>(367430837u);
            int level = bqx.L0A[lowerIndex];
            zp.Hlb = lowerIndex;
            UcB lowerWind = zp.o3B[lowerIndex];
            CQC cloudLayer = zp.vac[Module1.sp<int>(2045566230u)];
            dn temperatureLayer = zp.A8b.jnD[lowerIndex];
            MzA cloud = zp.agr[Module1.sp<int>(317661029u)];
            cloudLayer.QUb.emi = level;
            // Both the cloud layer altitude and the cloud base move to the selected level. The
            // cloud's OCA is placed Wac.cnD above it.
            cloud.ZIA.emi = level;
            cloud.OCA.emi = level + Wac.cnD;
            // When phb.Anc returns true, only the temperature text is updated and the handler
            // returns. The sync and full refresh are skipped.
            if (phb.Anc(lowerWind, cloudLayer, temperatureLayer, cloud, zp.FfD()))
            {
                ANc.Text = ASA.K8c(temperatureLayer.NyB.emm, Module1.sp<int>(317661029u), Module1.sl<int>(1876426895u) != 0);
                return;
            }
            SyncLinkedWindLayers();
            UpdateIntermediateLayers();
            RefreshControls(Module1.sm<int>(367430837u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sp<string>(2373922813u));
        }
    }

    private void LowerLayerWindButton_Click(object sender, EventArgs e)
    {
        try
        {
            int lowerIndex = Dbc.Xq + Module1.sp<int>(2045566230u);
            UcB lowerWind = zp.o3B[lowerIndex];
            A3C dialog = new A3C
            {
                PoA = lowerWind.Vt.b2B,
                Jxb = lowerWind.IdA.MGB,
                MIA = bra ?? Ce.Br.MIA,
                dV = LCC ?? Ce.Br.dV
            };
            ZRb.xp = (L5B.C7B)Module1.sn<int>(815461752u);
            pM.uZB(this, dialog, new mkb.Qc(OnLowerLayerWindDialogClosed));
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sg<string>(4271706099u));
        }
    }

    private void OnLowerLayerWindDialogClosed(mkb result)
    {
        try
        {
            ZRb.xp = (L5B.C7B)Module1.sp<int>(317661029u);
            A3C dialog = (A3C)result;
            bra = dialog.MIA;
            LCC = dialog.dV;
            // The result check comes after bra and LCC are stored, as in the surface wind
            // callback. A cancelled dialog still keeps its settings.
            if ((int)dialog.qHA == Module1.sp<int>(3594542245u))
            {
                return;
            }
            int lowerIndex = Dbc.Xq + Module1.sn<int>(815461752u);
            UcB lowerWind = zp.o3B[lowerIndex];
            lowerWind.Vt.b2B = dialog.PoA;
            lowerWind.IdA.MGB = dialog.Jxb;
            // As with the surface wind, a wind chosen in the dialog replaces the lower layer's
            // gust with a fixed value.
            lowerWind.AqD.MGB = Module1.sp<double>(1043429422u);
            SyncLinkedWindLayers();
            UpdateIntermediateLayers();
            RefreshControls(Module1.sm<int>(367430837u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sm<string>(3058790456u));
        }
    }

    private void LowerLayerWindDirection_Changed(object sender, EventArgs e)
    {
        try
        {
            int lowerIndex = Dbc.Xq + Module1.sg<int>(2355505387u);
            zp.o3B[lowerIndex].Vt.b2B = ASA.E7C(YyB.Text);
            SyncLinkedWindLayers();
            UpdateIntermediateLayers();
            RefreshControls(Module1.sn<int>(815461752u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sp<string>(3608734246u));
        }
    }

    private void LowerLayerWindSpeed_Changed(object sender, EventArgs e)
    {
        try
        {
            int lowerIndex = Dbc.Xq + Module1.sm<int>(367430837u);
            zp.o3B[lowerIndex].IdA.MGB = ASA.B8D(Isb.Text);
            SyncLinkedWindLayers();
            UpdateIntermediateLayers();
            RefreshControls(Module1.sn<int>(815461752u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sm<string>(1234153575u));
        }
    }

    private void LowerLayerWindGust_Changed(object sender, EventArgs e)
    {
        try
        {
            int lowerIndex = Dbc.Xq + Module1.sg<int>(2355505387u);
            zp.o3B[lowerIndex].AqD.MGB = ASA.B8D(JfA.Text);
            SyncLinkedWindLayers();
            UpdateIntermediateLayers();
            RefreshControls(Module1.sn<int>(815461752u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sn<string>(201604429u));
        }
    }

    private void LowerLayerTurbulence_Changed(object sender, EventArgs e)
    {
        if (CXC)
        {
            return;
        }
        try
        {
            int lowerIndex = Dbc.Xq + Module1.sn<int>(815461752u);
            // The wind layer and the cloud both get the selected turbulence, so the maximum
            // RefreshControls shows afterwards equals the selection.
            zp.o3B[lowerIndex].XJ = phb.gEb(m6.Xq);
            zp.agr[Module1.sg<int>(1292967834u)].XJ = phb.gEb(m6.Xq);
            SyncLinkedWindLayers();
            bqx.ajh(zp, Module1.sl<int>(1876426895u) != 0, Module1.sp<int>(317661029u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sg<string>(1442872354u));
        }
    }

    private void LowerLayerCloudCoverage_Changed(object sender, EventArgs e)
    {
        try
        {
            zp.vac[Module1.sp<int>(2045566230u)].I4.emh = ASA.D8c(egD.Text);
            // The lower cloud coverage goes straight to bqx.ajh, without a sync or refresh.
            bqx.ajh(zp, Module1.sl<int>(1876426895u) != 0, Module1.sg<int>(1292967834u) != 0);
        }
        catch (Exception ex)
        {
            Kd.Error(ex, Module1.sm<string>(2887276748u));
        }
    }

    #endregion
}
