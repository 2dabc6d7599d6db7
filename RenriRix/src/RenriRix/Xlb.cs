/*
 * Connects a settings form's controls to settings objects reached through aoa.eky (s4A, r3, fOb)
 * and to apply methods on aoa.caB. Loader methods (zcA, ayg, Izb, Prb and their helpers) push
 * stored values into the controls. Event handlers copy control state back into the same objects,
 * and many of them then call an aoa.caB method so the change takes effect. Many checkbox and radio
 * handlers return at once while pw is false, so control changes made in that state are not written
 * back. Theme, flight-plan and list edits go through MJ dialogs whose callbacks finish the work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using aqlaunI1h05NB2t4w3xF.elg;
using _emdJJNyTapiNHZanKH3.cq;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using FCA;
using _emdJJNyTapiNHZanKH3.elg;
using System.IO;
using _emdJJNyTapiNHZanKH3.Forms;
using GenericEventArgs;

namespace RenriRix
{
  internal partial class Xlb : Skb
  {
    /// <summary>
    /// The first checked radio among Qqb, FXB and FAB picks the wub.D6 value for FWC and enables
    /// only the one control paired with it. If none is checked, both the setting and the controls
    /// keep their state.
    /// </summary>
    private void YTB()
    {
      if( Qqb.Checked )
      {
        aoa.eky.s4A.FWC = wub.D6.lbC;
        lAB.Enabled = true;
        L3b.Enabled = false;
        evC.Enabled = false;
      }
      else if( FXB.Checked )
      {
        aoa.eky.s4A.FWC = wub.D6.gyC;
        lAB.Enabled = false;
        L3b.Enabled = true;
        evC.Enabled = false;
      }
      else if( FAB.Checked )
      {
        aoa.eky.s4A.FWC = wub.D6.qqC;
        lAB.Enabled = false;
        L3b.Enabled = false;
        evC.Enabled = true;
      }
    }

    private void CXd( object sender, EventArgs e )
    {
      aoa.eky.s4A.evx = cbA.Gyb( asn.Text, false );
    }

    private void YzA( object sender, EventArgs e )
    {
      // The explicit cast narrows whatever cbA.FAC returns to int before it is stored.
      aoa.eky.s4A.evy = (int)cbA.FAC( asr.Text );
    }

    private void TGA( object sender, EventArgs e )
    {
      aoa.eky.s4A.Z4b = GPA.Text;
    }

    /// <summary>
    /// Offers only *.fgFCS files. On OK the chosen path goes into both the text box and Z4b, so the
    /// two stay in step.
    /// </summary>
    private void gTB( object sender, EventArgs e )
    {
      SaveFileDialog dialog = new SaveFileDialog
      {
        Filter = "Select FlightControl File (*.fgFCS)|*.fgFCS"
      };

      // Cancelling leaves both the text box and the stored path unchanged.
      if( dialog.ShowDialog() != DialogResult.OK ) return;

      GPA.Text = dialog.FileName;
      aoa.eky.s4A.Z4b = dialog.FileName;
    }

    private void A2d( object sender, EventArgs e )
    {
      aoa.eky.s4A.evz = (int)cbA.FAC( Ncc.Text );
    }

    private void Vjb( object sender, EventArgs e )
    {
      aoa.eky.s4A.B1B = pT.Text;
    }

    private void ayf( object sender, EventArgs e )
    {
      aoa.eky.s4A.jaA = cbA.Gyb( zBA.Text, false );
    }

    private void Fgc( object sender, EventArgs e )
    {
      // Without the pw guard, setting jm.Checked while pw is false would write F1c back.
      if( !pw ) return;
      aoa.eky.s4A.F1c = jm.Checked;
    }

    private void nH( object sender, EventArgs e )
    {
      aoa.eky.s4A.CIb = asp.Text;
    }

    private void diC( object sender, EventArgs e )
    {
      aoa.eky.s4A.ewa = aso.Text;
    }

    private void MPB( object sender, EventArgs e )
    {
      if( JYb.Text.StartsWith( "http://" ) || JYb.Text.StartsWith( "https://" ) )
        JYb.Text = JYb.Text.Substring( JYb.Text.IndexOf( "://" ) + 3 );

      aoa.eky.s4A.ewb = JYb.Text;
    }

    /// <summary>
    /// Maps the first checked radio to a wub.GVb value. If none is checked, Xnb keeps its old
    /// value, but FMc still refreshes w4.
    /// </summary>
    private void DhC( object sender, EventArgs e )
    {
      if( TyB.Checked )
        aoa.eky.s4A.Xnb = wub.GVb.dKc;

      else if( HCA.Checked )
        aoa.eky.s4A.Xnb = wub.GVb.Wwc;

      else if( D5b.Checked )
        aoa.eky.s4A.Xnb = wub.GVb.atb;

      else if( aus.Checked )
        aoa.eky.s4A.Xnb = wub.GVb.UyC;

      FMc();
    }

    /// <summary>
    /// w4 is usable for every Xnb choice except dKc.
    /// </summary>
    private void FMc()
    {
      w4.Enabled = aoa.eky.s4A.Xnb != wub.GVb.dKc;
    }

    private void kOb( object sender, EventArgs e )
    {
      aoa.eky.s4A.Fr = w4.Checked;
    }




    /// <summary>
    /// Fills the r3 controls. The name list is joined with " - " separators that are appended to
    /// whatever Mjb already holds.
    /// </summary>
    private void zcA()
    {
      ats.Text = aoa.eky.r3.eva.ToString();
      List<string> names = fj.cgu();

      foreach( String name in names )
      {
        Mjb.Text += name;
        // The test compares values, not positions, so no separator follows any entry equal to the
        // last one. For example ["A","B","A"] yields "AB - A". An empty list runs no iterations,
        // so Last() is never called on it.
        if( name != names.Last() )
          Mjb.Text += " - ";
      }
      kDb.Value = aoa.eky.r3.eve;
      VbA.Text = cbA.ms( aoa.eky.r3.evf, 0, false );
    }

    private void FOd( object sender, EventArgs e )
    {
      aoa.eky.r3.eva = cbA.Gyb( ats.Text, false );
    }

    private void PaA( object sender, EventArgs e )
    {
      if( !pw ) return;
      aoa.eky.r3.eve = kDb.Value;
    }

    private void B8B( object sender, EventArgs e )
    {
      aoa.eky.r3.evf = cbA.Gyb( VbA.Text, false );
    }

    private void BEc( object sender, LinkLabelLinkClickedEventArgs e )
    {
      FuB.vhB( this, "https://forums.flightsim.com/vbb/showthread.php?356699-FlightControl-FS9/X", null );
    }

    private void nW( object sender, LinkLabelLinkClickedEventArgs e )
    {
      FuB.vhB( this, "https://github.com/selnero/FlightControl", null );
    }



    /// <summary>
    /// Checks the radio button that matches each stored HaA value. A value not listed under its key
    /// leaves every button for that key untouched. The same HDB members are reused across keys, for
    /// example errB and drrB for both Pan and Time.
    /// </summary>
    private void ayg()
    {
      switch( aoa.eky.fOb.HaA["Pan"] )
      {
        case FCA.HDB.errB:
          LEb.Checked = true;
          break;

        case FCA.HDB.drrB:
          pfA.Checked = true;
          break;
      }

      switch( aoa.eky.fOb.HaA["Pitch"] )
      {
        case FCA.HDB.vIC:
          atp.Checked = true;
          break;

        case FCA.HDB.uPC:
          wEA.Checked = true;
          break;
      }

      switch( aoa.eky.fOb.HaA["Time"] )
      {
        case FCA.HDB.errB:
          ato.Checked = true;
          break;

        case FCA.HDB.drrB:
          cqb.Checked = true;
          break;
      }

      switch( aoa.eky.fOb.HaA["Season"] )
      {
        case FCA.HDB.OPC:
          DEe.Checked = true;
          break;

        case FCA.HDB.IQC:
          atn.Checked = true;
          break;
      }

      switch( aoa.eky.fOb.HaA["Wind"] )
      {
        case FCA.HDB.CFC:
          cFd.Checked = true;
          break;

        case FCA.HDB.hGC:
          DgC.Checked = true;
          break;

        case FCA.HDB.BJC:
          veb.Checked = true;
          break;
      }

      switch( aoa.eky.fOb.HaA["Drag"] )
      {
        case FCA.HDB.wWC:
          WkB.Checked = true;
          break;

        case FCA.HDB.eTC:
          RwA.Checked = true;
          break;

        case FCA.HDB.nRC:
          atq.Checked = true;
          break;
      }

      switch( aoa.eky.fOb.HaA["NavLight"] )
      {
        case FCA.HDB.errB:
          hWB.Checked = true;
          break;

        case FCA.HDB.drrB:
          kk.Checked = true;
          break;

        case FCA.HDB.IQC:
          KlA.Checked = true;
          break;

        case FCA.HDB.OPC:
          c9.Checked = true;
          break;
      }

      switch( aoa.eky.fOb.HaA["Electrics"] )
      {
        case HDB.wWC:
          Fae.Checked = true;
          break;

        case HDB.uUC:
          DoA.Checked = true;
          break;
      }

      switch( aoa.eky.fOb.HaA["PropState"] )
      {
        case HDB.icF: foc.Checked = true; break;
        case HDB.cSC: aue.Checked = true; break;
      }
    }

    /// <summary>
    /// Each paired radio handler below follows one pattern: the pw guard, a write into HaA taken
    /// from the checked button, then aoa.caB.urB() to apply the change.
    /// </summary>
    private void Bk( object sender, EventArgs e )
    {
      if( !pw ) return;
      if( LEb.Checked )
        aoa.eky.fOb.HaA["Pan"] = FCA.HDB.errB;
      else
        aoa.eky.fOb.HaA["Pan"] = FCA.HDB.drrB;
      aoa.caB.urB();
    }

    private void EXA( object sender, EventArgs e )
    {
      if( !pw ) return;
      if( wEA.Checked )
        aoa.eky.fOb.HaA["Pitch"] = FCA.HDB.uPC;
      else
        aoa.eky.fOb.HaA["Pitch"] = FCA.HDB.vIC;
      aoa.caB.urB();
    }

    private void s1b( object sender, EventArgs e )
    {
      if( !pw ) return;
      if( ato.Checked )
        aoa.eky.fOb.HaA["Time"] = FCA.HDB.errB;
      else
        aoa.eky.fOb.HaA["Time"] = FCA.HDB.drrB;
      aoa.caB.urB();
    }

    private void yoB( object sender, EventArgs e )
    {
      if( !pw ) return;
      if( DEe.Checked )
        aoa.eky.fOb.HaA["Season"] = FCA.HDB.OPC;
      else
        aoa.eky.fOb.HaA["Season"] = FCA.HDB.IQC;
      aoa.caB.urB();
    }

    /// <summary>
    /// When neither cFd nor DgC is checked, Wind falls through to BJC.
    /// </summary>
    private void ayh( object sender, EventArgs e )
    {
      if( !pw ) return;
      if( cFd.Checked )
        aoa.eky.fOb.HaA["Wind"] = FCA.HDB.CFC;
      else if( DgC.Checked )
        aoa.eky.fOb.HaA["Wind"] = FCA.HDB.hGC;
      else
        aoa.eky.fOb.HaA["Wind"] = FCA.HDB.BJC;
      aoa.caB.urB();
    }

    /// <summary>
    /// Unlike the other handlers, Drag keeps its previous value if none of the three buttons is
    /// checked, yet urB still runs.
    /// </summary>
    private void RhB( object sender, EventArgs e )
    {
      if( !pw ) return;
      if( WkB.Checked )
        aoa.eky.fOb.HaA["Drag"] = FCA.HDB.wWC;
      else if( RwA.Checked )
        aoa.eky.fOb.HaA["Drag"] = FCA.HDB.eTC;
      else if( atq.Checked )
        aoa.eky.fOb.HaA["Drag"] = FCA.HDB.nRC;
      aoa.caB.urB();
    }

    /// <summary>
    /// When none of the first three buttons is checked, NavLight falls through to OPC.
    /// </summary>
    private void KWB( object sender, EventArgs e )
    {
      if( !pw ) return;
      if( hWB.Checked )
        aoa.eky.fOb.HaA["NavLight"] = FCA.HDB.errB;
      else if( kk.Checked )
        aoa.eky.fOb.HaA["NavLight"] = FCA.HDB.drrB;
      else if( KlA.Checked )
        aoa.eky.fOb.HaA["NavLight"] = FCA.HDB.IQC;
      else
        aoa.eky.fOb.HaA["NavLight"] = FCA.HDB.OPC;
      aoa.caB.urB();
    }

    private void O3b( object sender, EventArgs e )
    {
      if( !pw ) return;
      if( Fae.Checked )
        aoa.eky.fOb.HaA["Electrics"] = FCA.HDB.wWC;
      else
        aoa.eky.fOb.HaA["Electrics"] = FCA.HDB.uUC;
      aoa.caB.urB();
    }

    private void ePC( object sender, EventArgs e )
    {
      if( !pw ) return;
      if( foc.Checked )
        aoa.eky.fOb.HaA[ "PropState" ] = FCA.HDB.icF;
      else
        aoa.eky.fOb.HaA[ "PropState" ] = FCA.HDB.cSC;
      aoa.caB.urB();
    }

    /// <summary>
    /// Every key in HcA needs a Y6b control named "Lab" + key somewhere under xiB. Find searches
    /// nested controls, and [0] throws when no match exists.
    /// </summary>
    private void Izb()
    {
      foreach( var kvp in aoa.eky.fOb.HcA )
      {
        var lab = (Y6b)xiB.Controls.Find( "Lab" + kvp.Key, true )[ 0 ];
        lab.MU = kvp.Value;
      }
    }

    /// <summary>
    /// The colour key comes from the label name minus its first three characters, matching Izb's
    /// "Lab" prefix: "LabBackground" gives "Background". Cancelling leaves the colour unchanged. On
    /// OK the new colour is stored, applied through Gcc, and then shown on the label.
    /// </summary>
    private void ceD( object sender, EventArgs e )
    {
      Y6b label = (Y6b)sender;
      var color = label.Name.Substring( 3 );
      ColorDialog dialog = new ColorDialog
      {
        Color = aoa.eky.fOb.HcA[ color ]
      };

      if( dialog.ShowDialog() != DialogResult.OK )
        return;

      aoa.eky.fOb.HcA[ color ] = dialog.Color;
      aoa.caB.Gcc();
      label.MU = dialog.Color;
    }

    private void iXB( object sender, EventArgs e )
    {
      BxB( bqd.Tlc );
    }

    private void FLA( object sender, EventArgs e )
    {
      BxB( bqd.deC );
    }

    /// <summary>
    /// Colours are cleared and reloaded from the chosen theme at once, and the labels are
    /// refreshed, before any question is asked. The theme is passed as state to the confirmation,
    /// and its answer only decides in B7B whether gradients are reset too.
    /// </summary>
    private void BxB( bqd theme )
    {
      aoa.eky.fOb.HcA.Clear();
      aoa.eky.fOb.lHB( theme );
      Izb();

      MJ.qI( this, "Reset Themes", "This will the colors in the current theme", kh.ypyfqsN7xc, efd.nuC, theme, B7B);
    }

    /// <summary>
    /// On a ccC answer the theme is read back from yGA. Every JN item, and then ewr, gets its
    /// "Gradient" entry cleared and rebuilt from that theme, with piA called between the two steps
    /// and I4b after them. Gcc runs whatever the answer, since BxB has already changed the colours.
    /// </summary>
    private void B7B( kc result )
    {
      if( result.TQ == anb.ccC )
      {
        bqd theme = (bqd)result.yGA;
        foreach( bdc item in aoa.eky.JN )
        {
          item.uW.HcA[ "Gradient" ].Clear();
          item.uW.Ysb( theme );
        }

        piA();
        aoa.eky.ewr.HcA[ "Gradient" ].Clear();
        aoa.eky.ewr.Ysb( theme );

        I4b();
      }

      aoa.caB.Gcc();
    }




    /// <summary>
    /// Loads fOb into the general controls. The two enable conditions differ: IfB and awa depend on
    /// surB, XmlFile or IniFile, while Qo and d7c depend on surB, XmlFile or Network.
    /// </summary>
    private void Prb()
    {
      vYA();
      atr.Checked = aoa.eky.fOb.Gob;
      bsB.Checked = aoa.eky.fOb.ZCB;
      cmd.Checked = aoa.eky.fOb.ewh;
      dxC.Checked = aoa.eky.fOb.eWA;
      sXB.Checked = aoa.eky.fOb.GYb;
      cB.Checked = aoa.eky.fOb.ewi;
      qLA.Checked = aoa.eky.fOb.jWA;
      IHB.Checked = aoa.eky.fOb.HyA;
      oWb.Checked = aoa.eky.fOb.eFB;
      avq.Text = cbA.ms( aoa.eky.fOb.sMB, 0, false );
      avp.Text = cbA.ms( aoa.eky.fOb.qFb, 0, false );
      Cl();
      U1A();
      Lx.Checked = aoa.eky.fOb.nGB;
      V1A.Checked = aoa.eky.fOb.eec;
      if( aoa.caB.BmA.epj == simTp.surB || aoa.caB.BmA.bxc == FileIOType.XmlFile || aoa.caB.BmA.bxc == FileIOType.IniFile )
      {
        awa.Text = aoa.eky.fOb.C2d;
        kVA.chs( ZaA );
        IfB.Enabled = true;
      }
      else
      {
        IfB.Enabled = false;
        kVA.FUD( ZaA );
      }

      cqd.Checked = aoa.eky.fOb.ytB;
      cMC();
      d7c.Text = aoa.eky.fOb.AnA;
      if( aoa.caB.BmA.epj == simTp.surB || aoa.caB.BmA.bxc == FileIOType.XmlFile || aoa.caB.BmA.bxc == FileIOType.Network )
      {
        Qo.Enabled = true;
        d7c.Enabled = true;
      }
      else
      {
        Qo.Enabled = false;
        d7c.Enabled = false;
      }
    }

    /// <summary>
    /// Adds every installed printer name to atv without clearing it first. The stored printer is
    /// selected only if it appears among them. Any exception is logged and leaves whatever names
    /// were already added.
    /// </summary>
    private void cMC()
    {
      try
      {
        var currentPrinter = aoa.eky.fOb.Lg;
        var otherPrinter = false;
        foreach( string printerName in PrinterSettings.InstalledPrinters )
        {
          atv.Items.Add( printerName );
          if( printerName == currentPrinter )
            otherPrinter = true;
        }

        if( otherPrinter )
          atv.SelectedItem = currentPrinter;
      }
      catch( Exception ex )
      {
        aoe.Info( ex, "Error setting installed printers" );
      }
    }

    private void vYA()
    {
      XqA.Checked = aoa.eky.fOb.Sc;
      QSB.Checked = aoa.eky.fOb.dAb;
    }

    private void Cl()
    {
      Rk.Text = aoa.eky.fOb.bmb;
      bcC.Text = aoa.eky.fOb.aHC;
      avr.Text = aoa.eky.fOb.Btb;
    }

    private void LGA( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.Sc = XqA.Checked; }
    private void ERB( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.dAb = QSB.Checked; }
    private void ayi( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.Gob = atr.Checked; }
    private void w5A( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.ZCB = bsB.Checked; aoa.caB.sr(); }
    private void lG( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.ewh = cmd.Checked; aoa.caB.qYb(); }
    private void Rhb( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.eWA = dxC.Checked; }
    private void FzA( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.GYb = sXB.Checked; aoa.caB.iqb(); }
    /// <summary>
    /// While cB is checked, qLA is cleared and locked. Unchecking cB re-enables qLA but does not
    /// re-check it.
    /// </summary>
    private void yrB( object sender, EventArgs e )
    {
      if( !pw ) return;
      aoa.eky.fOb.ewi = cB.Checked;
      if( aoa.eky.fOb.ewi )
      {
        qLA.Checked = false;
        qLA.Enabled = false;
      }
      else
        qLA.Enabled = true;
    }
    private void ayj( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.jWA = qLA.Checked; }
    private void Pq( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.HyA = IHB.Checked; }
    private void ROb( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.eFB = oWb.Checked; }
    private void nwB( object sender, EventArgs e ) { aoa.eky.fOb.sMB = (int)cbA.FAC( avq.Text ); }
    private void P1( object sender, EventArgs e ) { aoa.eky.fOb.qFb = (int)cbA.FAC( avp.Text ); }
    private void Dqd( object sender, EventArgs e ) { aoa.eky.fOb.bmb = Rk.Text; aoa.caB.Rab(); }
    private void a2( object sender, EventArgs e ) { aoa.eky.fOb.aHC = bcC.Text; aoa.caB.Rab(); }
    private void OWA( object sender, EventArgs e ) { aoa.eky.fOb.Btb = avr.Text; aoa.caB.Rab(); }
    /// <summary>
    /// Restores the three defaults from dHA, WL and m9b, applies them with Rab, and then refreshes
    /// the text boxes through Cl.
    /// </summary>
    private void t0b( object sender, EventArgs e )
    {
      aoa.eky.fOb.bmb = dHA.bvf;
      aoa.eky.fOb.aHC = WL.buz;
      aoa.eky.fOb.Btb = m9b.bvc;
      aoa.caB.Rab();
      Cl();
    }
    private void LPB( object sender, EventArgs e ) { aoa.caB.p9A(); }
    private void zAA( object sender, EventArgs e ) { aoa.caB.kg(); }

    /// <summary>
    /// The left list shows fGe() minus JSA, and Except also drops duplicates. The right list shows
    /// JSA in its stored order. Both lists use iA.RSB names, and clearing them drops any selection,
    /// so d0D then recomputes the buttons.
    /// </summary>
    private void U1A()
    {
      var all = aoa.eky.fOb.fGe();
      var good = all.Except( aoa.eky.fOb.JSA ).ToList();

      yDA.Items.Clear();

      foreach( var item in good )
      {
        yDA.Items.Add( iA.RSB( item, true ) );
      }

      U0B.Items.Clear();

      foreach( var item in aoa.eky.fOb.JSA )
      {
        U0B.Items.Add( iA.RSB( item, true ) );
      }

      d0D();
    }

    private void XM( object sender, EventArgs e ) { d0D(); }
    private void ayk( object sender, EventArgs e ) { d0D(); }

    /// <summary>
    /// One 42x42 image, rotated by 180, 90, 0 and -90 degrees, serves the four list buttons.
    /// </summary>
    private void Csb()
    {
      var bullet = GFB.gWb( We.kIB, 42, 42 );

      uJB.Image = GFB.zIb( bullet, 180.0f, false, false );
      xYA.Image = GFB.zIb( bullet, 90.0f, false, false );
      bzd.Image = bullet;
      avz.Image = GFB.zIb( bullet, -90.0f, false, false );
    }

    /// <summary>
    /// The move buttons follow the selected position. With 3 items, index 0 disables bzd and
    /// enables avz, and index 2 does the reverse. xYA stays disabled when the first selected item
    /// maps to EV.bpC.
    /// </summary>
    private void d0D()
    {
      uJB.Enabled = yDA.SelectedIndex > -1;

      if( U0B.SelectedIndex > -1 && iA.yf( U0B.SelectedItem as string ) != EV.bpC )
      {
        xYA.Enabled = true;
      }
      else
      {
        xYA.Enabled = false;
      }

      bzd.Enabled = U0B.SelectedIndex > 0;

      if( U0B.SelectedIndex > -1 && U0B.SelectedIndex < U0B.Items.Count - 1 )
      {
        avz.Enabled = true;
      }
      else
      {
        avz.Enabled = false;
      }
    }

    /// <summary>
    /// Selected display names are mapped back through iA.yf and appended to JSA. The lists are
    /// rebuilt only after the loop, and fVB then applies the change.
    /// </summary>
    private void lmB( object sender, EventArgs e )
    {
      foreach( String name in yDA.SelectedItems )
      {
        aoa.eky.fOb.JSA.Add( iA.yf( name ) );
      }

      U1A();
      aoa.caB.fVB();
    }

    private void FGB( object sender, EventArgs e )
    {
      foreach( String name in U0B.SelectedItems )
      {
        aoa.eky.fOb.JSA.Remove( iA.yf( name ) );
      }

      U1A();
      aoa.caB.fVB();
    }

    /// <summary>
    /// The index is read before U1A, because clearing the items resets SelectedIndex to -1.
    /// Reselecting index - 1 keeps the moved entry selected. bzd is enabled only for index &gt; 0,
    /// so index - 1 is at least 0.
    /// </summary>
    private void vW( object sender, EventArgs e )
    {
      asB.fbb( aoa.eky.fOb.JSA, U0B.SelectedIndex, U0B.SelectedIndex - 1 );
      int index = U0B.SelectedIndex;
      U1A();
      U0B.SelectedIndex = index - 1;
      aoa.caB.fVB();
    }

    /// <summary>
    /// This mirrors vW. avz is enabled only when the selection is not the last item, so index + 1
    /// stays within range.
    /// </summary>
    private void fKC( object sender, EventArgs e )
    {
      asB.fbb( aoa.eky.fOb.JSA, U0B.SelectedIndex, U0B.SelectedIndex + 1 );
      int index = U0B.SelectedIndex;
      U1A();
      U0B.SelectedIndex = index + 1;
      aoa.caB.fVB();
    }

    private void ayl( object sender, EventArgs e )
    {
      if( !pw ) return;
      aoa.eky.fOb.nGB = Lx.Checked;
      aoa.caB.fVB();
    }

    private void MuB( object sender, EventArgs e )
    {
      if( !pw ) return;
      aoa.eky.fOb.eec = V1A.Checked;
      aoa.caB.fVB();
    }

    /// <summary>
    /// Puts every fGe() entry into JSA, turns both flags on, and then syncs the lists, checkboxes
    /// and display.
    /// </summary>
    private void UM( object sender, EventArgs e )
    {
      aoa.eky.fOb.JSA = aoa.eky.fOb.fGe();
      aoa.eky.fOb.nGB = true;
      aoa.eky.fOb.eec = true;
      U1A();
      Lx.Checked = aoa.eky.fOb.nGB;
      V1A.Checked = aoa.eky.fOb.eec;
      aoa.caB.fVB();
    }

    /// <summary>
    /// Clearing the box while a plan is stored asks for confirmation. Entering different non-empty
    /// text opens the naming dialog. Unchanged text does nothing.
    /// </summary>
    private void feC( object sender, EventArgs e )
    {
      if( string.IsNullOrEmpty( awa.Text ) && !string.IsNullOrEmpty( aoa.eky.fOb.C2d ) )
      {
        MJ.qI( this, "FlightPlan", "You are about to clear the flight plan, are you sure?", kh.ptyfqsN7, efd.nuC, L7 );
      }
      else if( !string.IsNullOrEmpty( awa.Text ) && awa.Text != aoa.eky.fOb.C2d )
      {
        aym();
      }
    }
    /// <summary>
    /// Only an Alc answer clears the stored plan. Any other answer puts the stored name back in the
    /// box.
    /// </summary>
    private void L7( kc result )
    {
      if( result.TQ == anb.Alc )
        aoa.eky.fOb.C2d = string.Empty;
      else
        awa.Text = aoa.eky.fOb.C2d;
    }

    private void aym()
    {
      Zcc dialog = new Zcc
      {
        Text = "FlightPlan:lllpppkkk",
        iWA = "A description of your FlightPlan",
        WHB = string.Empty,
        ets = "Please use only letters and numbers to identify it",
        G3A = awa.G3A,
        VAB = F6D.jh.DPC,
        uKA = Zcc.rVA.errB
      };

      // dbD receives the dialog when it closes and decides whether the name is kept.
      MJ.hVA( this, dialog, dbD );
    }

    /// <summary>
    /// A dgc result restores the box from C2d. A dialog value equal to the box text commits it. Any
    /// other value reopens the dialog and shows a message explaining the required name form.
    /// </summary>
    private void dbD( bWB form )
    {
      var dialog = ( form as Zcc );
      if( dialog.TQ == eRA.dgc )
      {
        awa.Text = aoa.eky.fOb.C2d;
      }
      else if( dialog.eue == awa.Text )
      {
        aoa.eky.fOb.C2d = awa.Text;
      }
      else
      {
        aym();
        MJ.qI( this, "Sorry your custom flight plans must be named in a specific manner:" +
          Environment.NewLine + Environment.NewLine + " eg. Pacific:dftgtft, Europe:jgggnjh or Asia:iiieuytub\r\n", "Custom Flight Plan", kh.bP0h, efd.vxC, (GvB.O2A)null );
      }
    }

    private void si( object sender, EventArgs e ) { if( !pw ) return; aoa.eky.fOb.ytB = cqd.Checked; }
    private void Akc( object sender, EventArgs e ) { aoa.eky.fOb.Lg = (string)atv.SelectedItem; }
    private void Y9b( object sender, EventArgs e ) { aoa.eky.fOb.AnA = d7c.Text; }

    public override bool YBA
    {
      get { return false; }
    }

    public override string elg
    {
      get { return ""; }
    }

    /// <summary>
    /// Each BringToFront moves a control to the top of its container's z-order, so the calls run in
    /// sequence and jUA ends topmost among these controls.
    /// </summary>
    public override void __n63625abb1e47a4843aef6b66()
    {
      ara.BringToFront();
      c7b.BringToFront();
      Qqb.BringToFront();
      FXB.BringToFront();
      FAB.BringToFront();
      fZA.BringToFront();
      nuB.BringToFront();
      ari.BringToFront();
      jUA.BringToFront();
    }
  }
}
