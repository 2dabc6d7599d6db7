/*
 * Lists the missing variables reported by the simulation connection, skipping ids the user has
 * already chosen to ignore, and lets the user add the listed ids to that ignore list. On load the
 * text is parsed into CandidateVarValue and the label. If no candidates are left, the dialog
 * closes with OK straight away. OK stores the candidates only when the check box is ticked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NLog;

internal partial class ImportIdsDialog : DialogBase {
    List<int> CandidateVarValue;
    private readonly AppContext appContext = AppContext.Instance;
    private readonly Logger logger = LogManager.GetLogger("ImportIdsDialog");
    public ImportIdsDialog() : base() {
        InitializeComponent();
    }
    private void MessageForm_Load(object b, EventArgs i) {
        if( DesignMode ) {
            return;
        }
        CandidateVarValue = new List<int>();
        try {
            string S = appContext.Simulation.Connection.MissingVariablesText;
            // Each CRLF-separated line is read as an id in its first four characters and text from
            // index 8 on; e.g. "0123    Foo" gives id 123 and text Foo.
            string[] lines = S.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            string Text = string.Empty;
            foreach( string line in lines ) {
                try {
                    int Value = int.Parse(line.Substring(0, 4));
                    if( appContext.Storage.IgnoredVariableIds != null && appContext.Storage.IgnoredVariableIds.Contains(Value) )
                        continue;
                    string T = line.Substring(8);
                    Text += string.Format(LocalizedResources.Text080, T);
                    CandidateVarValue.Add(Value);
                    logger.Debug("Missing 具备: {0}", Value);
                }
                catch( Exception ex ) {
                    // A line that fails to parse, such as an empty line, is logged with its first
                    // eight characters (or nothing if it is shorter) and then skipped.
                    string A = string.Empty;
                    if( line.Length >= 8 )
                        A = line.Substring(0, 8);
                    logger.Error(ex, "Cannot convert {0}", A);
                }
            }
            ListLabel.Text = string.Format(LocalizedResources.Text079, Text);
        }
        catch( Exception ex ) {
            logger.Error(ex, "Cannot read missing variables");
        }
        if( CandidateVarValue.Count == 0 )
            CloseWithResult(DialogResult.OK);
    }
    private void OKButton_Click(object b, EventArgs i) {
        if( AutoCheckBox.Checked ) {
            // The ignore list may be null until first used, and ids already in it are not added
            // twice.
            if( appContext.Storage.IgnoredVariableIds == null ) {
                appContext.Storage.IgnoredVariableIds = new List<int>();
            }
            foreach( int j in CandidateVarValue ) {
                if( !appContext.Storage.IgnoredVariableIds.Contains(j) ) {
                    appContext.Storage.IgnoredVariableIds.Add(j);
                }
            }
        }
        CloseWithResult(DialogResult.OK);
    }
    private void FormMessage_KeyDown(object b, KeyEventArgs i) {
        if( i.KeyCode != Keys.Escape ) return;
        Cancel();
        i.Handled = true;
    }
}
