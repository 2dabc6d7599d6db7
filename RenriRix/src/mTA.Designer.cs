using System;
using System.Drawing;
using System.Windows.Forms;
using ePc = LocalizedResources;

internal class mTA : zSb {
	
	private fh wC;
	private nbA OE;
	private KS D4B;

	public String L9;
	
	public int Eb;

	public int MNA;

	public String Md;

	private bool uhA;
	private System.ComponentModel.IContainer bep;
	private iSb Hg;
	private iSb tr;
	private iSb TMb;
	private iSb dIB;
	private iSb HMA;
	private iSb t5A;
	private iSb f8;
	private iSb MLA;
	private iSb UI;
	private iSb Mac;
	private iSb AiC;
	private XfB tf;
	private iSb bnc;
	private iSb CYA;
	private iSb beq;
	private iSb QPb;
	private iSb JFA;
	private iSb zRB;
	private td ckD;
	private iSb VbB;
	private iSb FO;
	private iSb hbB;
	private iSb ber;
	private XfB eqC;
	private iSb QGb;
	private iSb OIb;
	private iSb EpB;
	private iSb mmB;
	private iSb asB;
	private iSb C0c;
	private iSb KhB;
	private iSb Aeb;
	private iSb cEB;
	private iSb bes;
	private iSb Sac;
	private iSb Icc;
	private iSb yIB;
	private iSb yV;
	private iSb bet;
	private iSb W5;
	private td ULA;
	private XfB pTA;
	private ta beu;
	private ta bbb;
	private ta erA;
	private ta bev;
	private td Aub;
	private td bew;
	private ta uYA;
	private ta YSB;
	private ta bex;
	private ta Kbc;
	private ta yNb;
	private ta fXA;
	private ta che;
	private ta AmC;
	private PictureBox bey;
	private TableLayoutPanel Un;

	public mTA() {

		Eb = 1;
		
		MNA = 0;

		if( !this.DesignMode ) {

			E4b.cyD( "V7" );
		}
		
		XH();
		
		OE = new nbA( this.DesignMode, Oi, true );
	}
	
	private void bez( object b, System.EventArgs c ) {

		if( this.DesignMode ) {

			return;
		}
		
		try {
			
			LH();
			
			T8B();

			eb.eUd.JLb +=
				new NjA.RuB( tL );

			eb.eUd.CC +=
				new NjA.eu( bfa );
		}
		catch( System.Exception d ) {
			
			eE.Error( d, "Lighting.onNRAoQukde(): " );
		}
	}
	
	private void bfa() {
		
		LH();
	}
	
	private void LH() {
		
		wC = fh.an();
		
		if( wC is ekD ) {

			nbA.dXb( bey );
			
			nbA.dXb( zRB );
			
			nbA.dXb( QPb );
			
			nbA.dXb( JFA );
			
			nbA.dXb( CYA );

			nbA.dXb( QGb );

			pTA.Left = 0;
		}
		else {
			
			nbA.ccp( bey );
			
			nbA.ccp( zRB );
			
			nbA.ccp( QPb );
			
			nbA.ccp( JFA );
			
			nbA.ccp( CYA );

			nbA.ccp( QGb );
			
			pTA.Left = -50;
		}
	}
	
	private void T8B() {

		Bitmap a = ePc.AfC;

		tr.Image = a;

		TMb.Image =
			jwB.aEA(
				a,
				45F,
				1,
				100 );

		dIB.Image =
			jwB.aEA(
				a,
				108F,
				100,
				300 );

		HMA.Image =
			jwB.aEA(
				a,
				58F,
				1,
				300 );
		
		t5A.Image =
			jwB.aEA(
				a,
				80F,
				-1,
				1 );

		f8.Image =
			jwB.aEA(
				a,
				116F,
				100,
				100 );

		MLA.Image =
			jwB.aEA(
				a,
				351F,
				100,
				300 );
		
		Hg.Image =
			jwB.aEA(
				a,
				19F,
				1,
				-1 );

		AiC.Image = a;

		bnc.Image =
			jwB.aEA(
				a,
				135F,
				-1,
				1 );
		
		zRB.Image =
			jwB.aEA(
				a,
				14F,
				1,
				23 );

		QPb.Image =
			jwB.aEA(
				a,
				6F,
				1,
				-1 );

		JFA.Image = a;

		CYA.Image =
			jwB.aEA(
				a,
				80F,
				-1,
				300 );

		hbB.Image = ePc.X0B;

		ber.Image = ePc.LIB;

		VbB.Image = ePc.Mub;

		FO.Image = ePc.rXB;

		FGB();

		bfd();
	}

	private void FGB() {

		Bitmap a = ePc.AfC;
		
		Bitmap b = ePc.muA;

		bet.Image = a;

		Icc.Image =
			jwB.aEA(
				a,
				135F,
				1,
				100 );

		cEB.Image =
			jwB.aEA(
				a,
				45F,
				100,
				1 );

		yV.Image =
			jwB.aEA(
				a,
				614F,
				-1,
				23 );

		KhB.Image =
			jwB.hRA(
				b,
				RotateFlipType.Rotate90FlipNone );

		asB.Image = b;

		bes.Image = a;
		
		Aeb.Image =
			jwB.aEA(
				a,
				145F,
				-1,
				300 );

		mmB.Image =
			jwB.aEA(
				b,
				80F,
				-1,
				100 );

		OIb.Image =
			jwB.hRA(
				b,
				RotateFlipType.Rotate270FlipNone );

		EpB.Image =
			jwB.aEA(
				b,
				47F,
				-1,
				100 );

		C0c.Image =
			jwB.hRA(
				b,
				RotateFlipType.Rotate180FlipNone );
	}

	private void bfd() {
		
		Bitmap a =
			w0B.emB(
				w0B.CHA._B,
				L9,
				Eb,
				MNA,
				Md );

		Bitmap b =
			w0B.emB(
				w0B.CHA.Fab,
				L9,
				Eb,
				MNA,
				Md );

		Bitmap c =
			w0B.emB(
				w0B.CHA.dub,
				L9,
				Eb,
				MNA,
				Md );
		
		a =
			jwB.aic( a,
				90,
				FlipType.Vertical );

		ckD.Image = a;

		bew.Image = a;
		
		ULA.Image = b;

		Aub.Image = c;
	}
	
	private void tL() {
		
		if( !this.Visible ) {
			
			return;
		}
		
		if( this.InvokeRequired ) {
			
			this.BeginInvoke( new NjA.RuB( tL ) );
			
			return;
		}
		
		bool a =
			wC.t2( "Battery1" );

		if( uhA != a ) {

			if( a &&
			    ( D4B == null ) ) {

				D4B = wC.bCd();
			}

			cFB( a );
		}

		String b =
			wC.bol( "Light:Taxi:State" );
		
		int c =
			wC.DWC( "Light:Nav:State" );

		int d =
			wC.DWC( "Light:Across:State" );

		String e =
			wC.bol( "Light:Landing:LEFT:Retracted" );

		if( ( L9 != b ) ||
		    ( Eb != c ) ||
		    ( MNA != d ) ||
		    ( Md != e ) ) {

			L9 = b;

			Eb = c;

			MNA = d;

			Md = e;
			
			bfd();

			bey.Invalidate();
		}
	}
	
	private void QGB( object b,
		System.Windows.Forms.PaintEventArgs c ) {

		System.Drawing.Color d =
			nbA.ccl( this.DesignMode, false );

		Bitmap e =
			w0B.emB(
				w0B.CHA._B,
				L9,
				Eb,
				MNA,
				Md );

		e = jwB.G6A( e, d );

		if( L9 == "S1_LANDING_LIGHT_OFF" ) {

			c.Graphics.DrawImage(
				jwB.aic( e, 90, FlipType.Vertical ),
				47,
				-17 );
		}
		else {

			c.Graphics.DrawImage(
				jwB.aic( e, 90, FlipType.Horizontal ),
				50,
				55 );
		}

		System.Drawing.SolidBrush f =
			new System.Drawing.SolidBrush( d );
		
		System.Drawing.Font g =
			aaC.gSA( 25F, System.Drawing.FontStyle.Regular );

		c.Graphics.DrawString( "LAND", g, f, 103F, 105F );
			
		c.Graphics.TranslateTransform(
			bey.Width / 2.25F,
			bey.Height / 2.25F );
		
		c.Graphics.RotateTransform( 19F );

		c.Graphics.DrawString( "R", g, f, 59F, 192F );
	}
	
	private void cFB( bool b ) {
		
		uhA = b;
		
		if( uhA ) {
			
			yIB.Text = "CKPT OFF";
			yIB.oBB = iSb.qbc._j;

			Sac.Enabled = false;

			QGb.Enabled = false;
			
			yV.Enabled = false;
			
			bes.Enabled = false;
			
			Icc.Enabled = false;
			
			mmB.Enabled = false;

			bet.Enabled = false;

			OIb.Enabled = true;
			
			asB.Enabled = true;
			
			KhB.Enabled = false;

			EpB.Enabled = true;

			Aeb.Enabled = false;

			C0c.Enabled = false;

			cEB.Enabled = true;
		}
		else {
			
			yIB.Text = "CKPT ON";
			yIB.oBB = iSb.qbc.ckB;

			Sac.Enabled = true;

			QGb.Enabled = false;

			yV.Enabled = true;
			
			bes.Enabled = true;
			
			Icc.Enabled = false;
			
			mmB.Enabled = false;
			
			bet.Enabled = true;

			OIb.Enabled = false;

			asB.Enabled = false;
			
			KhB.Enabled = false;

			EpB.Enabled = true;

			Aeb.Enabled = true;

			C0c.Enabled = false;

			cEB.Enabled = false;
		}
		
		FGB();
	}
	
	private void OA( String b ) {

		iSb a = Cae( b );

		OE.OA( a, true );
	}

	private iSb Cae( String b ) {
	
		foreach( Control a in tf.Controls ) {

			if( a is iSb ) {

				iSb c = (iSb)a;
				
				if( (String)c.Tag == b ) {
					
					return c;
				}
			}
		}
		
		foreach( Control d in pTA.Controls ) {

			if( d is iSb ) {

				iSb e = (iSb)d;
				
				if( (String)e.Tag == b ) {
					
					return e;
				}
			}
		}
		
		foreach( Control f in eqC.Controls ) {

			if( f is iSb ) {

				iSb g = (iSb)f;
				
				if( (String)g.Tag == b ) {
					
					return g;
				}
			}
		}
		
		throw new ArgumentException();
	}
	
	private void GhB( object b, System.EventArgs c ) {
		
		iSb a = (iSb)b;

		String d = (String)a.Tag;
		
		eE.Debug( "Control", d );
		
		wC.mLb( d, null );

		OA( d );
	}
	
	private void bff( object b, System.EventArgs c ) {
		
		if( uhA ) {
			
			if( D4B != null ) {

				D4B.HQA();

				D4B = null;
			}
		}
		else {
			
			D4B = wC.bCd();

			D4B.IvA();
		}
	}
	
	private void d6d( object b, System.EventArgs c ) {

		if( D4B != null ) {

			D4B.__n4534f323cdb387eba4b8f602();
		}

		OE.OA( Sac, true );
	}
	
	private void cZC( object b, System.EventArgs c ) {

		if( D4B == null ) {

			return;
		}
		
		D4B.BKB();

		OE.OA( QGb, false );
	}
	
	private void bfg( object b, System.EventArgs c ) {
	
		if( D4B == null ) {

			return;
		}

		iSb a = (iSb)b;
		
		String d = (String)a.Tag;
		
		String e =
			d.Substring(
				8,
				d.Length - 9 );

		String f = d.Substring( d.Length - 1, 1 );
		
		D4B.cLb( e, f );

		OA( d );
	}

	public override bool fAA {
		get{ return false; }
	}

	public override String Oi {
		get{ return "Lighting"; }
	}

	public override void Fb() {

		ckD.BringToFront();

		bey.BringToFront();

		bew.BringToFront();

		ULA.BringToFront();

		Aub.BringToFront();
	}

	public override void AH() {

		ckD.SendToBack();

		bey.SendToBack();

		bew.SendToBack();

		ULA.SendToBack();

		Aub.SendToBack();
	}

	public override void DI( KeyEventArgs b ) {
	}

	protected override void Dispose( bool b ) {

		if( b &&
		    ( bep != null ) ) {

			bep.Dispose();
		}

		base.Dispose( b );
	}

	private void XH() {

		Un = new TableLayoutPanel();
		tf = new XfB();
		pTA = new XfB();
		VbB = new iSb();
		FO = new iSb();
		hbB = new iSb();
		ber = new iSb();
		W5 = new iSb();
		bnc = new iSb();
		MLA = new iSb();
		AiC = new iSb();
		CYA = new iSb();
		f8 = new iSb();
		beq = new iSb();
		Mac = new iSb();
		QPb = new iSb();
		t5A = new iSb();
		JFA = new iSb();
		UI = new iSb();
		zRB = new iSb();
		bey = new PictureBox();
		HMA = new iSb();
		dIB = new iSb();
		TMb = new iSb();
		tr = new iSb();
		Hg = new iSb();
		ckD = new td();
		eqC = new XfB();
		yNb = new ta();
		fXA = new ta();
		che = new ta();
		AmC = new ta();
		bex = new ta();
		Kbc = new ta();
		uYA = new ta();
		YSB = new ta();
		beu = new ta();
		bbb = new ta();
		erA = new ta();
		bev = new ta();
		C0c = new iSb();
		EpB = new iSb();
		Aub = new td();
		QGb = new iSb();
		yIB = new iSb();
		Sac = new iSb();
		Icc = new iSb();
		KhB = new iSb();
		yV = new iSb();
		asB = new iSb();
		bet = new iSb();
		OIb = new iSb();
		cEB = new iSb();
		bes = new iSb();
		Aeb = new iSb();
		mmB = new iSb();
		ULA = new td();
		bew = new td();
		Un.SuspendLayout();
		tf.SuspendLayout();
		pTA.SuspendLayout();
		( (System.ComponentModel.ISupportInitialize)bey ).BeginInit();
		( (System.ComponentModel.ISupportInitialize)ckD ).BeginInit();
		eqC.SuspendLayout();
		( (System.ComponentModel.ISupportInitialize)Aub ).BeginInit();
		( (System.ComponentModel.ISupportInitialize)ULA ).BeginInit();
		( (System.ComponentModel.ISupportInitialize)bew ).BeginInit();
		this.SuspendLayout();

		Un.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		Un.ColumnCount = 2;
		Un.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
		Un.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
		Un.Controls.Add( tf, 0, 0 );
		Un.Controls.Add( eqC, 1, 0 );
		Un.Location = new Point( 0, 0 );
		Un.Margin = new Padding( 0 );
		Un.Name = "";
		Un.Padding = new Padding( 5, 5, 5, 5 );
		Un.RowCount = 1;
		Un.RowStyles.Add( new RowStyle( SizeType.Percent, 100F ) );
		Un.Size = new Size( 800, 480 );
		Un.TabIndex = 0;

		tf.Controls.Add( pTA );
		tf.Controls.Add( W5 );
		tf.Controls.Add( bnc );
		tf.Controls.Add( MLA );
		tf.Controls.Add( AiC );
		tf.Controls.Add( CYA );
		tf.Controls.Add( f8 );
		tf.Controls.Add( beq );
		tf.Controls.Add( Mac );
		tf.Controls.Add( QPb );
		tf.Controls.Add( t5A );
		tf.Controls.Add( JFA );
		tf.Controls.Add( UI );
		tf.Controls.Add( zRB );
		tf.Controls.Add( bey );
		tf.Controls.Add( HMA );
		tf.Controls.Add( dIB );
		tf.Controls.Add( TMb );
		tf.Controls.Add( tr );
		tf.Controls.Add( Hg );
		tf.Controls.Add( ckD );
		tf.Dock = DockStyle.Fill;
		tf.FlatStyle = FlatStyle.Flat;
		tf.Location = new Point( 5, 5 );
		tf.Oi = "";
		tf.Margin = new Padding( 0, 0, 5, 0 );
		tf.Name = "";
		tf.Size = new Size( 390, 470 );
		tf.TabIndex = 0;
		tf.TabStop = false;
		tf.Text = "";

		pTA.Anchor = AnchorStyles.Top;
		pTA.Controls.Add( VbB );
		pTA.Controls.Add( FO );
		pTA.Controls.Add( hbB );
		pTA.Controls.Add( ber );
		pTA.FlatStyle = FlatStyle.Flat;
		pTA.Location = new Point( 80, 20 );
		pTA.Oi = "";
		pTA.Name = "";
		pTA.Size = new Size( 230, 230 );
		pTA.TabIndex = 20;
		pTA.TabStop = false;
		pTA.Text = "";

		VbB.FlatStyle = FlatStyle.Flat;
		VbB.Location = new Point( 60, 20 );
		VbB.zhB = 0;
		VbB.Name = "";
		VbB.Size = new Size( 50, 50 );
		VbB.ifB = 1F;
		VbB.TabIndex = 3;
		VbB.Tag = "";
		VbB.UseVisualStyleBackColor = false;
		VbB.Click += new EventHandler( GhB );

		FO.FlatStyle = FlatStyle.Flat;
		FO.Location = new Point( 115, 20 );
		FO.zhB = 0;
		FO.Name = "";
		FO.Size = new Size( 50, 50 );
		FO.ifB = 1F;
		FO.TabIndex = 2;
		FO.Tag = "";
		FO.UseVisualStyleBackColor = false;
		FO.Click += new EventHandler( GhB );

		hbB.FlatStyle = FlatStyle.Flat;
		hbB.Location = new Point( 5, 20 );
		hbB.zhB = 0;
		hbB.Name = "";
		hbB.Size = new Size( 50, 50 );
		hbB.ifB = 1F;
		hbB.TabIndex = 0;
		hbB.Tag = "";
		hbB.UseVisualStyleBackColor = false;
		hbB.Click += new EventHandler( GhB );

		ber.FlatStyle = FlatStyle.Flat;
		ber.Location = new Point( 170, 20 );
		ber.zhB = 0;
		ber.Name = "";
		ber.Size = new Size( 50, 50 );
		ber.ifB = 1F;
		ber.TabIndex = 1;
		ber.Tag = "";
		ber.UseVisualStyleBackColor = false;
		ber.Click += new EventHandler( GhB );

		W5.Anchor = AnchorStyles.Bottom;
		W5.FlatStyle = FlatStyle.Flat;
		W5.Location = new Point( 145, 410 );
		W5.zhB = 0;
		W5.Name = "";
		W5.Size = new Size( 100, 50 );
		W5.ifB = 1F;
		W5.TabIndex = 19;
		W5.Tag = "";
		W5.Text = "";
		W5.UseVisualStyleBackColor = false;
		W5.Click += new EventHandler( GhB );

		bnc.Anchor = AnchorStyles.None;
		bnc.FlatStyle = FlatStyle.Flat;
		bnc.Location = new Point( 30, 300 );
		bnc.zhB = 0;
		bnc.Name = "";
		bnc.Size = new Size( 50, 50 );
		bnc.ifB = 1F;
		bnc.TabIndex = 18;
		bnc.Tag = "";
		bnc.UseVisualStyleBackColor = false;
		bnc.Click += new EventHandler( GhB );

		MLA.Anchor = AnchorStyles.None;
		MLA.FlatStyle = FlatStyle.Flat;
		MLA.Location = new Point( 310, 300 );
		MLA.zhB = 0;
		MLA.Name = "";
		MLA.Size = new Size( 50, 50 );
		MLA.ifB = 1F;
		MLA.TabIndex = 17;
		MLA.Tag = "";
		MLA.UseVisualStyleBackColor = false;
		MLA.Click += new EventHandler( GhB );

		AiC.Anchor = AnchorStyles.None;
		AiC.FlatStyle = FlatStyle.Flat;
		AiC.Location = new Point( 170, 340 );
		AiC.zhB = 0;
		AiC.Name = "";
		AiC.Size = new Size( 50, 50 );
		AiC.ifB = 1F;
		AiC.TabIndex = 16;
		AiC.Tag = "";
		AiC.UseVisualStyleBackColor = false;
		AiC.Click += new EventHandler( GhB );

		CYA.Anchor = AnchorStyles.None;
		CYA.FlatStyle = FlatStyle.Flat;
		CYA.Location = new Point( 100, 260 );
		CYA.zhB = 0;
		CYA.Name = "";
		CYA.Size = new Size( 50, 50 );
		CYA.ifB = 1F;
		CYA.TabIndex = 15;
		CYA.Tag = "";
		CYA.UseVisualStyleBackColor = false;
		CYA.Click += new EventHandler( GhB );

		f8.Anchor = AnchorStyles.None;
		f8.FlatStyle = FlatStyle.Flat;
		f8.Location = new Point( 310, 180 );
		f8.zhB = 0;
		f8.Name = "";
		f8.Size = new Size( 50, 50 );
		f8.ifB = 1F;
		f8.TabIndex = 14;
		f8.Tag = "";
		f8.UseVisualStyleBackColor = false;
		f8.Click += new EventHandler( GhB );

		beq.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		beq.FlatStyle = FlatStyle.Flat;
		beq.Location = new Point( 310, 410 );
		beq.zhB = 0;
		beq.Name = "";
		beq.Size = new Size( 50, 50 );
		beq.ifB = 1F;
		beq.TabIndex = 13;
		beq.Tag = "";
		beq.Text = "";
		beq.UseVisualStyleBackColor = false;
		beq.Click += new EventHandler( GhB );

		Mac.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		Mac.FlatStyle = FlatStyle.Flat;
		Mac.Location = new Point( 30, 410 );
		Mac.zhB = 0;
		Mac.Name = "";
		Mac.Size = new Size( 90, 50 );
		Mac.ifB = 1F;
		Mac.TabIndex = 12;
		Mac.Tag = "";
		Mac.Text = "";
		Mac.UseVisualStyleBackColor = false;
		Mac.Click += new EventHandler( GhB );

		QPb.Anchor = AnchorStyles.None;
		QPb.FlatStyle = FlatStyle.Flat;
		QPb.Location = new Point( 240, 260 );
		QPb.zhB = 0;
		QPb.Name = "";
		QPb.Size = new Size( 50, 50 );
		QPb.ifB = 1F;
		QPb.TabIndex = 11;
		QPb.Tag = "";
		QPb.UseVisualStyleBackColor = false;
		QPb.Click += new EventHandler( GhB );

		t5A.Anchor = AnchorStyles.None;
		t5A.FlatStyle = FlatStyle.Flat;
		t5A.Location = new Point( 30, 180 );
		t5A.zhB = 0;
		t5A.Name = "";
		t5A.Size = new Size( 50, 50 );
		t5A.ifB = 1F;
		t5A.TabIndex = 10;
		t5A.Tag = "";
		t5A.UseVisualStyleBackColor = false;
		t5A.Click += new EventHandler( GhB );

		JFA.Anchor = AnchorStyles.None;
		JFA.FlatStyle = FlatStyle.Flat;
		JFA.Location = new Point( 170, 260 );
		JFA.zhB = 0;
		JFA.Name = "";
		JFA.Size = new Size( 50, 50 );
		JFA.ifB = 1F;
		JFA.TabIndex = 9;
		JFA.Tag = "";
		JFA.UseVisualStyleBackColor = false;
		JFA.Click += new EventHandler( GhB );

		UI.FlatStyle = FlatStyle.Flat;
		UI.Location = new Point( 5, 15 );
		UI.zhB = 0;
		UI.Name = "";
		UI.Size = new Size( 90, 40 );
		UI.ifB = 1F;
		UI.TabIndex = 8;
		UI.Tag = "";
		UI.Text = "";
		UI.UseVisualStyleBackColor = false;
		UI.Click += new EventHandler( GhB );

		zRB.Anchor = AnchorStyles.None;
		zRB.FlatStyle = FlatStyle.Flat;
		zRB.Location = new Point( 0, 220 );
		zRB.zhB = 0;
		zRB.Name = "";
		zRB.Size = new Size( 50, 50 );
		zRB.ifB = 1F;
		zRB.TabIndex = 7;
		zRB.Tag = "";
		zRB.UseVisualStyleBackColor = false;
		zRB.Click += new EventHandler( GhB );

		bey.Anchor = AnchorStyles.None;
		bey.Location = new Point( 60, 120 );
		bey.Name = "";
		bey.Size = new Size( 270, 270 );
		bey.TabIndex = 6;
		bey.TabStop = false;
		bey.Paint += new PaintEventHandler( QGB );

		HMA.Anchor = AnchorStyles.None;
		HMA.FlatStyle = FlatStyle.Flat;
		HMA.Location = new Point( 240, 130 );
		HMA.zhB = 0;
		HMA.Name = "";
		HMA.Size = new Size( 50, 50 );
		HMA.ifB = 1F;
		HMA.TabIndex = 5;
		HMA.Tag = "";
		HMA.UseVisualStyleBackColor = false;
		HMA.Click += new EventHandler( GhB );

		dIB.Anchor = AnchorStyles.None;
		dIB.FlatStyle = FlatStyle.Flat;
		dIB.Location = new Point( 310, 240 );
		dIB.zhB = 0;
		dIB.Name = "";
		dIB.Size = new Size( 50, 50 );
		dIB.ifB = 1F;
		dIB.TabIndex = 4;
		dIB.Tag = "";
		dIB.UseVisualStyleBackColor = false;
		dIB.Click += new EventHandler( GhB );

		TMb.Anchor = AnchorStyles.None;
		TMb.FlatStyle = FlatStyle.Flat;
		TMb.Location = new Point( 100, 130 );
		TMb.zhB = 0;
		TMb.Name = "";
		TMb.Size = new Size( 50, 50 );
		TMb.ifB = 1F;
		TMb.TabIndex = 3;
		TMb.Tag = "";
		TMb.UseVisualStyleBackColor = false;
		TMb.Click += new EventHandler( GhB );

		tr.Anchor = AnchorStyles.None;
		tr.FlatStyle = FlatStyle.Flat;
		tr.Location = new Point( 170, 90 );
		tr.zhB = 0;
		tr.Name = "";
		tr.Size = new Size( 50, 50 );
		tr.ifB = 1F;
		tr.TabIndex = 2;
		tr.Tag = "";
		tr.UseVisualStyleBackColor = false;
		tr.Click += new EventHandler( GhB );

		Hg.Anchor = AnchorStyles.None;
		Hg.FlatStyle = FlatStyle.Flat;
		Hg.Location = new Point( 30, 240 );
		Hg.zhB = 0;
		Hg.Name = "";
		Hg.Size = new Size( 50, 50 );
		Hg.ifB = 1F;
		Hg.TabIndex = 1;
		Hg.Tag = "";
		Hg.UseVisualStyleBackColor = false;
		Hg.Click += new EventHandler( GhB );

		ckD.Anchor = AnchorStyles.None;
		ckD.Location = new Point( 95, 150 );
		ckD.Name = "";
		ckD.Size = new Size( 200, 200 );
		ckD.SizeMode = PictureBoxSizeMode.Zoom;
		ckD.TabIndex = 0;
		ckD.TabStop = false;

		eqC.Controls.Add( yNb );
		eqC.Controls.Add( fXA );
		eqC.Controls.Add( che );
		eqC.Controls.Add( AmC );
		eqC.Controls.Add( bex );
		eqC.Controls.Add( Kbc );
		eqC.Controls.Add( uYA );
		eqC.Controls.Add( YSB );
		eqC.Controls.Add( beu );
		eqC.Controls.Add( bbb );
		eqC.Controls.Add( erA );
		eqC.Controls.Add( bev );
		eqC.Controls.Add( C0c );
		eqC.Controls.Add( EpB );
		eqC.Controls.Add( Aub );
		eqC.Controls.Add( QGb );
		eqC.Controls.Add( yIB );
		eqC.Controls.Add( Sac );
		eqC.Controls.Add( Icc );
		eqC.Controls.Add( KhB );
		eqC.Controls.Add( yV );
		eqC.Controls.Add( asB );
		eqC.Controls.Add( bet );
		eqC.Controls.Add( OIb );
		eqC.Controls.Add( cEB );
		eqC.Controls.Add( bes );
		eqC.Controls.Add( Aeb );
		eqC.Controls.Add( mmB );
		eqC.Controls.Add( ULA );
		eqC.Controls.Add( bew );
		eqC.Dock = DockStyle.Fill;
		eqC.FlatStyle = FlatStyle.Flat;
		eqC.Location = new Point( 400, 5 );
		eqC.Oi = "";
		eqC.Margin = new Padding( 5, 0, 0, 0 );
		eqC.Name = "";
		eqC.Size = new Size( 395, 470 );
		eqC.TabIndex = 1;
		eqC.TabStop = false;
		eqC.Text = "";

		yNb.Anchor = AnchorStyles.None;
		yNb.Location = new Point( 20, 330 );
		yNb.Name = "";
		yNb.Size = new Size( 80, 20 );
		yNb.TabIndex = 41;
		yNb.Text = "";
		yNb.TextAlign = ContentAlignment.MiddleCenter;

		fXA.Anchor = AnchorStyles.None;
		fXA.Location = new Point( 290, 330 );
		fXA.Name = "";
		fXA.Size = new Size( 80, 20 );
		fXA.TabIndex = 40;
		fXA.Text = "";

		che.Anchor = AnchorStyles.None;
		che.Location = new Point( 150, 330 );
		che.Name = "";
		che.Size = new Size( 80, 20 );
		che.TabIndex = 39;
		che.Text = "";

		AmC.Anchor = AnchorStyles.None;
		AmC.Location = new Point( 150, 250 );
		AmC.Name = "";
		AmC.Size = new Size( 80, 20 );
		AmC.TabIndex = 38;
		AmC.Text = "";

		bex.Anchor = AnchorStyles.None;
		bex.Location = new Point( 20, 250 );
		bex.Name = "";
		bex.Size = new Size( 80, 20 );
		bex.TabIndex = 37;
		bex.Text = "";

		Kbc.Anchor = AnchorStyles.None;
		Kbc.Location = new Point( 290, 250 );
		Kbc.Name = "";
		Kbc.Size = new Size( 80, 20 );
		Kbc.TabIndex = 36;
		Kbc.Text = "";
		Kbc.TextAlign = ContentAlignment.MiddleCenter;

		uYA.Anchor = AnchorStyles.Bottom;
		uYA.Location = new Point( 20, 440 );
		uYA.Name = "";
		uYA.Size = new Size( 80, 20 );
		uYA.TabIndex = 35;
		uYA.Text = "";
		uYA.TextAlign = ContentAlignment.MiddleCenter;

		YSB.Anchor = AnchorStyles.Top;
		YSB.Location = new Point( 150, 60 );
		YSB.Name = "";
		YSB.Size = new Size( 80, 20 );
		YSB.TabIndex = 34;
		YSB.Text = "";

		beu.Anchor = AnchorStyles.None;
		beu.Location = new Point( 290, 160 );
		beu.Name = "";
		beu.Size = new Size( 80, 20 );
		beu.TabIndex = 33;
		beu.Text = "";
		beu.TextAlign = ContentAlignment.MiddleCenter;

		bbb.Anchor = AnchorStyles.None;
		bbb.Location = new Point( 150, 160 );
		bbb.Name = "";
		bbb.Size = new Size( 80, 20 );
		bbb.TabIndex = 32;
		bbb.Text = "";

		erA.Anchor = AnchorStyles.None;
		erA.Location = new Point( 20, 160 );
		erA.Name = "";
		erA.Size = new Size( 80, 20 );
		erA.TabIndex = 31;
		erA.Text = "";
		erA.TextAlign = ContentAlignment.MiddleCenter;

		bev.Anchor = AnchorStyles.None;
		bev.Location = new Point( 20, 80 );
		bev.Name = "";
		bev.Size = new Size( 80, 20 );
		bev.TabIndex = 30;
		bev.Text = "";
		bev.TextAlign = ContentAlignment.MiddleCenter;

		C0c.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		C0c.Enabled = false;
		C0c.FlatStyle = FlatStyle.Flat;
		C0c.Location = new Point( 300, 380 );
		C0c.zhB = 0;
		C0c.Name = "";
		C0c.Size = new Size( 50, 50 );
		C0c.ifB = 1F;
		C0c.TabIndex = 29;
		C0c.Tag = "";
		C0c.UseVisualStyleBackColor = false;
		C0c.Click += new EventHandler( bfg );

		EpB.Anchor = AnchorStyles.Bottom;
		EpB.Enabled = true;
		EpB.FlatStyle = FlatStyle.Flat;
		EpB.Location = new Point( 165, 380 );
		EpB.zhB = 0;
		EpB.Name = "";
		EpB.Size = new Size( 50, 50 );
		EpB.ifB = 1F;
		EpB.TabIndex = 28;
		EpB.Tag = "";
		EpB.UseVisualStyleBackColor = false;
		EpB.Click += new EventHandler( bfg );

		Aub.Anchor = AnchorStyles.None;
		Aub.Location = new Point( 280, 20 );
		Aub.Name = "";
		Aub.Size = new Size( 100, 60 );
		Aub.SizeMode = PictureBoxSizeMode.Zoom;
		Aub.TabIndex = 27;
		Aub.TabStop = false;

		QGb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		QGb.Enabled = false;
		QGb.FlatStyle = FlatStyle.Flat;
		QGb.Location = new Point( 290, 15 );
		QGb.zhB = 0;
		QGb.Name = "";
		QGb.Size = new Size( 90, 40 );
		QGb.ifB = 1F;
		QGb.TabIndex = 26;
		QGb.Tag = "";
		QGb.Text = "";
		QGb.UseVisualStyleBackColor = false;
		QGb.Click += new EventHandler( cZC );

		yIB.FlatStyle = FlatStyle.Flat;
		yIB.Location = new Point( 5, 15 );
		yIB.zhB = 0;
		yIB.Name = "";
		yIB.Size = new Size( 100, 40 );
		yIB.ifB = 1F;
		yIB.TabIndex = 25;
		yIB.Text = "";
		yIB.UseVisualStyleBackColor = false;
		yIB.Click += new EventHandler( bff );

		Sac.Enabled = true;
		Sac.FlatStyle = FlatStyle.Flat;
		Sac.Location = new Point( 110, 15 );
		Sac.zhB = 0;
		Sac.Name = "";
		Sac.Size = new Size( 100, 40 );
		Sac.ifB = 1F;
		Sac.TabIndex = 24;
		Sac.Tag = "";
		Sac.Text = "";
		Sac.UseVisualStyleBackColor = false;
		Sac.Click += new EventHandler( d6d );

		Icc.Anchor = AnchorStyles.None;
		Icc.Enabled = false;
		Icc.FlatStyle = FlatStyle.Flat;
		Icc.Location = new Point( 300, 100 );
		Icc.zhB = 0;
		Icc.Name = "";
		Icc.Size = new Size( 50, 50 );
		Icc.ifB = 1F;
		Icc.TabIndex = 23;
		Icc.Tag = "";
		Icc.UseVisualStyleBackColor = false;
		Icc.Click += new EventHandler( bfg );

		KhB.Anchor = AnchorStyles.None;
		KhB.Enabled = false;
		KhB.FlatStyle = FlatStyle.Flat;
		KhB.Location = new Point( 300, 190 );
		KhB.zhB = 0;
		KhB.Name = "";
		KhB.Size = new Size( 50, 50 );
		KhB.ifB = 1F;
		KhB.TabIndex = 22;
		KhB.Tag = "";
		KhB.UseVisualStyleBackColor = false;
		KhB.Click += new EventHandler( bfg );

		yV.Anchor = AnchorStyles.None;
		yV.Enabled = true;
		yV.FlatStyle = FlatStyle.Flat;
		yV.Location = new Point( 165, 190 );
		yV.zhB = 0;
		yV.Name = "";
		yV.Size = new Size( 50, 50 );
		yV.ifB = 1F;
		yV.TabIndex = 21;
		yV.Tag = "";
		yV.UseVisualStyleBackColor = false;
		yV.Click += new EventHandler( bfg );

		asB.Anchor = AnchorStyles.None;
		asB.Enabled = false;
		asB.FlatStyle = FlatStyle.Flat;
		asB.Location = new Point( 30, 190 );
		asB.zhB = 0;
		asB.Name = "";
		asB.Size = new Size( 50, 50 );
		asB.ifB = 1F;
		asB.TabIndex = 20;
		asB.Tag = "";
		asB.UseVisualStyleBackColor = false;
		asB.Click += new EventHandler( bfg );

		bet.Anchor = AnchorStyles.None;
		bet.Enabled = true;
		bet.FlatStyle = FlatStyle.Flat;
		bet.Location = new Point( 30, 100 );
		bet.zhB = 0;
		bet.Name = "";
		bet.Size = new Size( 50, 50 );
		bet.ifB = 1F;
		bet.TabIndex = 19;
		bet.Tag = "";
		bet.UseVisualStyleBackColor = false;
		bet.Click += new EventHandler( bfg );

		OIb.Anchor = AnchorStyles.None;
		OIb.Enabled = false;
		OIb.FlatStyle = FlatStyle.Flat;
		OIb.Location = new Point( 30, 380 );
		OIb.zhB = 0;
		OIb.Name = "";
		OIb.Size = new Size( 50, 50 );
		OIb.ifB = 1F;
		OIb.TabIndex = 18;
		OIb.Tag = "";
		OIb.UseVisualStyleBackColor = false;
		OIb.Click += new EventHandler( bfg );

		cEB.Anchor = AnchorStyles.None;
		cEB.Enabled = false;
		cEB.FlatStyle = FlatStyle.Flat;
		cEB.Location = new Point( 165, 100 );
		cEB.zhB = 0;
		cEB.Name = "";
		cEB.Size = new Size( 50, 50 );
		cEB.ifB = 1F;
		cEB.TabIndex = 17;
		cEB.Tag = "";
		cEB.UseVisualStyleBackColor = false;
		cEB.Click += new EventHandler( bfg );

		bes.Anchor = AnchorStyles.None;
		bes.Enabled = true;
		bes.FlatStyle = FlatStyle.Flat;
		bes.Location = new Point( 30, 275 );
		bes.zhB = 0;
		bes.Name = "";
		bes.Size = new Size( 50, 50 );
		bes.ifB = 1F;
		bes.TabIndex = 16;
		bes.Tag = "";
		bes.UseVisualStyleBackColor = false;
		bes.Click += new EventHandler( bfg );

		Aeb.Anchor = AnchorStyles.None;
		Aeb.Enabled = true;
		Aeb.FlatStyle = FlatStyle.Flat;
		Aeb.Location = new Point( 165, 275 );
		Aeb.zhB = 0;
		Aeb.Name = "";
		Aeb.Size = new Size( 50, 50 );
		Aeb.ifB = 1F;
		Aeb.TabIndex = 15;
		Aeb.Tag = "";
		Aeb.UseVisualStyleBackColor = false;
		Aeb.Click += new EventHandler( bfg );

		mmB.Anchor = AnchorStyles.None;
		mmB.Enabled = false;
		mmB.FlatStyle = FlatStyle.Flat;
		mmB.Location = new Point( 300, 275 );
		mmB.zhB = 0;
		mmB.Name = "";
		mmB.Size = new Size( 50, 50 );
		mmB.ifB = 1F;
		mmB.TabIndex = 14;
		mmB.Tag = "";
		mmB.UseVisualStyleBackColor = false;
		mmB.Click += new EventHandler( bfg );

		ULA.Anchor = AnchorStyles.None;
		ULA.Location = new Point( 140, 20 );
		ULA.Name = "";
		ULA.Size = new Size( 100, 60 );
		ULA.SizeMode = PictureBoxSizeMode.Zoom;
		ULA.TabIndex = 13;
		ULA.TabStop = false;

		bew.Anchor = AnchorStyles.None;
		bew.Location = new Point( 10, 20 );
		bew.Name = "";
		bew.Size = new Size( 100, 60 );
		bew.SizeMode = PictureBoxSizeMode.Zoom;
		bew.TabIndex = 12;
		bew.TabStop = false;

		this.AutoScaleDimensions = new SizeF( 6F, 13F );
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.Black;
		this.Controls.Add( Un );
		this.Font = new Font( "", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 0 ) ) );
		this.ForeColor = Color.White;
		this.Name = "";
		this.Size = new Size( 800, 480 );
		this.Load += new EventHandler( bez );
		Un.ResumeLayout( false );
		tf.ResumeLayout( false );
		pTA.ResumeLayout( false );
		( (System.ComponentModel.ISupportInitialize)bey ).EndInit();
		( (System.ComponentModel.ISupportInitialize)ckD ).EndInit();
		eqC.ResumeLayout( false );
		( (System.ComponentModel.ISupportInitialize)Aub ).EndInit();
		( (System.ComponentModel.ISupportInitialize)ULA ).EndInit();
		( (System.ComponentModel.ISupportInitialize)bew ).EndInit();
		this.ResumeLayout( false );
	}
}
