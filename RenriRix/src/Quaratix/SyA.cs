/*
 * Subclass of EQB in which each override builds one loader, hands it Pe and nA, runs it, and
 * copies its results into inherited members. U0 reads product name and version from the first of
 * three candidate files found in the folder. kS, hdb, CE, Tt and YEb delegate to DJB, dtA, UI, bJA
 * and YMB. CE, Tt and YEb also pass the inherited eHc flag by reference.
 */
using System;
using System.Diagnostics;
using System.IO;
using NLog;

namespace Quaratix
{
    internal class SyA : EQB
    {
        /// <summary>
        /// Backing field for eko, which YEb passes to the YMB constructor.
        /// </summary>
        private bool menuOption;

        public bool eko
        {
            get { return menuOption; }
            set { menuOption = value; }
        }

        protected override void U0(string fsFolderName)
        {
            FileVersionInfo productInfo = null;
            
            try
            {
                // The checks run in order and the first file present decides. For the second and
                // third candidates, the presence of an .rdp file selects the matching .exe for
                // version reading. An exception leaves productInfo null, so the else branch logs
                // that no version was found.
                if (File.Exists(fsFolderName + "VC_Support.dll"))
                {
                    productInfo = FileVersionInfo.GetVersionInfo(fsFolderName + @"VC_Support.dll");
                }
                else if (File.Exists(fsFolderName + "FlightSimulator.rdp"))
                {
                    productInfo = FileVersionInfo.GetVersionInfo(fsFolderName + @"FlightSimulator.exe");
                }
                else if (File.Exists(fsFolderName + "FlightSimulatorX.rdp"))
                {
                    productInfo = FileVersionInfo.GetVersionInfo(fsFolderName + @"FlightSimulatorX.exe");
                }
            }
            catch (Exception ex)
            {
                XJ.Error(ex, "GetVersionInfo, undetermined exception");
            }

            if (productInfo != null)
            {
                Pe.esz = productInfo.ProductName;
                Pe.eta = productInfo.ProductVersion;
                XJ.Debug("FS_Version: {0} {1}", Pe.esz, Pe.eta);
            }
            else
            {
                XJ.Info("Version information in exe file is not found.");
            }
        }

        protected override void kS(string ps)
        {
            DJB fg_Icon = new DJB(Pe, nA);
            fg_Icon.KKB(ps);
        }

        protected override void hdb(string psFolderName)
        {
            dtA fg_Gps = new dtA(Pe, nA);
            SCb = fg_Gps.hdb(psFolderName);
        }

        protected override void CE(string psFolderName)
        {
            UI fg_Depiction = new UI(Pe, nA);
            rWA = fg_Depiction.CE(psFolderName, ref eHc);
        }

        protected override void Tt(string psFolderName, string psAircraftFiles, System.Collections.Generic.Dictionary<string, Bq> pdFolder_nm_dbAec)
        {
            bJA fg_Aircraft = new bJA(Pe, pdFolder_nm_dbAec, nA);
            XiA = fg_Aircraft.Tt(psFolderName, psAircraftFiles, ref eHc);
        }

        protected override void YEb(string psFileName, string psFolderPath, string psEntry, System.Collections.Generic.Dictionary<string, Bq> pdFolder_nm_dbAec)
        {
            YMB fg_Menu = new YMB(Pe, pdFolder_nm_dbAec, nA, eko);
            fg_Menu.YEb(psFileName, psFolderPath, psEntry, ref eHc);
            // The five results are read after YEb returns, so they reflect the run just made.
            Mqb = fg_Menu.PJ;
            cie = fg_Menu.aWd;
            OTB = fg_Menu.rBb;
            Qc = fg_Menu.iwA;
            cif = fg_Menu.aHA;
        }
    }
}
