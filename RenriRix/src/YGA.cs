/*
 * Runs the startup steps of a Windows Forms program as separate static methods. They cover a named
 * single-instance mutex, the jlB.KO check, choosing and renewing a profile, comparing the assembly
 * version with the profile's ybA, opening or restoring the database, an update check and temp-file
 * removal. The steps share state through the CBb and LCB instances held in static fields. lQB
 * fills state.KUA, which LbA reads, so the database must be opened before that check. Before each
 * modal form the code calls ck.qQB(false) and ck.s8(), and on paths that go on normally it later
 * calls ck.vCA() and ck.qQB(true).
 */
using System;
using System.Collections.Generic;
using System.Threading;

internal sealed class YGA
{
    /// <summary>
    /// Returns the mutex only to the first instance, and the caller must keep that reference alive
    /// so the name stays held. Null means either that another process holds the name, shown with a
    /// warning, or that creating or waiting on the mutex threw.
    /// </summary>
    public static Mutex mE(string b)
    {
        try
        {
            // Passing true takes ownership only when this call creates the mutex. If the mutex
            // already exists in another process, this thread does not own it, so the zero-timeout
            // WaitOne returns false. When this call did create it, WaitOne succeeds as a repeated
            // acquire.
            Mutex mutex = new Mutex(true, b);
            bool flag = !mutex.WaitOne(0, false);
            if (flag)
            {
                Log.Info("Starting FS FlightControl");
                string message = "Another instance of this program is already running.\r\n\r\nThe previous instance needs to be stopped before this one can be started.";
                xl dialog = new xl(message, "FS FlightControl", YF.OK, VDb.Warning);
                dialog.ShowDialog();
                return null;
            }
            return mutex;
        }
        catch (Exception)
        {
        }
        // Any exception ends here with null and no dialog, including the AbandonedMutexException
        // that WaitOne throws when an earlier owner exited without releasing.
        return null;
    }

    /// <summary>
    /// Returns true when jlB.KO() succeeds. Otherwise it shows a warning, sets state.q7B.C9d to
    /// true and returns false.
    /// </summary>
    public static bool aUB()
    {
        bool flag = jlB.KO();
        if (flag)
        {
            return true;
        }
        
        Log.Info("No SimConnect DLL found");
        string message = "Could not locate SimConnect in your system.\r\n\r\nThis file is essential for FS FlightControl to be able to talk to MS Flight Simulator.\r\n\r\nPlease download the latest runtime for XP/2003 or Vista/Win7\r\nfrom the Microsoft downloads website.";
        xl dialog = new xl(message, "SimConnect not found", YF.OK, VDb.Warning);
        dialog.ShowDialog();
        state.q7B.C9d = true;
        return false;
    }

    /// <summary>
    /// Returns null when the user cancels one of the profile forms. Otherwise it returns a profile
    /// that may still have dTA false, so the caller has to check dTA. Only the Date part of b is
    /// compared.
    /// </summary>
    public static LCB.C9c yG(DateTime b)
    {
        ck.BtA("InitializeProfile starts");
        LCB.C9c profile = profiles.DbB(null, null);

        // A profile with neither dTA nor V5B set is reloaded. In the replay, CMFT and none modes
        // it is reloaded through DbB with empty strings; in other modes only when
        // profiles.vvA(null) returns true.
        if (!profile.dTA && !profile.V5B)
        {
            if (profile.g8A == xnD.shInReplayMode || profile.g8A == xnD.shCMFT || profile.g8A == xnD.shNone)
            {
                profile = profiles.DbB(string.Empty, string.Empty);
            }
            else
            {
                ck.qQB(false);
                ck.s8();
                bool flag = profiles.vvA(null);
                
                if (flag)
                {
                    profile = profiles.DbB(null, null);
                }
                
                ck.vCA();
                ck.qQB(true);
            }
        }

        bool flag2 = false;
        // Renewal runs only for dTA profiles outside the replay and CMFT modes whose Pab is before
        // b.Date. With b at 09:30 on some day, a Pab of the day before opens the form, while a Pab
        // of that same day at midnight does not.
        if (profile.dTA && profile.g8A != xnD.shCMFT && profile.g8A != xnD.shInReplayMode && profile.Pab < b.Date)
        {
            ck.qQB(false);
            ck.s8();
            Bee renewForm = new Bee();
            renewForm.JA = profile;
            renewForm.ELb = b;
            // OK still counts as a failure if the returned profile's Pab is before that date, and
            // any other result clears dTA. Either failure sets flag2, which later skips the retry
            // loop and the last profile form.
            if (renewForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                profile = renewForm.JA;
                if (profile.Pab < b.Date)
                {
                    profile.dTA = false;
                    flag2 = true;
                }
            }
            else
            {
                profile.dTA = false;
                flag2 = true;
            }
        }

        // A dTA profile in any mode other than replay, CMFT or none returns here unchanged. The
        // other profiles that pass this test open the profile form.
        if (profile.dTA || profile.g8A == xnD.shNone)
        {
            if (profile.g8A != xnD.shInReplayMode && profile.g8A != xnD.shCMFT && profile.g8A != xnD.shNone)
            {
                return profile;
            }

            ck.qQB(false);
            ck.s8();
            cND profileForm = new cND();
            profileForm.JA = profile;
            // The form opens again while it closes with OK and kmB stays set, and a dTA result
            // returns at once. OK with kmB clear goes on to the checks below. A non-OK close
            // returns null when kmB is set.
            while (profileForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (profileForm.JA.dTA)
                {
                    ck.vCA();
                    ck.qQB(true);
                    return profileForm.JA;
                }

                if (!profileForm.kmB)
                {
                    break;
                }
            }

            if (profileForm.kmB)
            {
                return null;
            }
        }

        ck.qQB(false);
        ck.s8();
        
        // Repeats while CP and eph are set and xCA is clear, reloading the profile after each OK,
        // so the warning returns until the profile passes the test or the user cancels. Cancel
        // sets flag2.
        while (!flag2 && (profile.CP && (!profile.xCA && profile.eph)))
        {
            Log.Debug("Problem detected with current profile");

            string message = string.Empty;
            if (profile.g8A == xnD.shInDemoMode || profile.g8A == xnD.shInMSFSSP)
            {
                message = string.Concat(new string[]
                {
                    "There is a problem detected with the current flight profile.",
                    Environment.NewLine,
                    "SimConnect reports that it cannot load the packages necessary.",
                    Environment.NewLine,
                    Environment.NewLine,
                    "Try to download it again?"
                });
            }
            else
            {
                message = string.Concat(new string[]
                {
                    "There is a problem detected with the current flight profile.",
                    Environment.NewLine,
                    "You don't have the necessary files installed to access the aircraft for this profile.",
                    Environment.NewLine,
                    Environment.NewLine,
                    "Start the download from the FS FlightControl faremove profiles website now?"
                });
            }

            xl dialog = new xl(message, "   Warning", YF.OKCancel, VDb.Warning);
            System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                flag2 = true;
                break;
            }
            else
            {
                profile = profiles.DbB(null, null);
            }
        }

        // Without flag2, a dTA profile returns here. Any other profile gets one more profile form:
        // Cancel gives null, and any other result takes the profile from the form.
        if (!flag2)
        {
            if (profile.dTA)
            {
                ck.vCA();
                ck.qQB(true);
                return profile;
            }

            cND profileForm = new cND();
            profileForm.JA = profile;
            if (profileForm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return null;
            }

            profile = profileForm.JA;
        }

        // A profile still without dTA triggers the warning below, but it is returned anyway after
        // the closing calls.
        if (!profile.dTA)
        {
            string message = string.Concat("FS FlightControl cannot operate properly without a valid profile loaded.",
                Environment.NewLine, Environment.NewLine, "The program will now close.");
            
            xl dialog = new xl(message, "Profile required", YF.OK, VDb.Warning);
            dialog.ShowDialog();
            Log.Debug("Exiting without profile");
            
        }
        
        ck.vCA();
        ck.qQB(true);
        return profile;
    }

    /// <summary>
    /// Returns true and leaves b null when the profile sets no ybA, when state.mfB.n3.AlC is set,
    /// or when the running assembly's version is at least ybA. Otherwise it shows the Bgc form,
    /// returns it through b, and returns the inverse of the form's Xhb.
    /// </summary>
    public static bool AAC(out Bgc b)
    {
        Log.Debug("CheckDBVersion");
        b = null;

        if (state.q7B.JA.ybA == null)
        {
            return true;
        }

        if (state.mfB.n3.AlC)
        {
            Log.Debug("Command line indicates not to show update form");
            return true;
        }

        Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;

        if (version < state.q7B.JA.ybA)
        {
            ck.qQB(false);
            ck.s8();
            b = new Bgc();
            b.JA = state.q7B.JA;
            b.ShowDialog();
            // The closing calls run only when Xhb is false, which is the case that returns true.
            if (!b.Xhb)
            {
                ck.vCA();
                ck.qQB(true);
            }

            return !b.Xhb;
        }

        return true;
    }

    /// <summary>
    /// Returns false only after Application.Exit has been requested because an import or update
    /// form was cancelled; every other path returns true. b marks the recursive call made after a
    /// restore, so the restore is tried at most once.
    /// </summary>
    public static bool lQB(bool b = false)
    {
        ck.BtA("OpenDatabase");

        string text = string.Empty;
        string text2 = string.Empty;
        System.IO.FileInfo fileInfo = null;

        // Both paths from km.zcb are computed from yBB's current fields, and the renaming step
        // further down moves files away from these names after it changes cnD.
        if (state.q7B.yBB != null)
        {
            text = km.zcb(state.q7B.yBB, false);
            text2 = km.zcb(state.q7B.yBB, true);
            fileInfo = new System.IO.FileInfo(text);
            
            // A zero-length file is deleted before loading. A failed delete is only logged.
            if (fileInfo.Exists && fileInfo.Length == 0L)
            {
                Log.Info("Existing DB file is zero length, assuming corrupt and attempting to remove");
                try
                {
                    fileInfo.Delete();
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "Error trying to delete DB file");
                }
            }
        }

        bool flag = false;
        string text3 = string.Empty;
        bool flag2 = false;
        if (state.q7B.yBB != null && fileInfo.Exists)
        {
            try
            {
                // km.lQB returns the loaded data and sets a message in text3 and flag2 through its
                // out parameters. A null result leaves flag false, and an exception sets a message
                // of its own.
                state.KUA = km.lQB(fileInfo.FullName, out text3, out flag2);
                if (state.KUA != null)
                {
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "Exception thrown when reading primary DB");
                text3 = "Exception occurred reading primary DB";
            }
        }
        else
        {
            Log.Info("No previous database found / no BAK file found");
            text3 = "The master database could not be found, and there is no backup.";
        }

        // This runs only on the first call, and only when loading failed and the file from
        // km.zcb(..., true) exists. That file is copied over the primary path and the method calls
        // itself with b set to true. An existing .extractfailed file is replaced with a copy of
        // the current primary file before the overwrite; if none exists, no copy is kept.
        if (state.q7B.yBB != null && !flag && !b)
        {
            try
            {
                if (System.IO.File.Exists(text2))
                {
                    Log.Info("Trying to extract BAK file in case primary is corrupt");
                    string text4 = text2 + ".extractfailed";
                    if (System.IO.File.Exists(text4))
                    {
                        System.IO.File.Delete(text4);
                        if (fileInfo.Exists)
                        {
                            System.IO.File.Copy(fileInfo.FullName, text4);
                        }
                    }

                    if (fileInfo.Exists)
                    {
                        fileInfo.Delete();
                    }

                    System.IO.File.Copy(text2, fileInfo.FullName);
                    return lQB(true);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Error during auto-restore from bak");
            }
        }

        // Any non-empty text3 opens the import form, even after a successful load. flag2 opens the
        // update form only when there is no message.
        if (!string.IsNullOrEmpty(text3))
        {
            ck.qQB(false);
            ck.s8();
            A4A importForm = new A4A();
            importForm.tL = state.q7B.yBB;
            importForm.exz = text3;
            if (importForm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                string message =
                    ("No master database available for import." + Environment.NewLine + Environment.NewLine) +
                    "FS FlightControl will now close.";
                
                xl dialog = new xl(message, "No database available...", YF.OK, VDb.Error);
                dialog.ShowDialog();
                Log.Info("Quit on failed master DB import");
                System.Windows.Forms.Application.Exit();
                return false;
            }
          
            // The form's tL replaces yBB only when it is a different object. The new value is
            // added to state.mfB.pcA, and the old one is removed from pcA only when its cnD is
            // mqC.ICN.
            if ((object)importForm.tL != (object)state.q7B.yBB)
            {
                if (state.q7B.yBB != null && state.q7B.yBB.cnD == mqC.ICN)
                {
                    state.mfB.pcA.Remove(state.q7B.yBB);
                }

                state.q7B.yBB = importForm.tL;
                state.mfB.pcA.Add(importForm.tL);
            }
            
            ck.vCA();
            ck.qQB(true);
        }
        else if (flag2)
        {
            ck.qQB(false);
            ck.s8();
            xnB updateForm = new xnB();
            updateForm.exx = true;
            System.Windows.Forms.DialogResult dialogResult = updateForm.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                Log.Info("Quit following update failure ");
                System.Windows.Forms.Application.Exit();
                return false;
            }

            ck.vCA();
            ck.qQB(true);
        }

        // For a database whose cnD is mqC.ICN, cnD is rebuilt with wWA.bzn from the loaded data,
        // falling back to values in state.mfB, and uI and eym are derived from it. The files are
        // then moved from the names computed at the start to the names km.zcb gives for the new
        // fields.
        if (state.q7B.yBB.cnD == mqC.ICN)
        {
            try
            {
                state.q7B.yBB.cnD = wWA.bzn(state.KUA.fcs, state.KUA.ykb);
                if (state.q7B.yBB.cnD == mqC.ICN)
                {
                    state.q7B.yBB.cnD = wWA.bzn(state.mfB.eid, state.mfB.nvb);
                }

                state.q7B.yBB.uI = ke.caw(state.q7B.yBB.cnD);
                state.q7B.yBB.eym = hfA.Zrb(state.q7B.yBB.uI);
                string text5 = km.zcb(state.q7B.yBB, false);
                // File.Move throws when the destination exists, so a file already at the new name
                // is deleted first. Any failure in this block is logged, and the method still
                // returns true.
                if (System.IO.File.Exists(text5))
                {
                    Log.Info("The target BAK filename {0} already exists, will remove", text5);
                    System.IO.File.Delete(text5);
                }

                Log.Info("Moving BAK db {0} to {1}", text, text5);
                System.IO.File.Move(text, text5);
                string text6 = km.zcb(state.q7B.yBB, true);
                if (System.IO.File.Exists(text6))
                {
                    Log.Info("The target primary filename {0} already exists, will remove", text6);
                    System.IO.File.Delete(text6);
                }

                if (System.IO.File.Exists(text2))
                {
                    Log.Info("Moving primary db {0} to {1}", text2, text6);
                    System.IO.File.Move(text2, text6);
                }

                jq.gu();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "Exception while trying to rename DB files for subsequent attempt");
            }
        }

        // A pending Mzb in state.mfB.sQ is moved onto yBB.sQ, which is created if missing, and the
        // source is then cleared so the value is carried over only once.
        if (state.mfB.sQ.Mzb != null)
        {
            if (state.q7B.yBB.sQ == null)
            {
                state.q7B.yBB.sQ = new m4b();
            }

            state.q7B.yBB.sQ.Mzb = state.mfB.sQ.Mzb;
            state.mfB.sQ.Mzb = null;
            jq.gu();
        }

        return true;
    }

    /// <summary>
    /// Skips the check when the database's cnD is mqC.doo. Otherwise dTB.LbA runs on state.KUA,
    /// which lQB must already have loaded, and a true result opens the update form without exx set.
    /// </summary>
    public static void LbA()
    {
        if (state.q7B.yBB.cnD == mqC.doo)
        {
            return;
        }

        dTB checker = new dTB();
        bool flag = checker.LbA(state.KUA);
        if (flag)
        {
            ck.qQB(false);
            ck.s8();
            xnB updateForm = new xnB();
            updateForm.ShowDialog();
            ck.vCA();
            ck.qQB(true);
        }
    }

    /// <summary>
    /// Deletes the directory from hfA.gGb() with everything in it, then each path listed in
    /// state.q7B.qY. Each delete has its own try block, so a failure is logged and the remaining
    /// deletes still run.
    /// </summary>
    public static void ClC()
    {
        Log.Debug("RemoveTempFiles");
        try
        {
            string tempDirectory = hfA.gGb();

            if (System.IO.Directory.Exists(tempDirectory))
            {
                System.IO.Directory.Delete(tempDirectory, true);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Error trying to delete temp directory");
        }

        if (state.q7B.qY != null)
        {
            foreach (string current in state.q7B.qY)
            {
                try
                {
                    if (System.IO.File.Exists(current))
                    {
                        System.IO.File.Delete(current);
                    }
                }
                catch (Exception ex)
                {
                    Log.Info(ex, "Error trying to delete file: {0}", current);
                }
            }
        }
    }

    private static NLog.Logger Log = NLog.LogManager.GetLogger("Program");
    /// <summary>
    /// These initializers read CBb.Ak and LCB.Ak once, when YGA's static fields are set up, and
    /// keep those instances even if the properties later return different ones.
    /// </summary>
    private static CBb state = CBb.Ak;
    private static LCB profiles = LCB.Ak;
}
