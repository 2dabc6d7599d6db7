/*
 * Binds the simulator connection settings page and the profile page of FS2020_Option to the shared
 * settings in VLA.VG and the profile list in p.Q6.lCB. LoadSettings copies stored values into the
 * text boxes and runs one Detect routine before each detected field is shown. Each edit handler
 * writes its value back, makes the p.b7B.Cid call, and then runs a follow-up routine. For Sim1,
 * Sim2, Sim3 and Sim9 that routine is an Apply routine, which offers to rewrite every profile when
 * none matches. The profile handlers fill the two combo boxes, and SelectProfile then loads the
 * chosen profile into the dependent lists and radio buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;


internal partial class FS2020_Option : Fc
{
    /// <summary>
    /// Stores into VLA.x2.fUB the value that belongs to whichever of awj or jl is checked. The
    /// b7B.dwB call runs only after one of them supplied a value.
    /// </summary>
    private void radioDevelopmentMode_CheckedChanged(object sender, EventArgs e)
    {
        // While Uc is not set, the event changes nothing.
        if (!Uc)
            return;

        // awj is tested first, so if both were checked, awj's value would win. If neither is
        // checked, the method returns before the dwB call.
        if (awj.Checked)
            VLA.x2.fUB = (Dw.oWb)Module.aaf<int>(3686974029u);
        else if (jl.Checked)
            VLA.x2.fUB = (Dw.oWb)Module.aah<int>(2613915984u);
        else
            return;

        p.b7B.dwB();
    }

    /// <summary>
    /// Fills each settings control from VLA.VG. Each Detect call comes just before the text box
    /// that shows the field it may fill, so a newly detected value appears at once. Assigning Text
    /// raises TextChanged when the value differs. The handlers that have no GPA check, such as the
    /// Sim3 to Sim7 folder handlers, therefore write the value back and run their follow-up calls
    /// during loading.
    /// </summary>
    private void LoadSettings()
    {
        avn.Text = VLA.VG.eko;
        avo.Text = VLA.VG.ekp.ToString();
        VRb.Text = VLA.VG.eKb;
        ihb.Text = VLA.VG.Qxb;
        DqD.Text = VLA.VG.gLB.ToString();
        DetectSim3Folder();
        dDb.Text = VLA.VG.ekq;
        DetectSim4Folder();
        lAB.Text = VLA.VG.spB;
        DetectSim5Folder();
        ced.Text = VLA.VG.L1b;
        DetectSim6Folder();
        VQA.Text = VLA.VG.ai;
        DetectSim7Folder();
        awg.Text = VLA.VG.Ojb;
        DetectSim8();
        KFA.Text = VLA.VG.ekr;
        awi.Text = VLA.VG.dE.ToString();
        DetectSim9Executable();
        cp.Text = VLA.VG.iV;
        // The numeric id is shown using a format string read through Module, and
        // editSim9Id_Validated parses it back.
        oN.Text = VLA.VG.BGe.ToString(Module.aag<string>(696230367u));
        DetectSim10();
        WNb.Text = VLA.VG.rcc;
        DvC.Text = VLA.VG.bSB.ToString();
        awm.Text = VLA.VG.eks;
        FGB.Text = VLA.VG.X8b.ToString();
        AqB.Text = Bhd.qPA(VLA.VG.qIB, Module.aaj<int>(1053044422u), Module.aai<int>(3431107061u) != 0);
    }

    /// <summary>
    /// Host edits are ignored while avn.GPA is set. Any other text, including an empty string, is
    /// stored as it stands.
    /// </summary>
    private void editSim1Host_TextChanged(object sender, EventArgs e)
    {
        if (avn.GPA)
            return;
        VLA.VG.eko = avn.Text;
        p.b7B.Cid();
        ApplySim1Settings();
    }

    /// <summary>
    /// Handles port edits. Text that int.TryParse rejects leaves the stored port unchanged: typing
    /// "80a" keeps the previous value, while "8080" stores 8080.
    /// </summary>
    private void editSim1Port_TextChanged(object sender, EventArgs e)
    {
        if (avo.GPA)
            return;
        int _port;
        if (!int.TryParse(avo.Text, out _port))
            return;
        VLA.VG.ekp = _port;
        p.b7B.Cid();
        ApplySim1Settings();
    }

    /// <summary>
    /// The folder is passed through tZB.bzc before it is stored, the same way the browse button and
    /// the Detect routines treat their paths.
    /// </summary>
    private void editSim1Folder_TextChanged(object sender, EventArgs e)
    {
        if (VRb.GPA)
            return;
        VLA.VG.eKb = tZB.bzc(VRb.Text);
        p.b7B.Cid();
        ApplySim1Settings();
    }

    /// <summary>
    /// Reopens the folder dialog until the chosen folder contains one of two marker files, or until
    /// the dialog returns any result other than the one compared against. After each rejected pick,
    /// the loop shows a message through LI.Lp.
    /// </summary>
    private void buttonSim1Folder_Click(object sender, EventArgs e)
    {
        string _folder = null;
        FolderBrowserDialog _folderBrowserDialog = new FolderBrowserDialog();
        // The dialog opens at the stored folder only when VLA.VG.csc() is true.
        if (VLA.VG.csc())
            _folderBrowserDialog.SelectedPath = VLA.VG.eKb;

        while ((int)_folderBrowserDialog.ShowDialog() == Module.aai<int>(426361559u))
        {
            // A folder is accepted if either marker file exists under it, and the loop stops at
            // the first accepted folder.
            if (File.Exists(_folderBrowserDialog.SelectedPath + Module.aaj<string>(4045877178u))
                || File.Exists(_folderBrowserDialog.SelectedPath + Module.aag<string>(1762569864u)))
            {
                _folder = tZB.bzc(_folderBrowserDialog.SelectedPath);
                break;
            }

            // Assembles the rejection message from text pieces and Environment.NewLine breaks,
            // then joins them with string.Concat.
            string[] _message = new string[Module.aag<int>(258083103u)];
            _message[Module.aai<int>(3431107061u)] = Module.aaf<string>(2131850053u);
            _message[Module.aaf<int>(1431794783u)] = Environment.NewLine;
            _message[Module.aah<int>(3224354097u)] = Module.aah<string>(3941818134u);
            _message[Module.aaf<int>(695147343u)] = Environment.NewLine;
            _message[Module.aah<int>(3856692715u)] = Environment.NewLine;
            _message[Module.aaf<int>(4208230273u)] = Module.aah<string>(1456264672u);
            LI.Lp(this, string.Concat(_message), Module.aaf<string>(2958971345u), (mYb)Module.aai<int>(3431107061u), (ebD)Module.aag<int>(2846826322u), null);
        }

        // _folder stays null when the dialog is closed without an accepted folder, so cancelling
        // leaves the text box and the settings untouched.
        if (!string.IsNullOrEmpty(_folder))
        {
            // Setting VRb.Text raises editSim1Folder_TextChanged unless VRb.GPA is set. The next
            // lines store the value and apply it again directly.
            VRb.Text = _folder;
            VLA.VG.eKb = _folder;
            p.b7B.Cid();
            ApplySim1Settings();
        }
    }

    /// <summary>
    /// Runs only when both VLA.VG.YSB() and VLA.VG.csc() are true. It calls asr.mB and then looks
    /// for a profile whose HmA.BOD and BYD.kqA both equal the values read through Module. If no
    /// profile matches, it asks the user through LI.Lp, and Sim1ProfilesAnswered handles the
    /// answer.
    /// </summary>
    private void ApplySim1Settings()
    {
        if (!VLA.VG.YSB() || !VLA.VG.csc())
            return;

        asr.mB();

        // _found starts from one Module value and takes another as soon as the first matching
        // profile turns up. The loop breaks there, so only one match is needed.
        bool _found = Module.aah<int>(2657716994u) != 0;
        foreach (B4c _profile in p.Q6.lCB)
        {
            if ((int)_profile.HmA.BOD == Module.aag<int>(1342107303u) && (int)_profile.BYD.kqA == Module.aaf<int>(1431794783u))
            {
                _found = Module.aai<int>(426361559u) != 0;
                break;
            }
        }
        if (_found)
            return;

        // The prompt is asynchronous as far as this method is concerned: the profile rewrite
        // happens in the callback passed as SDB.fIb.
        LI.Lp(this, Module.aai<string>(1872633061u) + Environment.NewLine + Environment.NewLine + Module.aah<string>(3572285576u),
            Module.aaf<string>(4001483833u), (mYb)Module.aag<int>(2846826322u), (ebD)Module.aag<int>(1342107303u), new SDB.fIb(Sim1ProfilesAnswered));
    }

    /// <summary>
    /// Returns without changes when the answer's oy equals the value read through Module. Any other
    /// answer sets BOD and kqA on every profile, not only on one, and then calls e4 and aHd.
    /// </summary>
    private void Sim1ProfilesAnswered(pj pAnswer)
    {
        if ((int)pAnswer.oy == Module.aai<int>(3971346612u))
            return;

        foreach (B4c _profile in p.Q6.lCB)
        {
            _profile.HmA.BOD = (XUb.feb)Module.aah<int>(2613915984u);
            _profile.BYD.kqA = (wH.y5)Module.aaf<int>(1431794783u);
        }
        e4();
        aHd();
    }

    private void editSim2Host_TextChanged(object sender, EventArgs e)
    {
        if (ihb.GPA)
            return;
        VLA.VG.Qxb = ihb.Text;
        p.b7B.Cid();
        ApplySim2Settings();
    }

    private void editSim2Port_TextChanged(object sender, EventArgs e)
    {
        if (DqD.GPA)
            return;
        int _port;
        if (!int.TryParse(DqD.Text, out _port))
            return;
        VLA.VG.gLB = _port;
        p.b7B.Cid();
        ApplySim2Settings();
    }

    /// <summary>
    /// Works like ApplySim1Settings, with two differences: it is gated only by VLA.VG.xIb(), and it
    /// calls JJA.mB before checking profiles. It also matches and prompts against its own pair of
    /// values.
    /// </summary>
    private void ApplySim2Settings()
    {
        if (!VLA.VG.xIb())
            return;

        JJA.mB();

        // Set when the first profile with the wanted BOD and kqA pair is found. A single match
        // suppresses the prompt.
        bool _found = Module.aag<int>(1750877517u) != 0;
        foreach (B4c _profile in p.Q6.lCB)
        {
            if ((int)_profile.HmA.BOD == Module.aaj<int>(254973229u) && (int)_profile.BYD.kqA == Module.aag<int>(2846826322u))
            {
                _found = Module.aai<int>(426361559u) != 0;
                break;
            }
        }
        if (_found)
            return;

        LI.Lp(this, Module.aaf<string>(3525464515u) + Environment.NewLine + Environment.NewLine + Module.aaj<string>(3056792441u),
            Module.aah<string>(2748394467u), (mYb)Module.aag<int>(2846826322u), (ebD)Module.aah<int>(2613915984u), new SDB.fIb(Sim2ProfilesAnswered));
    }

    /// <summary>
    /// Any answer other than the value compared against rewrites both fields on all profiles. The
    /// method then calls e4 and aHd, as Sim1ProfilesAnswered does.
    /// </summary>
    private void Sim2ProfilesAnswered(pj pAnswer)
    {
        if ((int)pAnswer.oy == Module.aah<int>(2679617499u))
            return;

        foreach (B4c _profile in p.Q6.lCB)
        {
            _profile.HmA.BOD = (XUb.feb)Module.aag<int>(2846826322u);
            _profile.BYD.kqA = (wH.y5)Module.aah<int>(3224354097u);
        }
        e4();
        aHd();
    }

    /// <summary>
    /// Fills VLA.VG.ekq when VLA.VG.M0b() is false. For each folder that BaC.FuB returns, it reads
    /// the first line of a file in that folder as a path. The first path, in the dictionary's
    /// enumeration order, that holds one of two marker files is stored, followed by the Cid and
    /// zM.mB calls.
    /// </summary>
    private void DetectSim3Folder()
    {
        if (VLA.VG.M0b())
            return;

        // Only the dictionary values are used. The keys play no part in detection.
        Dictionary<string, string> _folders = BaC.FuB();
        foreach (string _folder in _folders.Values)
        {
            string _file = _folder + Module.aai<string>(1719655055u);
            if (File.Exists(_file))
            {
                // A missing file, an empty file or an empty first line moves the loop on to the
                // next folder.
                IEnumerable<string> _lines = File.ReadLines(_file);
                if (_lines.Any())
                {
                    string _path = _lines.First();
                    if (!string.IsNullOrEmpty(_path))
                    {
                        _path = tZB.bzc(_path);
                        // The path is normalized by tZB.bzc before the marker files are looked up
                        // under it.
                        if (File.Exists(_path + Module.aag<string>(3030414419u)) || File.Exists(_path + Module.aai<string>(1815868375u)))
                        {
                            VLA.VG.ekq = _path;
                            p.b7B.Cid();
                            zM.mB();
                            return;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Has no GPA check, unlike the host and port handlers. Every change, including the one raised
    /// by loading or by the browse button, is stored and applied.
    /// </summary>
    private void editSim3Folder_TextChanged(object sender, EventArgs e)
    {
        VLA.VG.ekq = tZB.bzc(dDb.Text);
        p.b7B.Cid();
        ApplySim3Settings();
    }

    /// <summary>
    /// Uses the same retry loop as buttonSim1Folder_Click, with Sim3's marker files, message and
    /// stored field. The dialog opens at the stored folder only when VLA.VG.M0b() is true.
    /// </summary>
    private void buttonSim3Folder_Click(object sender, EventArgs e)
    {
        string _folder = null;
        FolderBrowserDialog _folderBrowserDialog = new FolderBrowserDialog();
        if (VLA.VG.M0b())
            _folderBrowserDialog.SelectedPath = VLA.VG.ekq;

        while ((int)_folderBrowserDialog.ShowDialog() == Module.aag<int>(1342107303u))
        {
            if (File.Exists(_folderBrowserDialog.SelectedPath + Module.aag<string>(3877564155u))
                || File.Exists(_folderBrowserDialog.SelectedPath + Module.aaf<string>(398958646u)))
            {
                _folder = tZB.bzc(_folderBrowserDialog.SelectedPath);
                break;
            }

            string[] _message = new string[Module.aah<int>(2088303864u)];
            _message[Module.aag<int>(1750877517u)] = Module.aaf<string>(3674031917u);
            _message[Module.aag<int>(1342107303u)] = Environment.NewLine;
            _message[Module.aag<int>(2846826322u)] = Module.aaj<string>(2409944407u);
            _message[Module.aai<int>(4144048935u)] = Environment.NewLine;
            _message[Module.aai<int>(638512516u)] = Environment.NewLine;
            _message[Module.aah<int>(1393039758u)] = Module.aah<string>(1456264672u);
            LI.Lp(this, string.Concat(_message), Module.aai<string>(3875796729u), (mYb)Module.aai<int>(3431107061u), (ebD)Module.aag<int>(2846826322u), null);
        }

        if (!string.IsNullOrEmpty(_folder))
        {
            dDb.Text = _folder;
            VLA.VG.ekq = _folder;
            p.b7B.Cid();
            ApplySim3Settings();
        }
    }

    /// <summary>
    /// Calls zM.mB. It then prompts, through Sim3ProfilesAnswered, only when no profile's HmA.BOD
    /// equals the value read through Module. Unlike Sim1 and Sim2, only the BOD field is matched.
    /// </summary>
    private void ApplySim3Settings()
    {
        if (!VLA.VG.M0b())
            return;

        zM.mB();

        bool _found = Module.aag<int>(1750877517u) != 0;
        foreach (B4c _profile in p.Q6.lCB)
        {
            if ((int)_profile.HmA.BOD == Module.aag<int>(2408446800u))
            {
                _found = Module.aag<int>(1342107303u) != 0;
                break;
            }
        }
        if (_found)
            return;

        LI.Lp(this, Module.aai<string>(2548534566u) + Environment.NewLine + Environment.NewLine + Module.aaj<string>(243648073u),
            Module.aah<string>(3991171198u), (mYb)Module.aaj<int>(254973229u), (ebD)Module.aah<int>(2613915984u), new SDB.fIb(Sim3ProfilesAnswered));
    }

    /// <summary>
    /// After any answer other than the one compared against, sets only HmA.BOD on every profile,
    /// then calls e4. aHd is not called here.
    /// </summary>
    private void Sim3ProfilesAnswered(pj pAnswer)
    {
        if ((int)pAnswer.oy == Module.aaf<int>(1068867780u))
            return;

        foreach (B4c _profile in p.Q6.lCB)
        {
            _profile.HmA.BOD = (XUb.feb)Module.aah<int>(3856692715u);
        }
        e4();
    }

    /// <summary>
    /// For each folder from BaC.FuB, tests for one subdirectory. On the first hit it stores the
    /// folder joined with a different suffix from the one tested, then makes the Cid call. No mB
    /// call follows, and no Apply routine exists for this field.
    /// </summary>
    private void DetectSim4Folder()
    {
        if (VLA.VG.bmc())
            return;

        Dictionary<string, string> _folders = BaC.FuB();
        foreach (string _folder in _folders.Values)
        {
            string _path = _folder + Module.aai<string>(3261476440u);
            if (Directory.Exists(_path))
            {
                VLA.VG.spB = _folder + Module.aag<string>(32900986u);
                p.b7B.Cid();
                return;
            }
        }
    }

    /// <summary>
    /// Stores the normalized text and makes the Cid call. Nothing else runs.
    /// </summary>
    private void editSim4Folder_TextChanged(object sender, EventArgs e)
    {
        VLA.VG.spB = tZB.bzc(lAB.Text);
        p.b7B.Cid();
    }

    /// <summary>
    /// The retry loop accepts a folder when a subdirectory exists under it, rather than a file.
    /// </summary>
    private void buttonSim4Folder_Click(object sender, EventArgs e)
    {
        string _folder = null;
        FolderBrowserDialog _folderBrowserDialog = new FolderBrowserDialog();
        if (VLA.VG.bmc())
            _folderBrowserDialog.SelectedPath = VLA.VG.spB;

        while ((int)_folderBrowserDialog.ShowDialog() == Module.aaj<int>(1471253540u))
        {
            if (Directory.Exists(_folderBrowserDialog.SelectedPath + Module.aaf<string>(2551839011u)))
            {
                _folder = tZB.bzc(_folderBrowserDialog.SelectedPath);
                break;
            }

            string[] _message = new string[Module.aai<int>(2700849135u)];
            _message[Module.aai<int>(3431107061u)] = Module.aaj<string>(2371597364u);
            _message[Module.aai<int>(426361559u)] = Environment.NewLine;
            _message[Module.aaf<int>(2191060686u)] = Module.aai<string>(2800134157u);
            _message[Module.aah<int>(3790991200u)] = Environment.NewLine;
            _message[Module.aaf<int>(1930432564u)] = Environment.NewLine;
            _message[Module.aaj<int>(482890474u)] = Module.aai<string>(2778001575u);
            LI.Lp(this, string.Concat(_message), Module.aaf<string>(2958971345u), (mYb)Module.aah<int>(2657716994u), (ebD)Module.aai<int>(2024947630u), null);
        }

        if (!string.IsNullOrEmpty(_folder))
        {
            lAB.Text = _folder;
            VLA.VG.spB = _folder;
            p.b7B.Cid();
        }
    }

    /// <summary>
    /// Tries two candidate paths, each a special folder plus a suffix. The first candidate whose
    /// marker file exists is stored, followed by the Cid and xK.mB calls. The second candidate is
    /// tried only when the first fails.
    /// </summary>
    private void DetectSim5Folder()
    {
        if (VLA.VG.xXA())
            return;

        string _path = Environment.GetFolderPath((Environment.SpecialFolder)Module.aai<int>(1139303433u)) + Module.aah<string>(1897050799u);
        if (File.Exists(_path + Module.aag<string>(3362281314u)))
        {
            VLA.VG.L1b = _path;
            p.b7B.Cid();
            xK.mB();
            return;
        }

        // Second candidate, with its own special folder, suffix and marker file. If it also fails,
        // L1b stays as it was.
        _path = Environment.GetFolderPath((Environment.SpecialFolder)Module.aaj<int>(482890474u)) + Module.aag<string>(2325551125u);
        if (File.Exists(_path + Module.aaj<string>(622788477u)))
        {
            VLA.VG.L1b = _path;
            p.b7B.Cid();
            xK.mB();
        }
    }

    /// <summary>
    /// Stores the normalized text and then calls xK.mB directly, with no profile check.
    /// </summary>
    private void editSim5Folder_TextChanged(object sender, EventArgs e)
    {
        VLA.VG.L1b = tZB.bzc(ced.Text);
        p.b7B.Cid();
        xK.mB();
    }

    private void buttonSim5Folder_Click(object sender, EventArgs e)
    {
        string _folder = null;
        FolderBrowserDialog _folderBrowserDialog = new FolderBrowserDialog();
        if (VLA.VG.xXA())
            _folderBrowserDialog.SelectedPath = VLA.VG.L1b;

        while ((int)_folderBrowserDialog.ShowDialog() == Module.aah<int>(2613915984u))
        {
            if (File.Exists(_folderBrowserDialog.SelectedPath + Module.aaf<string>(2642312863u)))
            {
                _folder = tZB.bzc(_folderBrowserDialog.SelectedPath);
                break;
            }

            string[] _message = new string[Module.aai<int>(2700849135u)];
            _message[Module.aaf<int>(3686974029u)] = Module.aag<string>(4239040358u);
            _message[Module.aaj<int>(1471253540u)] = Environment.NewLine;
            _message[Module.aai<int>(2024947630u)] = Module.aaj<string>(850705722u);
            _message[Module.aaj<int>(3219340756u)] = Environment.NewLine;
            _message[Module.aaf<int>(1930432564u)] = Environment.NewLine;
            _message[Module.aaf<int>(4208230273u)] = Module.aai<string>(2778001575u);
            LI.Lp(this, string.Concat(_message), Module.aag<string>(169022921u), (mYb)Module.aaf<int>(3686974029u), (ebD)Module.aaf<int>(2191060686u), null);
        }

        if (!string.IsNullOrEmpty(_folder))
        {
            ced.Text = _folder;
            VLA.VG.L1b = _folder;
            p.b7B.Cid();
            xK.mB();
        }
    }

    /// <summary>
    /// For each folder from BaC.FuB, tries three subpaths in turn. The first two share a marker
    /// file, and the third uses a different one. The first subpath whose marker file exists is
    /// stored as VLA.VG.ai, and yAB.mB runs.
    /// </summary>
    private void DetectSim6Folder()
    {
        if (VLA.VG.djr())
            return;

        Dictionary<string, string> _folders = BaC.FuB();
        foreach (string _folder in _folders.Values)
        {
            string _path = _folder + Module.aaf<string>(2974922754u);
            if (File.Exists(_path + Module.aah<string>(3834783925u)))
            {
                VLA.VG.ai = _path;
                p.b7B.Cid();
                yAB.mB();
                return;
            }

            // Second subpath for the same base folder, tested only when the first fails.
            _path = _folder + Module.aah<string>(2548206184u);
            if (File.Exists(_path + Module.aah<string>(3834783925u)))
            {
                VLA.VG.ai = _path;
                p.b7B.Cid();
                yAB.mB();
                return;
            }

            // Third subpath, checked against another marker file. If all three fail, the loop
            // moves on to the next base folder.
            _path = _folder + Module.aai<string>(3024326439u);
            if (File.Exists(_path + Module.aaj<string>(2941029641u)))
            {
                VLA.VG.ai = _path;
                p.b7B.Cid();
                yAB.mB();
                return;
            }
        }
    }

    private void editSim6Folder_TextChanged(object sender, EventArgs e)
    {
        VLA.VG.ai = tZB.bzc(VQA.Text);
        p.b7B.Cid();
        yAB.mB();
    }

    private void buttonSim6Folder_Click(object sender, EventArgs e)
    {
        string _folder = null;
        FolderBrowserDialog _folderBrowserDialog = new FolderBrowserDialog();
        if (VLA.VG.djr())
            _folderBrowserDialog.SelectedPath = VLA.VG.ai;

        while ((int)_folderBrowserDialog.ShowDialog() == Module.aaf<int>(1431794783u))
        {
            if (File.Exists(_folderBrowserDialog.SelectedPath + Module.aai<string>(3120539759u)))
            {
                _folder = tZB.bzc(_folderBrowserDialog.SelectedPath);
                break;
            }

            string[] _message = new string[Module.aai<int>(2700849135u)];
            _message[Module.aah<int>(2657716994u)] = Module.aah<string>(1872066556u);
            _message[Module.aag<int>(1342107303u)] = Environment.NewLine;
            _message[Module.aah<int>(3224354097u)] = Module.aaj<string>(774011636u);
            _message[Module.aaf<int>(695147343u)] = Environment.NewLine;
            _message[Module.aai<int>(638512516u)] = Environment.NewLine;
            _message[Module.aai<int>(1139303433u)] = Module.aaf<string>(1655830735u);
            LI.Lp(this, string.Concat(_message), Module.aah<string>(2589538878u), (mYb)Module.aag<int>(1750877517u), (ebD)Module.aag<int>(2846826322u), null);
        }

        if (!string.IsNullOrEmpty(_folder))
        {
            VQA.Text = _folder;
            VLA.VG.ai = _folder;
            p.b7B.Cid();
            yAB.mB();
        }
    }

    /// <summary>
    /// Checks a single candidate path under one special folder. On success it stores the path and
    /// makes only the Cid call.
    /// </summary>
    private void DetectSim7Folder()
    {
        if (VLA.VG.djs())
            return;

        string _path = Environment.GetFolderPath((Environment.SpecialFolder)Module.aag<int>(814899857u)) + Module.aag<string>(370123570u);
        if (File.Exists(_path + Module.aah<string>(1480633493u)))
        {
            VLA.VG.Ojb = _path;
            p.b7B.Cid();
        }
    }

    /// <summary>
    /// Stores the normalized text with no follow-up call beyond Cid.
    /// </summary>
    private void editSim7Folder_TextChanged(object sender, EventArgs e)
    {
        VLA.VG.Ojb = tZB.bzc(awg.Text);
        p.b7B.Cid();
    }

    private void buttonSim7Folder_Click(object sender, EventArgs e)
    {
        string _folder = null;
        FolderBrowserDialog _folderBrowserDialog = new FolderBrowserDialog();
        if (VLA.VG.djs())
            _folderBrowserDialog.SelectedPath = VLA.VG.Ojb;

        while ((int)_folderBrowserDialog.ShowDialog() == Module.aag<int>(1342107303u))
        {
            if (File.Exists(_folderBrowserDialog.SelectedPath + Module.aai<string>(2775135113u)))
            {
                _folder = tZB.bzc(_folderBrowserDialog.SelectedPath);
                break;
            }

            string[] _message = new string[Module.aag<int>(258083103u)];
            _message[Module.aai<int>(3431107061u)] = Module.aai<string>(2370557516u);
            _message[Module.aah<int>(2613915984u)] = Environment.NewLine;
            _message[Module.aaf<int>(2191060686u)] = Module.aaj<string>(3092252800u);
            _message[Module.aag<int>(2130038423u)] = Environment.NewLine;
            _message[Module.aai<int>(638512516u)] = Environment.NewLine;
            _message[Module.aag<int>(3474786297u)] = Module.aai<string>(2778001575u);
            LI.Lp(this, string.Concat(_message), Module.aai<string>(3875796729u), (mYb)Module.aah<int>(2657716994u), (ebD)Module.aaf<int>(2191060686u), null);
        }

        if (!string.IsNullOrEmpty(_folder))
        {
            awg.Text = _folder;
            VLA.VG.Ojb = _folder;
            p.b7B.Cid();
        }
    }

    /// <summary>
    /// Does not store a path. If a marker file exists under either of two special folders, it fills
    /// VLA.VG.ekr with a default host only when ekr is empty, then makes the Cid call and calls
    /// jm.mB.
    /// </summary>
    private void DetectSim8()
    {
        if (VLA.VG.djt())
            return;

        string _path = Environment.GetFolderPath((Environment.SpecialFolder)Module.aah<int>(1050652048u)) + Module.aaj<string>(1609708201u);
        if (File.Exists(_path + Module.aaf<string>(4221001409u)))
        {
            // A host that is already set is kept. Only an empty or null one is replaced by the
            // default that belongs to this candidate.
            if (string.IsNullOrEmpty(VLA.VG.ekr))
                VLA.VG.ekr = Module.aah<string>(3659579885u);
            p.b7B.Cid();
            jm.mB();
            return;
        }

        // The second candidate uses the same marker file as the first, but a different default
        // host.
        _path = Environment.GetFolderPath((Environment.SpecialFolder)Module.aaf<int>(1082755999u)) + Module.aah<string>(629289825u);
        if (File.Exists(_path + Module.aaf<string>(4221001409u)))
        {
            if (string.IsNullOrEmpty(VLA.VG.ekr))
                VLA.VG.ekr = Module.aaj<string>(2217487521u);
            p.b7B.Cid();
            jm.mB();
        }
    }

    /// <summary>
    /// Skipped while KFA.GPA is set. Otherwise the host is stored and ApplySim8Settings runs.
    /// </summary>
    private void editSim8Host_TextChanged(object sender, EventArgs e)
    {
        if (KFA.GPA)
            return;
        VLA.VG.ekr = KFA.Text;
        p.b7B.Cid();
        ApplySim8Settings();
    }

    private void editSim8Port_TextChanged(object sender, EventArgs e)
    {
        if (awi.GPA)
            return;
        int _port;
        if (!int.TryParse(awi.Text, out _port))
            return;
        VLA.VG.dE = _port;
        p.b7B.Cid();
        ApplySim8Settings();
    }

    /// <summary>
    /// Returns when VLA.VG.djt() is false or when VLA.x2.fUB already equals the value compared
    /// against. Otherwise it calls jm.mB and prompts, and Sim8ModeAnswered handles the answer.
    /// </summary>
    private void ApplySim8Settings()
    {
        if (!VLA.VG.djt() || (int)VLA.x2.fUB == Module.aag<int>(1342107303u))
            return;

        jm.mB();
        LI.Lp(this, Module.aag<string>(2603555093u) + Environment.NewLine + Environment.NewLine + Module.aai<string>(1292486679u),
            Module.aaf<string>(209280698u), (mYb)Module.aag<int>(2846826322u), (ebD)Module.aaj<int>(1471253540u), new SDB.fIb(Sim8ModeAnswered));
    }

    /// <summary>
    /// Any answer other than the one compared against stores the same fUB value that the jl branch
    /// of radioDevelopmentMode_CheckedChanged stores, then calls L1A.
    /// </summary>
    private void Sim8ModeAnswered(pj pAnswer)
    {
        if ((int)pAnswer.oy == Module.aah<int>(2679617499u))
            return;

        VLA.x2.fUB = (Dw.oWb)Module.aah<int>(2613915984u);
        L1A();
    }

    /// <summary>
    /// Looks up a path through irb.e0C, using a different pair of keys on 64-bit and 32-bit
    /// systems. If the lookup yields null, nothing changes.
    /// </summary>
    private void DetectSim9Executable()
    {
        if (VLA.VG.qCB())
            return;

        string _path;
        if (Environment.Is64BitOperatingSystem)
            _path = irb.e0C<string>(Module.aaj<string>(1723305988u), Module.aaj<string>(1457041700u), null);
        else
            _path = irb.e0C<string>(Module.aah<string>(2181449653u), Module.aah<string>(3424226384u), null);

        if (_path != null)
        {
            _path = tZB.bzc(_path);
            // The existence test uses one suffix and the stored value uses another. The tested
            // suffix is also the one that editSim9Executable_TextChanged requires.
            if (File.Exists(_path + Module.aaj<string>(3623338034u)))
            {
                VLA.VG.iV = _path + Module.aai<string>(1139508673u);
                p.b7B.Cid();
                gi.mB();
            }
        }
    }

    /// <summary>
    /// Stores typed text only when it names an existing file that ends with the suffix the
    /// detection step tests. Any other text leaves VLA.VG.iV as it was. This handler calls gi.mB,
    /// but not ApplySim9Settings.
    /// </summary>
    private void editSim9Executable_TextChanged(object sender, EventArgs e)
    {
        if (File.Exists(cp.Text) && cp.Text.EndsWith(Module.aaj<string>(3623338034u)))
        {
            VLA.VG.iV = cp.Text;
            p.b7B.Cid();
            gi.mB();
        }
    }

    /// <summary>
    /// Unlike the folder buttons, this opens the file dialog once, with no retry loop.
    /// </summary>
    private void buttonSim9Executable_Click(object sender, EventArgs e)
    {
        OpenFileDialog _openFileDialog = new OpenFileDialog();
        if (VLA.VG.qCB())
            _openFileDialog.FileName = VLA.VG.iV;

        if ((int)_openFileDialog.ShowDialog() == Module.aah<int>(2613915984u))
        {
            // Setting cp.Text runs the text handler's check. The next line stores FileName whether
            // or not that check passed, and ApplySim9Settings then runs.
            cp.Text = _openFileDialog.FileName;
            VLA.VG.iV = _openFileDialog.FileName;
            p.b7B.Cid();
            ApplySim9Settings();
        }
    }

    /// <summary>
    /// iUB.cey runs first. If it did not cancel, the text is parsed and the event is cancelled when
    /// the value falls outside the bounds read through Module. A value equal to either bound
    /// passes.
    /// </summary>
    private void editSim9Id_Validating(object sender, CancelEventArgs e)
    {
        iUB.cey(sender, e);
        if (!e.Cancel)
        {
            int _value = int.Parse(oN.Text, (NumberStyles)Module.aaj<int>(2587221582u));
            if (_value < Module.aai<int>(1038966340u) || _value > Module.aaf<int>(2312559015u))
                e.Cancel = Module.aag<int>(1342107303u) != 0;
        }
    }

    /// <summary>
    /// WinForms raises Validated only when Validating was not cancelled, so the parse here sees
    /// text that has already passed the range check.
    /// </summary>
    private void editSim9Id_Validated(object sender, EventArgs e)
    {
        VLA.VG.BGe = int.Parse(oN.Text, (NumberStyles)Module.aaf<int>(3831090821u));
        gi.mB();
    }

    /// <summary>
    /// Gated only by VLA.VG.qCB(). It calls gi.mB, then prompts through Sim9ProfilesAnswered when
    /// no profile's HmA.BOD equals the value it matches.
    /// </summary>
    private void ApplySim9Settings()
    {
        if (!VLA.VG.qCB())
            return;

        gi.mB();

        bool _found = Module.aah<int>(2657716994u) != 0;
        foreach (B4c _profile in p.Q6.lCB)
        {
            if ((int)_profile.HmA.BOD == Module.aaf<int>(4208230273u))
            {
                _found = Module.aaf<int>(1431794783u) != 0;
                break;
            }
        }
        if (_found)
            return;

        LI.Lp(this, Module.aah<string>(3032793321u) + Environment.NewLine + Environment.NewLine + Module.aai<string>(2160814824u),
            Module.aag<string>(4060980101u), (mYb)Module.aag<int>(2846826322u), (ebD)Module.aai<int>(426361559u), new SDB.fIb(Sim9ProfilesAnswered));
    }

    /// <summary>
    /// Sets only HmA.BOD on every profile, then calls e4. It returns early when the answer equals
    /// the value compared against.
    /// </summary>
    private void Sim9ProfilesAnswered(pj pAnswer)
    {
        if ((int)pAnswer.oy == Module.aaf<int>(1068867780u))
            return;

        foreach (B4c _profile in p.Q6.lCB)
        {
            _profile.HmA.BOD = (XUb.feb)Module.aah<int>(1393039758u);
        }
        e4();
    }

    /// <summary>
    /// Builds a directory path from a special folder, chosen by operating system bitness, plus a
    /// suffix. If that directory exists, it fills VLA.VG.rcc with a default host only when rcc is
    /// empty. It uses the same default as DetectSim8's first candidate, then makes the Cid call and
    /// calls Kt.mB.
    /// </summary>
    private void DetectSim10()
    {
        if (VLA.VG.dju())
            return;

        string _path = string.Empty;
        if (Environment.Is64BitOperatingSystem)
            _path = Environment.GetFolderPath((Environment.SpecialFolder)Module.aaj<int>(2982041788u));
        else
            _path = Environment.GetFolderPath((Environment.SpecialFolder)Module.aag<int>(3332095446u));
        _path += Module.aaf<string>(2726119661u);

        if (Directory.Exists(_path))
        {
            if (string.IsNullOrEmpty(VLA.VG.rcc))
                VLA.VG.rcc = Module.aah<string>(3659579885u);
            p.b7B.Cid();
            Kt.mB();
        }
    }

    /// <summary>
    /// The Sim10 and Sim11 handlers have no Apply routine. After storing, they call Kt.mB or ass.mB
    /// directly.
    /// </summary>
    private void editSim10Host_TextChanged(object sender, EventArgs e)
    {
        if (WNb.GPA)
            return;
        VLA.VG.rcc = WNb.Text;
        p.b7B.Cid();
        Kt.mB();
    }

    /// <summary>
    /// Port text that int.TryParse rejects changes nothing and skips the Kt.mB call.
    /// </summary>
    private void editSim10Port_TextChanged(object sender, EventArgs e)
    {
        if (DvC.GPA)
            return;
        int _port;
        if (!int.TryParse(DvC.Text, out _port))
            return;
        VLA.VG.bSB = _port;
        p.b7B.Cid();
        Kt.mB();
    }

    private void editSim11Host_TextChanged(object sender, EventArgs e)
    {
        if (awm.GPA)
            return;
        VLA.VG.eks = awm.Text;
        p.b7B.Cid();
        ass.mB();
    }

    private void editSim11Port_TextChanged(object sender, EventArgs e)
    {
        if (FGB.GPA)
            return;
        int _port;
        if (!int.TryParse(FGB.Text, out _port))
            return;
        VLA.VG.X8b = _port;
        p.b7B.Cid();
        ass.mB();
    }

    /// <summary>
    /// Converts the text with Bhd.Ahb and stores it as an int. It makes no Cid call and no
    /// follow-up call.
    /// </summary>
    private void editSim12Key_TextChanged(object sender, EventArgs e)
    {
        VLA.VG.qIB = (int)Bhd.Ahb(AqB.Text);
    }

    /// <summary>
    /// Shows p.Q6.emg in CYB, using the same enable logic for F6 and att as
    /// checkProfiles_CheckedChanged. It then refills both profile combos and selects asu in each.
    /// </summary>
    private void LoadProfiles()
    {
        CYB.Checked = p.Q6.emg;
        if (p.Q6.emg)
        {
            F6.Enabled = Module.aaf<int>(1431794783u) != 0;
            att.Enabled = Module.aaf<int>(1431794783u) != 0;
        }
        else
        {
            F6.Enabled = Module.aah<int>(2657716994u) != 0;
            att.Enabled = Module.aah<int>(2657716994u) != 0;
        }
        FillProfileLists();
        // Setting Jr.SelectedItem can raise comboProfile_SelectedIndexChanged, which runs
        // SelectProfile for asu.
        Jr.SelectedItem = asu;
        aty.SelectedItem = asu;
    }

    /// <summary>
    /// Clears Jr and aty and adds every profile from p.Q6.lCB to both, in list order. The two
    /// combos always end up holding the same items.
    /// </summary>
    private void FillProfileLists()
    {
        Jr.Items.Clear();
        aty.Items.Clear();
        foreach (B4c _profile in p.Q6.lCB)
        {
            Jr.Items.Add(_profile);
            aty.Items.Add(_profile);
        }
        // The index set here on aty is replaced when LoadProfiles assigns asu right after this
        // call.
        aty.SelectedIndex = Module.aag<int>(1750877517u);
    }

    /// <summary>
    /// Ignored while Uc is not set. Otherwise it stores the checkbox state in p.Q6.emg and sets F6
    /// and att enabled or disabled to match.
    /// </summary>
    private void checkProfiles_CheckedChanged(object sender, EventArgs e)
    {
        if (!Uc)
            return;

        p.Q6.emg = CYB.Checked;
        if (p.Q6.emg)
        {
            F6.Enabled = Module.aah<int>(2613915984u) != 0;
            att.Enabled = Module.aah<int>(2613915984u) != 0;
            return;
        }
        F6.Enabled = Module.aaf<int>(3686974029u) != 0;
        att.Enabled = Module.aai<int>(3431107061u) != 0;
    }

    /// <summary>
    /// When SelectedIndex equals the value read through Module, nothing is selected. When the
    /// selected item is not a B4c, the cast throws.
    /// </summary>
    private void comboProfile_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Jr.SelectedIndex == Module.aaf<int>(225317595u))
            return;
        SelectProfile((B4c)Jr.SelectedItem);
    }

    /// <summary>
    /// Makes pProfile the current profile, asu. It shows the profile's name, refreshes the
    /// dependent lists through a fixed chain of calls, then syncs the map-type radio buttons.
    /// Finally it recomputes asv from the map type and calls Akc.
    /// </summary>
    private void SelectProfile(B4c pProfile)
    {
        asu = pProfile;
        atv.Text = asu.lB;
        // The name controls atv and WAB get a different enabled state when the name equals one
        // string read through Module.
        if (asu.lB == Module.aag<string>(1216267744u))
        {
            atv.Enabled = Module.aaf<int>(3686974029u) != 0;
            WAB.Enabled = Module.aaj<int>(1053044422u) != 0;
        }
        else
        {
            atv.Enabled = Module.aai<int>(426361559u) != 0;
            WAB.Enabled = Module.aaf<int>(1431794783u) != 0;
        }

        // These calls run in this order on every selection, before the map type is looked at.
        UpdateItemLists();
        ayc();
        uT();
        e4();
        aHd();
        ycc();

        // Checks the radio button that matches the profile's map type, but only when it is not
        // already checked. A map type outside these five cases goes straight on to asv and Akc.
        switch (asu.vW.YGb)
        {
            case wZ.MapType.Normal:
                if (!hvA.Checked)
                {
                    hvA.Checked = Module.aai<int>(426361559u) != 0;
                    // When a radio button had to be checked and Uc is set, the method returns
                    // here, so asv and Akc are skipped on this path. When the button was already
                    // checked, or Uc is not set, the method continues.
                    if (Uc)
                        return;
                }
                break;
            case wZ.MapType.NormalPrint:
                if (!b7D.Checked)
                {
                    b7D.Checked = Module.aah<int>(2613915984u) != 0;
                    if (Uc)
                        return;
                }
                break;
            case wZ.MapType.StreetMap:
                if (!RnA.Checked)
                {
                    RnA.Checked = Module.aaf<int>(1431794783u) != 0;
                    if (Uc)
                        return;
                }
                break;
            case wZ.MapType.SatelliteMap:
                if (!atk.Checked)
                {
                    atk.Checked = Module.aai<int>(426361559u) != 0;
                    if (Uc)
                        return;
                }
                break;
            case wZ.MapType.HeightMap:
                if (!Aib.Checked)
                {
                    Aib.Checked = Module.aaf<int>(1431794783u) != 0;
                    if (Uc)
                        return;
                }
                break;
        }

        asv = dud.RD(asu.vW.YGb);
        Akc();
    }

    /// <summary>
    /// Rebuilds two lists. eGB gets the keys of p.qdA.cLC that the current profile's Dxd lacks,
    /// sorted. e1b gets Dxd as it stands. The method then calls dZB. If cLC is null, neither list
    /// is touched.
    /// </summary>
    private void UpdateItemLists()
    {
        if (p.qdA.cLC == null)
            return;

        // Except removes keys already in the profile. For example, keys {A, B, C} with Dxd {B}
        // leave A and C.
        List<string> _available = p.qdA.cLC.Keys.Except(asu.Dxd).ToList();
        // The azx filter applies only while bxC holds text. An empty box shows every remaining
        // key.
        if (!string.IsNullOrEmpty(bxC.Text))
            _available = _available.Where(azx).ToList();
        // Only the available list is sorted. e1b keeps Dxd's own order.
        _available.Sort();

        eGB.Items.Clear();
        eGB.Items.AddRange(_available.ToArray());

        e1b.Items.Clear();
        e1b.Items.AddRange(asu.Dxd.ToArray());

        dZB();
    }
}
