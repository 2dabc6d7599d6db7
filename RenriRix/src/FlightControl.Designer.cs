using System.Drawing;
using System.Windows.Forms;
using fa = LocalizedResources;

// ReSharper disable once CheckNamespace
internal partial class FlightControl
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        logoPictureBox = new uub();
        statusGroupA = new qbc();
        indicatorA1 = new gdc();
        labelA1 = new wdb();
        indicatorA2 = new gdc();
        indicatorA3 = new gdc();
        labelA2 = new wdb();
        labelA3 = new wdb();
        indicatorA4 = new gdc();
        indicatorA5 = new gdc();
        labelA4 = new wdb();
        labelA5 = new wdb();
        statusGroupB = new qbc();
        indicatorB1 = new gdc();
        indicatorB2 = new gdc();
        labelB1 = new wdb();
        indicatorB3 = new gdc();
        indicatorB4 = new gdc();
        labelB2 = new wdb();
        labelB3 = new wdb();
        indicatorB5 = new gdc();
        indicatorB6 = new gdc();
        labelB4 = new wdb();
        labelB5 = new wdb();
        indicatorB7 = new gdc();
        indicatorB8 = new gdc();
        labelB6 = new wdb();
        labelB7 = new wdb();
        labelB8 = new wdb();
        indicatorB9 = new gdc();
        labelB9 = new wdb();
        indicatorB10 = new gdc();
        labelB10 = new wdb();
        statusGroupC = new qbc();
        indicatorC1 = new gdc();
        indicatorC2 = new gdc();
        labelC1 = new wdb();
        indicatorC3 = new gdc();
        indicatorC4 = new gdc();
        labelC2 = new wdb();
        labelC3 = new wdb();
        indicatorC5 = new gdc();
        indicatorC6 = new gdc();
        labelC4 = new wdb();
        labelC5 = new wdb();
        indicatorC7 = new gdc();
        indicatorC8 = new gdc();
        labelC6 = new wdb();
        labelC7 = new wdb();
        labelC8 = new wdb();
        indicatorC9 = new gdc();
        labelC9 = new wdb();
        indicatorC10 = new gdc();
        labelC10 = new wdb();
        selectionGroup = new qbc();
        selectButton = new cad();
        selectionLabel = new wdb();
        selectionComboBox = new J0();
        infoLabel = new wdb();
        infoTitleLabel = new wdb();
        legendGroup = new qbc();
        legendIndicatorRed = new gdc();
        legendLabelRed = new wdb();
        legendIndicatorGreen = new gdc();
        legendLabelGreen = new wdb();
        legendIndicatorYellow = new gdc();
        legendLabelYellow = new wdb();
        legendIndicatorGray = new gdc();
        legendLabelGray = new wdb();
        connectionGroup = new qbc();
        connectionIndicator = new gdc();
        connectionStatusLabel = new wdb();
        connectButton = new cad();
        commandGroup = new qbc();
        overallIndicator = new gdc();
        overallStatusLabel = new wdb();
        commandButton = new cad();
        toggleButton = new cad();
        unavailableLabel = new wdb();
        ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
        statusGroupA.SuspendLayout();
        statusGroupB.SuspendLayout();
        statusGroupC.SuspendLayout();
        selectionGroup.SuspendLayout();
        legendGroup.SuspendLayout();
        connectionGroup.SuspendLayout();
        commandGroup.SuspendLayout();
        SuspendLayout();
        // 
        // logoPictureBox
        // 
        logoPictureBox.Anchor = (AnchorStyles)Module1.aah<int>(451299942u);
        logoPictureBox.Cursor = Cursors.Hand;
        logoPictureBox.Image = fa.coc;
        logoPictureBox.fem = Module1.aak<int>(772084507u) != 0;
        logoPictureBox.Location = new Point(Module1.aah<int>(511514032u), Module1.aah<int>(2223999171u));
        logoPictureBox.Name = Module1.aah<string>(1961082871u);
        logoPictureBox.Size = new Size(Module1.aai<int>(407979142u), Module1.aag<int>(3561846848u));
        logoPictureBox.SizeMode = (PictureBoxSizeMode)Module1.aai<int>(1104192237u);
        logoPictureBox.TabIndex = Module1.aak<int>(3879210483u);
        logoPictureBox.TabStop = Module1.aaj<int>(91014720u) != 0;
        logoPictureBox.Click += logoPictureBox_Click;
        // 
        // statusGroupA
        // 
        statusGroupA.Anchor = (AnchorStyles)Module1.aah<int>(451299942u);
        statusGroupA.Controls.Add(indicatorA1);
        statusGroupA.Controls.Add(labelA1);
        statusGroupA.Controls.Add(indicatorA2);
        statusGroupA.Controls.Add(indicatorA3);
        statusGroupA.Controls.Add(labelA2);
        statusGroupA.Controls.Add(labelA3);
        statusGroupA.Controls.Add(indicatorA4);
        statusGroupA.Controls.Add(indicatorA5);
        statusGroupA.Controls.Add(labelA4);
        statusGroupA.Controls.Add(labelA5);
        statusGroupA.FlatStyle = (FlatStyle)Module1.aak<int>(772084507u);
        statusGroupA.Location = new Point(Module1.aag<int>(3149162609u), Module1.aaj<int>(3721446551u));
        statusGroupA.fef = Module1.aak<string>(1517261691u);
        statusGroupA.Name = Module1.aak<string>(923341031u);
        statusGroupA.Size = new Size(Module1.aai<int>(773107519u), Module1.aaj<int>(1476448296u));
        statusGroupA.TabIndex = Module1.aaj<int>(1600262524u);
        statusGroupA.TabStop = Module1.aai<int>(3023941536u) != 0;
        statusGroupA.Text = Module1.aag<string>(1456948404u);
        // 
        // indicatorA1
        // 
        indicatorA1.BackColor = Color.Gray;
        indicatorA1.BorderStyle = (BorderStyle)Module1.aai<int>(3479410234u);
        indicatorA1.Location = new Point(Module1.aah<int>(2873259500u), Module1.aaj<int>(565516479u));
        indicatorA1.Name = Module1.aag<string>(2936882093u);
        indicatorA1.Size = new Size(Module1.aai<int>(829404181u), Module1.aag<int>(3149162609u));
        indicatorA1.TabIndex = Module1.aak<int>(1206247453u);
        // 
        // labelA1
        // 
        labelA1.Location = new Point(Module1.aaj<int>(1601819427u), Module1.aah<int>(321579452u));
        labelA1.Name = Module1.aag<string>(3268892775u);
        labelA1.Size = new Size(Module1.aaj<int>(3041409148u), Module1.aak<int>(4752300u));
        labelA1.TabIndex = Module1.aaj<int>(2009452110u);
        labelA1.Text = Module1.aah<string>(4107871455u);
        labelA1.TextAlign = (ContentAlignment)Module1.aag<int>(3149162609u);
        // 
        // indicatorA2
        // 
        indicatorA2.BackColor = Color.Gray;
        indicatorA2.BorderStyle = (BorderStyle)Module1.aag<int>(1662171730u);
        indicatorA2.Location = new Point(Module1.aak<int>(295039702u), Module1.aah<int>(1256693193u));
        indicatorA2.Name = Module1.aag<string>(3925856949u);
        indicatorA2.Size = new Size(Module1.aai<int>(829404181u), Module1.aah<int>(1149214751u));
        indicatorA2.TabIndex = Module1.aak<int>(554843004u);
        // 
        // indicatorA3
        // 
        indicatorA3.BackColor = Color.Gray;
        indicatorA3.BorderStyle = (BorderStyle)Module1.aak<int>(237555913u);
        indicatorA3.Location = new Point(Module1.aak<int>(18406133u), Module1.aah<int>(1256693193u));
        indicatorA3.Name = Module1.aak<string>(1121843990u);
        indicatorA3.Size = new Size(Module1.aah<int>(1149214751u), Module1.aag<int>(3149162609u));
        indicatorA3.TabIndex = Module1.aah<int>(2683324920u);
        // 
        // labelA2
        // 
        labelA2.Location = new Point(Module1.aah<int>(510123904u), Module1.aah<int>(321579452u));
        labelA2.Name = Module1.aag<string>(1933792857u);
        labelA2.Size = new Size(Module1.aah<int>(2055135804u), Module1.aah<int>(1988190367u));
        labelA2.TabIndex = Module1.aai<int>(2944972405u);
        labelA2.Text = Module1.aaj<string>(1643296187u);
        labelA2.TextAlign = (ContentAlignment)Module1.aaj<int>(1001946537u);
        // 
        // labelA3
        // 
        labelA3.Location = new Point(Module1.aaj<int>(3206084084u), Module1.aai<int>(931115692u));
        labelA3.Name = Module1.aah<string>(778820009u);
        labelA3.Size = new Size(Module1.aag<int>(4198284956u), Module1.aaj<int>(1665574697u));
        labelA3.TabIndex = Module1.aag<int>(2633664987u);
        labelA3.Text = Module1.aaj<string>(4199353369u);
        labelA3.TextAlign = (ContentAlignment)Module1.aak<int>(2474127660u);
        // 
        // indicatorA4
        // 
        indicatorA4.BackColor = Color.Gray;
        indicatorA4.BorderStyle = (BorderStyle)Module1.aah<int>(451299942u);
        indicatorA4.Location = new Point(Module1.aai<int>(829404181u), Module1.aak<int>(2533519726u));
        indicatorA4.Name = Module1.aaj<string>(3908399997u);
        indicatorA4.Size = new Size(Module1.aai<int>(829404181u), Module1.aak<int>(2474127660u));
        indicatorA4.TabIndex = Module1.aag<int>(3163276989u);
        // 
        // indicatorA5
        // 
        indicatorA5.BackColor = Color.Gray;
        indicatorA5.BorderStyle = (BorderStyle)Module1.aai<int>(3479410234u);
        indicatorA5.Location = new Point(Module1.aah<int>(4048571722u), Module1.aai<int>(3844538611u));
        indicatorA5.Name = Module1.aaj<string>(2017203079u);
        indicatorA5.Size = new Size(Module1.aai<int>(829404181u), Module1.aak<int>(2474127660u));
        indicatorA5.TabIndex = Module1.aag<int>(2481774026u);
        // 
        // labelA4
        // 
        labelA4.Location = new Point(Module1.aak<int>(454797416u), Module1.aai<int>(931115692u));
        labelA4.Name = Module1.aah<string>(75344688u);
        labelA4.Size = new Size(Module1.aag<int>(4198284956u), Module1.aaj<int>(1665574697u));
        labelA4.TabIndex = Module1.aah<int>(17215790u);
        labelA4.Text = Module1.aak<string>(2639678137u);
        labelA4.TextAlign = (ContentAlignment)Module1.aah<int>(1149214751u);
        // 
        // labelA5
        // 
        labelA5.Location = new Point(Module1.aag<int>(1463924906u), Module1.aak<int>(1509880711u));
        labelA5.Name = Module1.aag<string>(1026137062u);
        labelA5.Size = new Size(Module1.aah<int>(2055135804u), Module1.aaj<int>(1665574697u));
        labelA5.TabIndex = Module1.aag<int>(1740123572u);
        labelA5.Text = Module1.aak<string>(2223933675u);
        labelA5.TextAlign = (ContentAlignment)Module1.aak<int>(2474127660u);
        // 
        // statusGroupB
        // 
        statusGroupB.Anchor = (AnchorStyles)Module1.aaj<int>(3076691842u);
        statusGroupB.Controls.Add(indicatorB1);
        statusGroupB.Controls.Add(indicatorB2);
        statusGroupB.Controls.Add(labelB1);
        statusGroupB.Controls.Add(indicatorB3);
        statusGroupB.Controls.Add(indicatorB4);
        statusGroupB.Controls.Add(labelB2);
        statusGroupB.Controls.Add(labelB3);
        statusGroupB.Controls.Add(indicatorB5);
        statusGroupB.Controls.Add(indicatorB6);
        statusGroupB.Controls.Add(labelB4);
        statusGroupB.Controls.Add(labelB5);
        statusGroupB.Controls.Add(indicatorB7);
        statusGroupB.Controls.Add(indicatorB8);
        statusGroupB.Controls.Add(labelB6);
        statusGroupB.Controls.Add(labelB7);
        statusGroupB.Controls.Add(labelB8);
        statusGroupB.Controls.Add(indicatorB9);
        statusGroupB.Controls.Add(labelB9);
        statusGroupB.Controls.Add(indicatorB10);
        statusGroupB.Controls.Add(labelB10);
        statusGroupB.FlatStyle = (FlatStyle)Module1.aah<int>(3565394504u);
        statusGroupB.Location = new Point(Module1.aak<int>(2474127660u), Module1.aag<int>(757560402u));
        statusGroupB.fef = Module1.aaj<string>(2637181524u);
        statusGroupB.Name = Module1.aah<string>(3940398216u);
        statusGroupB.Size = new Size(Module1.aah<int>(4001088077u), Module1.aaj<int>(2707130860u));
        statusGroupB.TabIndex = Module1.aag<int>(2421303783u);
        statusGroupB.TabStop = Module1.aai<int>(3023941536u) != 0;
        statusGroupB.Text = Module1.aag<string>(3986004440u);
        // 
        // indicatorB1
        // 
        indicatorB1.BackColor = Color.Gray;
        indicatorB1.BorderStyle = (BorderStyle)Module1.aaj<int>(3076691842u);
        indicatorB1.Location = new Point(Module1.aai<int>(400444956u), Module1.aah<int>(3512350347u));
        indicatorB1.Name = Module1.aag<string>(2997029584u);
        indicatorB1.Size = new Size(Module1.aag<int>(3149162609u), Module1.aag<int>(3149162609u));
        indicatorB1.TabIndex = Module1.aah<int>(1037565925u);
        // 
        // indicatorB2
        // 
        indicatorB2.BackColor = Color.Gray;
        indicatorB2.BorderStyle = (BorderStyle)Module1.aak<int>(237555913u);
        indicatorB2.Location = new Point(Module1.aaj<int>(3721446551u), Module1.aah<int>(3512350347u));
        indicatorB2.Name = Module1.aah<string>(1094304695u);
        indicatorB2.Size = new Size(Module1.aaj<int>(1001946537u), Module1.aai<int>(829404181u));
        indicatorB2.TabIndex = Module1.aag<int>(1648057350u);
        // 
        // labelB1
        // 
        labelB1.Location = new Point(Module1.aai<int>(3795776135u), Module1.aaj<int>(621554326u));
        labelB1.Name = Module1.aai<string>(3221748874u);
        labelB1.Size = new Size(Module1.aah<int>(2055135804u), Module1.aaj<int>(1665574697u));
        labelB1.TabIndex = Module1.aaj<int>(927360038u);
        labelB1.Text = Module1.aak<string>(4005695655u);
        labelB1.TextAlign = (ContentAlignment)Module1.aaj<int>(1001946537u);
        // 
        // indicatorB3
        // 
        indicatorB3.BackColor = Color.Gray;
        indicatorB3.BorderStyle = (BorderStyle)Module1.aak<int>(237555913u);
        indicatorB3.Location = new Point(Module1.aah<int>(4048571722u), Module1.aak<int>(217229152u));
        indicatorB3.Name = Module1.aaj<string>(3288421552u);
        indicatorB3.Size = new Size(Module1.aah<int>(1149214751u), Module1.aah<int>(1149214751u));
        indicatorB3.TabIndex = Module1.aai<int>(1917394948u);
        // 
        // indicatorB4
        // 
        indicatorB4.BackColor = Color.Gray;
        indicatorB4.BorderStyle = (BorderStyle)Module1.aag<int>(1662171730u);
        indicatorB4.Location = new Point(Module1.aah<int>(2873259500u), Module1.aaj<int>(565516479u));
        indicatorB4.Name = Module1.aak<string>(1787862452u);
        indicatorB4.Size = new Size(Module1.aaj<int>(1001946537u), Module1.aaj<int>(1001946537u));
        indicatorB4.TabIndex = Module1.aah<int>(367672969u);
        // 
        // labelB2
        // 
        labelB2.Location = new Point(Module1.aaj<int>(1601819427u), Module1.aai<int>(931115692u));
        labelB2.Name = Module1.aah<string>(1688911446u);
        labelB2.Size = new Size(Module1.aag<int>(4198284956u), Module1.aak<int>(4752300u));
        labelB2.TabIndex = Module1.aag<int>(3293673628u);
        labelB2.Text = Module1.aak<string>(1431510056u);
        labelB2.TextAlign = (ContentAlignment)Module1.aaj<int>(1001946537u);
        // 
        // labelB3
        // 
        labelB3.Location = new Point(Module1.aak<int>(3778844835u), Module1.aai<int>(1680277822u));
        labelB3.Name = Module1.aah<string>(668561311u);
        labelB3.Size = new Size(Module1.aah<int>(2055135804u), Module1.aai<int>(1744178581u));
        labelB3.TabIndex = Module1.aag<int>(2463646923u);
        labelB3.Text = Module1.aai<string>(1753701180u);
        labelB3.TextAlign = (ContentAlignment)Module1.aah<int>(1149214751u);
        // 
        // indicatorB5
        // 
        indicatorB5.BackColor = Color.Gray;
        indicatorB5.BorderStyle = (BorderStyle)Module1.aak<int>(237555913u);
        indicatorB5.Location = new Point(Module1.aag<int>(37081518u), Module1.aah<int>(3512350347u));
        indicatorB5.Name = Module1.aak<string>(3192945275u);
        indicatorB5.Size = new Size(Module1.aah<int>(1149214751u), Module1.aaj<int>(1001946537u));
        indicatorB5.TabIndex = Module1.aah<int>(1480210138u);
        // 
        // indicatorB6
        // 
        indicatorB6.BackColor = Color.Gray;
        indicatorB6.BorderStyle = (BorderStyle)Module1.aag<int>(1662171730u);
        indicatorB6.Location = new Point(Module1.aah<int>(4216044961u), Module1.aag<int>(825087835u));
        indicatorB6.Name = Module1.aag<string>(2707362042u);
        indicatorB6.Size = new Size(Module1.aaj<int>(1001946537u), Module1.aak<int>(2474127660u));
        indicatorB6.TabIndex = Module1.aah<int>(279656319u);
        // 
        // labelB4
        // 
        labelB4.Location = new Point(Module1.aaj<int>(1279604472u), Module1.aag<int>(1351655370u));
        labelB4.Name = Module1.aaj<string>(4136830203u);
        labelB4.Size = new Size(Module1.aah<int>(2055135804u), Module1.aag<int>(3827621105u));
        labelB4.TabIndex = Module1.aai<int>(1288639972u);
        labelB4.Text = Module1.aag<string>(224339117u);
        labelB4.TextAlign = (ContentAlignment)Module1.aah<int>(1149214751u);
        // 
        // labelB5
        // 
        labelB5.Location = new Point(Module1.aaj<int>(1605840538u), Module1.aag<int>(3682141830u));
        labelB5.Name = Module1.aah<string>(4103701071u);
        labelB5.Size = new Size(Module1.aaj<int>(3041409148u), Module1.aah<int>(1988190367u));
        labelB5.TabIndex = Module1.aai<int>(1740341577u);
        labelB5.Text = Module1.aaj<string>(1947869795u);
        labelB5.TextAlign = (ContentAlignment)Module1.aaj<int>(1001946537u);
        // 
        // indicatorB7
        // 
        indicatorB7.BackColor = Color.Gray;
        indicatorB7.BorderStyle = (BorderStyle)Module1.aai<int>(3479410234u);
        indicatorB7.Location = new Point(Module1.aaj<int>(1001946537u), Module1.aai<int>(2188276089u));
        indicatorB7.Name = Module1.aah<string>(3781265745u);
        indicatorB7.Size = new Size(Module1.aak<int>(2474127660u), Module1.aaj<int>(1001946537u));
        indicatorB7.TabIndex = Module1.aag<int>(2718674019u);
        // 
        // indicatorB8
        // 
        indicatorB8.BackColor = Color.Gray;
        indicatorB8.BorderStyle = (BorderStyle)Module1.aaj<int>(3076691842u);
        indicatorB8.Location = new Point(Module1.aaj<int>(2089941422u), Module1.aak<int>(2533519726u));
        indicatorB8.Name = Module1.aaj<string>(929532993u);
        indicatorB8.Size = new Size(Module1.aai<int>(829404181u), Module1.aag<int>(3149162609u));
        indicatorB8.TabIndex = Module1.aaj<int>(2103236859u);
        // 
        // labelB6
        // 
        labelB6.Location = new Point(Module1.aaj<int>(1605840538u), Module1.aag<int>(3294319132u));
        labelB6.Name = Module1.aah<string>(667171183u);
        labelB6.Size = new Size(Module1.aai<int>(219624492u), Module1.aaj<int>(1665574697u));
        labelB6.TabIndex = Module1.aah<int>(3652021026u);
        labelB6.Text = Module1.aag<string>(2029226298u);
        labelB6.TextAlign = (ContentAlignment)Module1.aag<int>(3149162609u);
        // 
        // labelB7
        // 
        labelB7.Location = new Point(Module1.aah<int>(2450296372u), Module1.aak<int>(1206247453u));
        labelB7.Name = Module1.aaj<string>(3769733429u);
        labelB7.Size = new Size(Module1.aah<int>(2055135804u), Module1.aai<int>(1744178581u));
        labelB7.TabIndex = Module1.aai<int>(2041639106u);
        labelB7.Text = Module1.aai<string>(3244351432u);
        labelB7.TextAlign = (ContentAlignment)Module1.aai<int>(829404181u);
        // 
        // labelB8
        // 
        labelB8.Location = new Point(Module1.aag<int>(3163276989u), Module1.aai<int>(1680277822u));
        labelB8.Name = Module1.aah<string>(3292747308u);
        labelB8.Size = new Size(Module1.aai<int>(219624492u), Module1.aah<int>(1988190367u));
        labelB8.TabIndex = Module1.aaj<int>(4199969421u);
        labelB8.Text = Module1.aah<string>(4205619001u);
        labelB8.TextAlign = (ContentAlignment)Module1.aaj<int>(1001946537u);
        // 
        // indicatorB9
        // 
        indicatorB9.BackColor = Color.Gray;
        indicatorB9.BorderStyle = (BorderStyle)Module1.aag<int>(1662171730u);
        indicatorB9.Location = new Point(Module1.aah<int>(2335867290u), Module1.aak<int>(2533519726u));
        indicatorB9.Name = Module1.aak<string>(4043172743u);
        indicatorB9.Size = new Size(Module1.aag<int>(3149162609u), Module1.aaj<int>(1001946537u));
        indicatorB9.TabIndex = Module1.aah<int>(2055135804u);
        // 
        // labelB9
        // 
        labelB9.Location = new Point(Module1.aai<int>(4115699396u), Module1.aai<int>(931115692u));
        labelB9.Name = Module1.aak<string>(2162953392u);
        labelB9.Size = new Size(Module1.aah<int>(2055135804u), Module1.aai<int>(1744178581u));
        labelB9.TabIndex = Module1.aai<int>(3313937786u);
        labelB9.Text = Module1.aaj<string>(3707210263u);
        labelB9.TextAlign = (ContentAlignment)Module1.aak<int>(2474127660u);
        // 
        // indicatorB10
        // 
        indicatorB10.BackColor = Color.Gray;
        indicatorB10.BorderStyle = (BorderStyle)Module1.aag<int>(1662171730u);
        indicatorB10.Location = new Point(Module1.aag<int>(3149162609u), Module1.aaj<int>(565516479u));
        indicatorB10.Name = Module1.aai<string>(1328369226u);
        indicatorB10.Size = new Size(Module1.aaj<int>(1001946537u), Module1.aak<int>(2474127660u));
        indicatorB10.TabIndex = Module1.aah<int>(3078266195u);
        // 
        // labelB10
        // 
        labelB10.Location = new Point(Module1.aah<int>(2223999171u), Module1.aak<int>(1509880711u));
        labelB10.Name = Module1.aai<string>(3154011111u);
        labelB10.Size = new Size(Module1.aag<int>(4198284956u), Module1.aai<int>(1744178581u));
        labelB10.TabIndex = Module1.aaj<int>(3940277632u);
        labelB10.Text = Module1.aak<string>(1212680336u);
        labelB10.TextAlign = (ContentAlignment)Module1.aak<int>(2474127660u);
        // 
        // statusGroupC
        // 
        statusGroupC.Anchor = (AnchorStyles)Module1.aag<int>(1662171730u);
        statusGroupC.Controls.Add(indicatorC1);
        statusGroupC.Controls.Add(indicatorC2);
        statusGroupC.Controls.Add(labelC1);
        statusGroupC.Controls.Add(indicatorC3);
        statusGroupC.Controls.Add(indicatorC4);
        statusGroupC.Controls.Add(labelC2);
        statusGroupC.Controls.Add(labelC3);
        statusGroupC.Controls.Add(indicatorC5);
        statusGroupC.Controls.Add(indicatorC6);
        statusGroupC.Controls.Add(labelC4);
        statusGroupC.Controls.Add(labelC5);
        statusGroupC.Controls.Add(indicatorC7);
        statusGroupC.Controls.Add(indicatorC8);
        statusGroupC.Controls.Add(labelC6);
        statusGroupC.Controls.Add(labelC7);
        statusGroupC.Controls.Add(labelC8);
        statusGroupC.Controls.Add(indicatorC9);
        statusGroupC.Controls.Add(labelC9);
        statusGroupC.Controls.Add(indicatorC10);
        statusGroupC.Controls.Add(labelC10);
        statusGroupC.FlatStyle = (FlatStyle)Module1.aah<int>(3565394504u);
        statusGroupC.Location = new Point(Module1.aak<int>(2474127660u), Module1.aaj<int>(3042966051u));
        statusGroupC.fef = Module1.aaj<string>(461841352u);
        statusGroupC.Name = Module1.aag<string>(948507972u);
        statusGroupC.Size = new Size(Module1.aag<int>(1870197459u), Module1.aaj<int>(2707130860u));
        statusGroupC.TabIndex = Module1.aai<int>(3648999330u);
        statusGroupC.TabStop = Module1.aak<int>(772084507u) != 0;
        statusGroupC.Text = Module1.aai<string>(4151521735u);
        // 
        // indicatorC1
        // 
        indicatorC1.BackColor = Color.Gray;
        indicatorC1.BorderStyle = (BorderStyle)Module1.aai<int>(3479410234u);
        indicatorC1.Location = new Point(Module1.aaj<int>(185124268u), Module1.aaj<int>(3481860317u));
        indicatorC1.Name = Module1.aag<string>(118481267u);
        indicatorC1.Size = new Size(Module1.aah<int>(1149214751u), Module1.aak<int>(2474127660u));
        indicatorC1.TabIndex = Module1.aaj<int>(867625879u);
        // 
        // indicatorC2
        // 
        indicatorC2.BackColor = Color.Gray;
        indicatorC2.BorderStyle = (BorderStyle)Module1.aai<int>(3479410234u);
        indicatorC2.Location = new Point(Module1.aak<int>(295039702u), Module1.aag<int>(4152251845u));
        indicatorC2.Name = Module1.aak<string>(1173615031u);
        indicatorC2.Size = new Size(Module1.aah<int>(1149214751u), Module1.aag<int>(3149162609u));
        indicatorC2.TabIndex = Module1.aag<int>(863418252u);
        // 
        // labelC1
        // 
        labelC1.Location = new Point(Module1.aaj<int>(1601819427u), Module1.aah<int>(189078706u));
        labelC1.Name = Module1.aak<string>(3588362976u);
        labelC1.Size = new Size(Module1.aah<int>(2055135804u), Module1.aaj<int>(1665574697u));
        labelC1.TabIndex = Module1.aaj<int>(2505941126u);
        labelC1.Text = Module1.aai<string>(3402429516u);
        labelC1.TextAlign = (ContentAlignment)Module1.aah<int>(1149214751u);
        // 
        // indicatorC3
        // 
        indicatorC3.BackColor = Color.Gray;
        indicatorC3.BorderStyle = (BorderStyle)Module1.aak<int>(237555913u);
        indicatorC3.Location = new Point(Module1.aah<int>(4048571722u), Module1.aai<int>(2188276089u));
        indicatorC3.Name = Module1.aah<string>(2056050161u);
        indicatorC3.Size = new Size(Module1.aag<int>(3149162609u), Module1.aaj<int>(1001946537u));
        indicatorC3.TabIndex = Module1.aak<int>(1672174739u);
        // 
        // indicatorC4
        // 
        indicatorC4.BackColor = Color.Gray;
        indicatorC4.BorderStyle = (BorderStyle)Module1.aah<int>(451299942u);
        indicatorC4.Location = new Point(Module1.aaj<int>(185124268u), Module1.aah<int>(1256693193u));
        indicatorC4.Name = Module1.aah<string>(1952742103u);
        indicatorC4.Size = new Size(Module1.aaj<int>(1001946537u), Module1.aai<int>(829404181u));
        indicatorC4.TabIndex = Module1.aah<int>(1321077667u);
        // 
        // labelC2
        // 
        labelC2.Location = new Point(Module1.aai<int>(3795776135u), Module1.aah<int>(321579452u));
        labelC2.Name = Module1.aah<string>(4261443414u);
        labelC2.Size = new Size(Module1.aah<int>(2055135804u), Module1.aaj<int>(1665574697u));
        labelC2.TabIndex = Module1.aag<int>(2113831890u);
        labelC2.Text = Module1.aak<string>(1431510056u);
        labelC2.TextAlign = (ContentAlignment)Module1.aag<int>(3149162609u);
        // 
        // labelC3
        // 
        labelC3.Location = new Point(Module1.aah<int>(510123904u), Module1.aai<int>(1680277822u));
        labelC3.Name = Module1.aai<string>(308256044u);
        labelC3.Size = new Size(Module1.aaj<int>(3041409148u), Module1.aak<int>(4752300u));
        labelC3.TabIndex = Module1.aag<int>(3131035506u);
        labelC3.Text = Module1.aah<string>(2439870412u);
        labelC3.TextAlign = (ContentAlignment)Module1.aaj<int>(1001946537u);
        // 
        // indicatorC5
        // 
        indicatorC5.BackColor = Color.Gray;
        indicatorC5.BorderStyle = (BorderStyle)Module1.aah<int>(451299942u);
        indicatorC5.Location = new Point(Module1.aag<int>(37081518u), Module1.aaj<int>(3481860317u));
        indicatorC5.Name = Module1.aak<string>(420256717u);
        indicatorC5.Size = new Size(Module1.aak<int>(2474127660u), Module1.aai<int>(829404181u));
        indicatorC5.TabIndex = Module1.aaj<int>(839153303u);
        // 
        // indicatorC6
        // 
        indicatorC6.BackColor = Color.Gray;
        indicatorC6.BorderStyle = (BorderStyle)Module1.aak<int>(237555913u);
        indicatorC6.Location = new Point(Module1.aah<int>(4216044961u), Module1.aak<int>(1226894274u));
        indicatorC6.Name = Module1.aak<string>(4180695419u);
        indicatorC6.Size = new Size(Module1.aah<int>(1149214751u), Module1.aak<int>(2474127660u));
        indicatorC6.TabIndex = Module1.aai<int>(1345216278u);
        // 
        // labelC4
        // 
        labelC4.Location = new Point(Module1.aak<int>(3778844835u), Module1.aak<int>(2300716113u));
        labelC4.Name = Module1.aaj<string>(2259253521u);
        labelC4.Size = new Size(Module1.aai<int>(219624492u), Module1.aah<int>(1988190367u));
        labelC4.TabIndex = Module1.aah<int>(556217421u);
        labelC4.Text = Module1.aaj<string>(2966206597u);
        labelC4.TextAlign = (ContentAlignment)Module1.aak<int>(2474127660u);
        // 
        // labelC5
        // 
        labelC5.Location = new Point(Module1.aah<int>(3416212222u), Module1.aai<int>(1680277822u));
        labelC5.Name = Module1.aag<string>(326829748u);
        labelC5.Size = new Size(Module1.aak<int>(2647539207u), Module1.aak<int>(4752300u));
        labelC5.TabIndex = Module1.aah<int>(2327526522u);
        labelC5.Text = Module1.aag<string>(881303291u);
        labelC5.TextAlign = (ContentAlignment)Module1.aah<int>(1149214751u);
        // 
        // indicatorC7
        // 
        indicatorC7.BackColor = Color.Gray;
        indicatorC7.BorderStyle = (BorderStyle)Module1.aak<int>(237555913u);
        indicatorC7.Location = new Point(Module1.aaj<int>(1001946537u), Module1.aag<int>(4152251845u));
        indicatorC7.Name = Module1.aah<string>(3777095361u);
        indicatorC7.Size = new Size(Module1.aah<int>(1149214751u), Module1.aak<int>(2474127660u));
        indicatorC7.TabIndex = Module1.aai<int>(645026357u);
        // 
        // indicatorC8
        // 
        indicatorC8.BackColor = Color.Gray;
        indicatorC8.BorderStyle = (BorderStyle)Module1.aai<int>(3479410234u);
        indicatorC8.Location = new Point(Module1.aag<int>(3258387678u), Module1.aak<int>(2533519726u));
        indicatorC8.Name = Module1.aak<string>(2023842499u);
        indicatorC8.Size = new Size(Module1.aai<int>(829404181u), Module1.aag<int>(3149162609u));
        indicatorC8.TabIndex = Module1.aai<int>(3953784308u);
        // 
        // labelC6
        // 
        labelC6.Location = new Point(Module1.aah<int>(3416212222u), Module1.aag<int>(3294319132u));
        labelC6.Name = Module1.aai<string>(669617328u);
        labelC6.Size = new Size(Module1.aaj<int>(3041409148u), Module1.aak<int>(4752300u));
        labelC6.TabIndex = Module1.aah<int>(2380570679u);
        labelC6.Text = Module1.aak<string>(26427233u);
        labelC6.TextAlign = (ContentAlignment)Module1.aai<int>(829404181u);
        // 
        // labelC7
        // 
        labelC7.Location = new Point(Module1.aah<int>(2450296372u), Module1.aai<int>(1680277822u));
        labelC7.Name = Module1.aai<string>(3048602418u);
        labelC7.Size = new Size(Module1.aai<int>(219624492u), Module1.aai<int>(1744178581u));
        labelC7.TabIndex = Module1.aah<int>(1354440739u);
        labelC7.Text = Module1.aaj<string>(101554696u);
        labelC7.TextAlign = (ContentAlignment)Module1.aak<int>(2474127660u);
        // 
        // labelC8
        // 
        labelC8.Location = new Point(Module1.aah<int>(2223999171u), Module1.aaj<int>(621554326u));
        labelC8.Name = Module1.aah<string>(1145958724u);
        labelC8.Size = new Size(Module1.aag<int>(4198284956u), Module1.aak<int>(4752300u));
        labelC8.TabIndex = Module1.aai<int>(2361632278u);
        labelC8.Text = Module1.aah<string>(4205619001u);
        labelC8.TextAlign = (ContentAlignment)Module1.aai<int>(829404181u);
        // 
        // indicatorC9
        // 
        indicatorC9.BackColor = Color.Gray;
        indicatorC9.BorderStyle = (BorderStyle)Module1.aak<int>(237555913u);
        indicatorC9.Location = new Point(Module1.aak<int>(18406133u), Module1.aak<int>(2533519726u));
        indicatorC9.Name = Module1.aai<string>(2864154683u);
        indicatorC9.Size = new Size(Module1.aai<int>(829404181u), Module1.aag<int>(3149162609u));
        indicatorC9.TabIndex = Module1.aag<int>(2654836557u);
        // 
        // labelC9
        // 
        labelC9.Location = new Point(Module1.aai<int>(4115699396u), Module1.aai<int>(931115692u));
        labelC9.Name = Module1.aai<string>(3138942739u);
        labelC9.Size = new Size(Module1.aah<int>(2055135804u), Module1.aaj<int>(1665574697u));
        labelC9.TabIndex = Module1.aai<int>(1574939040u);
        labelC9.Text = Module1.aah<string>(2057440289u);
        labelC9.TextAlign = (ContentAlignment)Module1.aai<int>(829404181u);
        // 
        // indicatorC10
        // 
        indicatorC10.BackColor = Color.Gray;
        indicatorC10.BorderStyle = (BorderStyle)Module1.aag<int>(1662171730u);
        indicatorC10.Location = new Point(Module1.aah<int>(1149214751u), Module1.aai<int>(3844538611u));
        indicatorC10.Name = Module1.aak<string>(3507055932u);
        indicatorC10.Size = new Size(Module1.aai<int>(829404181u), Module1.aak<int>(2474127660u));
        indicatorC10.TabIndex = Module1.aag<int>(2548978707u);
        // 
        // labelC10
        // 
        labelC10.Location = new Point(Module1.aag<int>(3163276989u), Module1.aaj<int>(3733509884u));
        labelC10.Name = Module1.aag<string>(2047030649u);
        labelC10.Size = new Size(Module1.aag<int>(4198284956u), Module1.aai<int>(1744178581u));
        labelC10.TabIndex = Module1.aai<int>(3310030871u);
        labelC10.Text = Module1.aaj<string>(3270780205u);
        labelC10.TextAlign = (ContentAlignment)Module1.aaj<int>(1001946537u);
        // 
        // selectionGroup
        // 
        selectionGroup.Anchor = (AnchorStyles)Module1.aai<int>(3479410234u);
        selectionGroup.Controls.Add(selectButton);
        selectionGroup.Controls.Add(selectionLabel);
        selectionGroup.Controls.Add(selectionComboBox);
        selectionGroup.Controls.Add(infoLabel);
        selectionGroup.Controls.Add(infoTitleLabel);
        selectionGroup.FlatStyle = (FlatStyle)Module1.aai<int>(3023941536u);
        selectionGroup.Location = new Point(Module1.aag<int>(3149162609u), Module1.aaj<int>(3804075272u));
        selectionGroup.fef = Module1.aaj<string>(2227991938u);
        selectionGroup.Name = Module1.aak<string>(2319214612u);
        selectionGroup.Size = new Size(Module1.aai<int>(2764431585u), Module1.aak<int>(1209423887u));
        selectionGroup.TabIndex = Module1.aak<int>(3826171285u);
        selectionGroup.TabStop = Module1.aag<int>(2658203776u) != 0;
        selectionGroup.Text = Module1.aaj<string>(191318334u);
        // 
        // selectButton
        // 
        selectButton.Enabled = Module1.aai<int>(3023941536u) != 0;
        selectButton.FlatStyle = (FlatStyle)Module1.aag<int>(2658203776u);
        selectButton.Location = new Point(Module1.aaj<int>(1136916793u), Module1.aah<int>(3512350347u));
        selectButton.Name = Module1.aaj<string>(1064178450u);
        selectButton.Size = new Size(Module1.aaj<int>(3686163857u), Module1.aaj<int>(565516479u));
        selectButton.f4 = Module1.aah<float>(3565394504u);
        selectButton.TabIndex = Module1.aah<int>(1202478201u);
        selectButton.Text = Module1.aai<string>(707288258u);
        selectButton.UseVisualStyleBackColor = Module1.aaj<int>(3076691842u) != 0;
        selectButton.Click += selectButton_Click;
        // 
        // selectionLabel
        // 
        selectionLabel.Location = new Point(Module1.aag<int>(3149162609u), Module1.aag<int>(3308110760u));
        selectionLabel.Name = Module1.aaj<string>(1102250151u);
        selectionLabel.Size = new Size(Module1.aaj<int>(3686163857u), Module1.aag<int>(3827621105u));
        selectionLabel.TabIndex = Module1.aaj<int>(1300034826u);
        selectionLabel.Text = Module1.aai<string>(1987121124u);
        selectionLabel.TextAlign = (ContentAlignment)Module1.aah<int>(1149214751u);
        // 
        // selectionComboBox
        // 
        selectionComboBox.Enabled = Module1.aag<int>(2658203776u) != 0;
        selectionComboBox.FlatStyle = (FlatStyle)Module1.aag<int>(2658203776u);
        selectionComboBox.FormattingEnabled = Module1.aak<int>(237555913u) != 0;
        selectionComboBox.Location = new Point(Module1.aah<int>(719300983u), Module1.aaj<int>(1476448296u));
        selectionComboBox.Name = Module1.aah<string>(1085963927u);
        selectionComboBox.Size = new Size(Module1.aai<int>(2116980966u), Module1.aak<int>(2652303858u));
        selectionComboBox.TabIndex = Module1.aai<int>(287432166u);
        selectionComboBox.AYA += selectionComboBox_SelectedIndexChanged;
        // 
        // infoLabel
        // 
        infoLabel.Font = new Font(Module1.aah<string>(2626805443u), Module1.aaj<float>(439238043u), (FontStyle)Module1.aag<int>(1662171730u), (GraphicsUnit)Module1.aaj<int>(1116161640u), (byte)Module1.aak<int>(772084507u));
        infoLabel.Location = new Point(Module1.aah<int>(719300983u), Module1.aai<int>(3844538611u));
        infoLabel.Name = Module1.aag<string>(3353901807u);
        infoLabel.Size = new Size(Module1.aag<int>(4265166885u), Module1.aag<int>(3827621105u));
        infoLabel.TabIndex = Module1.aag<int>(2778176006u);
        infoLabel.Text = Module1.aaj<string>(2770270078u);
        infoLabel.TextAlign = (ContentAlignment)Module1.aaj<int>(1001946537u);
        // 
        // infoTitleLabel
        // 
        infoTitleLabel.Location = new Point(Module1.aag<int>(3149162609u), Module1.aak<int>(2533519726u));
        infoTitleLabel.Name = Module1.aah<string>(4200058489u);
        infoTitleLabel.Size = new Size(Module1.aai<int>(204765853u), Module1.aai<int>(1744178581u));
        infoTitleLabel.TabIndex = Module1.aah<int>(1177236604u);
        infoTitleLabel.Text = Module1.aag<string>(4010865981u);
        infoTitleLabel.TextAlign = (ContentAlignment)Module1.aai<int>(829404181u);
        // 
        // legendGroup
        // 
        legendGroup.Anchor = (AnchorStyles)Module1.aai<int>(3479410234u);
        legendGroup.Controls.Add(legendIndicatorRed);
        legendGroup.Controls.Add(legendLabelRed);
        legendGroup.Controls.Add(legendIndicatorGreen);
        legendGroup.Controls.Add(legendLabelGreen);
        legendGroup.Controls.Add(legendIndicatorYellow);
        legendGroup.Controls.Add(legendLabelYellow);
        legendGroup.Controls.Add(legendIndicatorGray);
        legendGroup.Controls.Add(legendLabelGray);
        legendGroup.FlatStyle = (FlatStyle)Module1.aai<int>(3023941536u);
        legendGroup.Location = new Point(Module1.aah<int>(1149214751u), Module1.aai<int>(4127070586u));
        legendGroup.fef = Module1.aak<string>(578106154u);
        legendGroup.Name = Module1.aai<string>(3353527218u);
        legendGroup.Size = new Size(Module1.aah<int>(4001088077u), Module1.aak<int>(3879210483u));
        legendGroup.TabIndex = Module1.aai<int>(2090471493u);
        legendGroup.TabStop = Module1.aak<int>(772084507u) != 0;
        legendGroup.Text = Module1.aaj<string>(551604990u);
        // 
        // legendIndicatorRed
        // 
        legendIndicatorRed.BackColor = Color.Red;
        legendIndicatorRed.BorderStyle = (BorderStyle)Module1.aah<int>(451299942u);
        legendIndicatorRed.Location = new Point(Module1.aaj<int>(1497203449u), Module1.aak<int>(2533519726u));
        legendIndicatorRed.Name = Module1.aaj<string>(1424465106u);
        legendIndicatorRed.Size = new Size(Module1.aai<int>(829404181u), Module1.aag<int>(3149162609u));
        legendIndicatorRed.TabIndex = Module1.aak<int>(554843004u);
        // 
        // legendLabelRed
        // 
        legendLabelRed.Location = new Point(Module1.aaj<int>(1060773391u), Module1.aaj<int>(3733509884u));
        legendLabelRed.Name = Module1.aai<string>(1798906296u);
        legendLabelRed.Size = new Size(Module1.aaj<int>(3206084084u), Module1.aag<int>(3827621105u));
        legendLabelRed.TabIndex = Module1.aah<int>(1985410111u);
        legendLabelRed.Text = Module1.aah<string>(1031529642u);
        legendLabelRed.TextAlign = (ContentAlignment)Module1.aai<int>(829404181u);
        // 
        // legendIndicatorGreen
        // 
        legendIndicatorGreen.BackColor = Color.Green;
        legendIndicatorGreen.BorderStyle = (BorderStyle)Module1.aag<int>(1662171730u);
        legendIndicatorGreen.Location = new Point(Module1.aag<int>(3350131148u), Module1.aah<int>(1256693193u));
        legendIndicatorGreen.Name = Module1.aah<string>(4038145762u);
        legendIndicatorGreen.Size = new Size(Module1.aak<int>(2474127660u), Module1.aak<int>(2474127660u));
        legendIndicatorGreen.TabIndex = Module1.aah<int>(3446795038u);
        // 
        // legendLabelGreen
        // 
        legendLabelGreen.Location = new Point(Module1.aag<int>(1841968699u), Module1.aah<int>(321579452u));
        legendLabelGreen.Name = Module1.aaj<string>(4018593989u);
        legendLabelGreen.Size = new Size(Module1.aai<int>(1029060110u), Module1.aah<int>(1988190367u));
        legendLabelGreen.TabIndex = Module1.aai<int>(2000131172u);
        legendLabelGreen.Text = Module1.aaj<string>(305533437u);
        legendLabelGreen.TextAlign = (ContentAlignment)Module1.aai<int>(829404181u);
        // 
        // legendIndicatorYellow
        // 
        legendIndicatorYellow.BackColor = Color.Yellow;
        legendIndicatorYellow.BorderStyle = (BorderStyle)Module1.aai<int>(3479410234u);
        legendIndicatorYellow.Location = new Point(Module1.aaj<int>(2089941422u), Module1.aaj<int>(565516479u));
        legendIndicatorYellow.Name = Module1.aag<string>(1916311258u);
        legendIndicatorYellow.Size = new Size(Module1.aak<int>(2474127660u), Module1.aag<int>(3149162609u));
        legendIndicatorYellow.TabIndex = Module1.aaj<int>(4063767061u);
        // 
        // legendLabelYellow
        // 
        legendLabelYellow.Location = new Point(Module1.aak<int>(1725213937u), Module1.aai<int>(931115692u));
        legendLabelYellow.Name = Module1.aaj<string>(3582163931u);
        legendLabelYellow.Size = new Size(Module1.aak<int>(3544453005u), Module1.aag<int>(3827621105u));
        legendLabelYellow.TabIndex = Module1.aag<int>(4233570906u);
        legendLabelYellow.Text = Module1.aah<string>(2592052243u);
        legendLabelYellow.TextAlign = (ContentAlignment)Module1.aag<int>(3149162609u);
        // 
        // legendIndicatorGray
        // 
        legendIndicatorGray.BackColor = Color.Gray;
        legendIndicatorGray.BorderStyle = (BorderStyle)Module1.aah<int>(451299942u);
        legendIndicatorGray.Location = new Point(Module1.aai<int>(829404181u), Module1.aaj<int>(565516479u));
        legendIndicatorGray.Name = Module1.aag<string>(2739280773u);
        legendIndicatorGray.Size = new Size(Module1.aaj<int>(1001946537u), Module1.aag<int>(3149162609u));
        legendIndicatorGray.TabIndex = Module1.aaj<int>(3068649620u);
        // 
        // legendLabelGray
        // 
        legendLabelGray.Location = new Point(Module1.aah<int>(2223999171u), Module1.aah<int>(321579452u));
        legendLabelGray.Name = Module1.aak<string>(279557607u);
        legendLabelGray.Size = new Size(Module1.aaj<int>(1619460774u), Module1.aai<int>(1744178581u));
        legendLabelGray.TabIndex = Module1.aag<int>(3827621105u);
        legendLabelGray.Text = Module1.aag<string>(3731622848u);
        legendLabelGray.TextAlign = (ContentAlignment)Module1.aag<int>(3149162609u);
        // 
        // connectionGroup
        // 
        connectionGroup.Anchor = (AnchorStyles)Module1.aak<int>(237555913u);
        connectionGroup.Controls.Add(connectionIndicator);
        connectionGroup.Controls.Add(connectionStatusLabel);
        connectionGroup.Controls.Add(connectButton);
        connectionGroup.FlatStyle = (FlatStyle)Module1.aak<int>(772084507u);
        connectionGroup.Location = new Point(Module1.aai<int>(4032963172u), Module1.aak<int>(3663237137u));
        connectionGroup.fef = Module1.aai<string>(240518281u);
        connectionGroup.Name = Module1.aah<string>(2752574842u);
        connectionGroup.Size = new Size(Module1.aag<int>(1298242317u), Module1.aak<int>(1309789535u));
        connectionGroup.TabIndex = Module1.aah<int>(2750489650u);
        connectionGroup.TabStop = Module1.aak<int>(772084507u) != 0;
        connectionGroup.Text = Module1.aah<string>(4255882902u);
        // 
        // connectionIndicator
        // 
        connectionIndicator.BackColor = Color.Gray;
        connectionIndicator.BorderStyle = (BorderStyle)Module1.aaj<int>(3076691842u);
        connectionIndicator.Location = new Point(Module1.aai<int>(2203344461u), Module1.aah<int>(2223999171u));
        connectionIndicator.Name = Module1.aak<string>(1665901886u);
        connectionIndicator.Size = new Size(Module1.aah<int>(1149214751u), Module1.aaj<int>(1001946537u));
        connectionIndicator.TabIndex = Module1.aak<int>(597084743u);
        // 
        // connectionStatusLabel
        // 
        connectionStatusLabel.Location = new Point(Module1.aak<int>(2086330984u), Module1.aag<int>(1061987828u));
        connectionStatusLabel.Name = Module1.aai<string>(3613246902u);
        connectionStatusLabel.Size = new Size(Module1.aai<int>(3385512553u), Module1.aah<int>(1988190367u));
        connectionStatusLabel.TabIndex = Module1.aag<int>(2022411172u);
        connectionStatusLabel.Text = Module1.aah<string>(1367866248u);
        connectionStatusLabel.TextAlign = (ContentAlignment)Module1.aah<int>(1149214751u);
        // 
        // connectButton
        // 
        connectButton.Enabled = Module1.aag<int>(2658203776u) != 0;
        connectButton.FlatStyle = (FlatStyle)Module1.aah<int>(3565394504u);
        connectButton.Location = new Point(Module1.aak<int>(2474127660u), Module1.aah<int>(1256693193u));
        connectButton.Name = Module1.aak<string>(3308552973u);
        connectButton.Size = new Size(Module1.aag<int>(4198284956u), Module1.aag<int>(2817151927u));
        connectButton.f4 = Module1.aag<float>(2658203776u);
        connectButton.TabIndex = Module1.aaj<int>(4270534809u);
        connectButton.Text = Module1.aah<string>(82295328u);
        connectButton.UseVisualStyleBackColor = Module1.aai<int>(3479410234u) != 0;
        connectButton.Click += connectButton_Click;
        // 
        // commandGroup
        // 
        commandGroup.Anchor = (AnchorStyles)Module1.aak<int>(237555913u);
        commandGroup.Controls.Add(overallIndicator);
        commandGroup.Controls.Add(overallStatusLabel);
        commandGroup.Controls.Add(commandButton);
        commandGroup.Controls.Add(toggleButton);
        commandGroup.FlatStyle = (FlatStyle)Module1.aaj<int>(91014720u);
        commandGroup.Location = new Point(Module1.aag<int>(3149162609u), Module1.aaj<int>(2492320890u));
        commandGroup.fef = Module1.aag<string>(242143468u);
        commandGroup.Name = Module1.aai<string>(2886757241u);
        commandGroup.Size = new Size(Module1.aah<int>(3878318227u), Module1.aah<int>(1607150372u));
        commandGroup.TabIndex = Module1.aai<int>(1736574484u);
        commandGroup.TabStop = Module1.aah<int>(3565394504u) != 0;
        commandGroup.Text = Module1.aai<string>(52303453u);
        // 
        // overallIndicator
        // 
        overallIndicator.BackColor = Color.Gray;
        overallIndicator.BorderStyle = (BorderStyle)Module1.aak<int>(237555913u);
        overallIndicator.Location = new Point(Module1.aah<int>(4040230954u), Module1.aak<int>(454797416u));
        overallIndicator.Name = Module1.aak<string>(2924038u);
        overallIndicator.Size = new Size(Module1.aaj<int>(1001946537u), Module1.aag<int>(3149162609u));
        overallIndicator.TabIndex = Module1.aak<int>(597084743u);
        // 
        // overallStatusLabel
        // 
        overallStatusLabel.Location = new Point(Module1.aah<int>(21386174u), Module1.aai<int>(4096794020u));
        overallStatusLabel.Name = Module1.aag<string>(4039094741u);
        overallStatusLabel.Size = new Size(Module1.aai<int>(3513523804u), Module1.aai<int>(1744178581u));
        overallStatusLabel.TabIndex = Module1.aaj<int>(1046828356u);
        overallStatusLabel.Text = Module1.aah<string>(1367866248u);
        overallStatusLabel.TextAlign = (ContentAlignment)Module1.aaj<int>(1001946537u);
        // 
        // commandButton
        // 
        commandButton.Enabled = Module1.aai<int>(3023941536u) != 0;
        commandButton.FlatStyle = (FlatStyle)Module1.aag<int>(2658203776u);
        commandButton.Location = new Point(Module1.aak<int>(3663237137u), Module1.aah<int>(1256693193u));
        commandButton.Name = Module1.aak<string>(81054648u);
        commandButton.Size = new Size(Module1.aak<int>(2647539207u), Module1.aah<int>(1256693193u));
        commandButton.f4 = Module1.aak<float>(772084507u);
        commandButton.TabIndex = Module1.aaj<int>(3481860317u);
        commandButton.Text = Module1.aaj<string>(1950658802u);
        commandButton.UseVisualStyleBackColor = Module1.aaj<int>(3076691842u) != 0;
        commandButton.Click += commandButton_Click;
        // 
        // toggleButton
        // 
        toggleButton.Enabled = Module1.aak<int>(772084507u) != 0;
        toggleButton.FlatStyle = (FlatStyle)Module1.aak<int>(772084507u);
        toggleButton.Location = new Point(Module1.aah<int>(1149214751u), Module1.aah<int>(1256693193u));
        toggleButton.Name = Module1.aag<string>(496525060u);
        toggleButton.Size = new Size(Module1.aai<int>(219624492u), Module1.aag<int>(2817151927u));
        toggleButton.f4 = Module1.aai<float>(3023941536u);
        toggleButton.TabIndex = Module1.aag<int>(301887519u);
        toggleButton.Text = Module1.aai<string>(3748722428u);
        toggleButton.UseVisualStyleBackColor = Module1.aai<int>(3479410234u) != 0;
        toggleButton.Click += toggleButton_Click;
        // 
        // unavailableLabel
        // 
        unavailableLabel.Anchor = (AnchorStyles)Module1.aak<int>(772084507u);
        unavailableLabel.wob = Module1.aah<int>(451299942u) != 0;
        unavailableLabel.FlatStyle = (FlatStyle)Module1.aag<int>(2658203776u);
        unavailableLabel.Font = new Font(Module1.aak<string>(1700522600u), Module1.aai<float>(1958902882u), (FontStyle)Module1.aak<int>(237555913u), (GraphicsUnit)Module1.aag<int>(3986246504u), (byte)Module1.aah<int>(3565394504u));
        unavailableLabel.Location = new Point(Module1.aai<int>(313941639u), Module1.aah<int>(277095356u));
        unavailableLabel.Name = Module1.aak<string>(3900885416u);
        unavailableLabel.Size = new Size(Module1.aag<int>(3053729168u), Module1.aai<int>(204765853u));
        unavailableLabel.TabIndex = Module1.aaj<int>(3664176600u);
        unavailableLabel.Text = Module1.aak<string>(4019669548u);
        unavailableLabel.TextAlign = (ContentAlignment)Module1.aai<int>(3844538611u);
        unavailableLabel.Visible = Module1.aak<int>(772084507u) != 0;
        // 
        // FlightControl
        // 
        AutoScaleDimensions = new SizeF(Module1.aai<float>(3807007503u), Module1.aag<float>(3492243204u));
        AutoScaleMode = (AutoScaleMode)Module1.aah<int>(451299942u);
        BackColor = Color.Black;
        Controls.Add(unavailableLabel);
        Controls.Add(logoPictureBox);
        Controls.Add(statusGroupA);
        Controls.Add(statusGroupB);
        Controls.Add(statusGroupC);
        Controls.Add(selectionGroup);
        Controls.Add(legendGroup);
        Controls.Add(connectionGroup);
        Controls.Add(commandGroup);
        Font = new Font(Module1.aak<string>(1700522600u), Module1.aai<float>(754202143u), (FontStyle)Module1.aak<int>(772084507u), (GraphicsUnit)Module1.aah<int>(3995308272u), (byte)Module1.aak<int>(772084507u));
        ForeColor = Color.White;
        Name = Module1.aai<string>(3560577511u);
        Size = new Size(Module1.aah<int>(2197586739u), Module1.aah<int>(581239725u));
        Load += FlightControl_Load;
        ((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
        statusGroupA.ResumeLayout(Module1.aai<int>(3023941536u) != 0);
        statusGroupB.ResumeLayout(Module1.aai<int>(3023941536u) != 0);
        statusGroupC.ResumeLayout(Module1.aaj<int>(91014720u) != 0);
        selectionGroup.ResumeLayout(Module1.aak<int>(772084507u) != 0);
        legendGroup.ResumeLayout(Module1.aaj<int>(91014720u) != 0);
        connectionGroup.ResumeLayout(Module1.aag<int>(2658203776u) != 0);
        commandGroup.ResumeLayout(Module1.aak<int>(772084507u) != 0);
        ResumeLayout(Module1.aak<int>(772084507u) != 0);
    }

    #endregion
}
