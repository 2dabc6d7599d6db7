/*
 * An eMA subclass that fills in product details and hands each parsing step to a helper object.
 * LoadProductInfo checks up to three file paths under a folder, copies ProductName and
 * ProductVersion from the version info it finds into fJ, and logs the outcome. Each other override
 * builds its helper with fJ and the CB callback, runs it, and stores the results in inherited
 * fields. ResolveLocation, ValidatePair and ApplyConfiguration all pass WGB by reference, so each
 * can see a change the previous one left there.
 */
using System;
using System.Diagnostics;
using System.IO;

internal class ProductInfoReader : eMA
{
    private bool enabled;

    public bool Enabled
    {
        get
        {
            return this.enabled;
        }
        set
        {
            this.enabled = value;
        }
    }

    protected override void LoadProductInfo(string folder)
    {
        FileVersionInfo versionInfo = null;
        try
        {
            // The path is the folder text joined directly to a suffix, with no separator added by
            // this code. The checks run in order and stop at the first match.
            if (File.Exists(folder + Module1.vb<string>(3449545461u)))
            {
                versionInfo = FileVersionInfo.GetVersionInfo(folder + Module1.vb<string>(3449545461u));
            }
            else if (File.Exists(folder + Module1.uz<string>(3525508818u)))
            {
                versionInfo = FileVersionInfo.GetVersionInfo(folder + Module1.uy<string>(208131868u));
            }
            else if (File.Exists(folder + Module1.uz<string>(2650326515u)))
            {
                versionInfo = FileVersionInfo.GetVersionInfo(folder + Module1.vb<string>(2789024676u));
            }
        }
        catch (Exception ex)
        {
            // An exception from any File.Exists or GetVersionInfo call is logged and not rethrown.
            // versionInfo then stays null, so the Info branch below runs instead.
            eMA.cla.Error(ex, Module1.uy<string>(53876394u));
        }
        if (versionInfo != null)
        {
            // ProductName and ProductVersion are null when the file has no version resource, and
            // they are stored exactly as given.
            this.fJ.cjD = versionInfo.ProductName;
            this.fJ.exl = versionInfo.ProductVersion;
            eMA.cla.Debug(Module1.uz<string>(2893159172u), this.fJ.cjD, this.fJ.exl);
            return;
        }
        eMA.cla.Info(Module1.va<string>(1788835282u));
    }

    protected override void ProcessArchive(string path)
    {
        jc archive = new jc(this.fJ, new Action<string>(this.CB));
        // The archive helper is built fresh for each call; nothing is kept from it afterwards.
        archive.sbc(path);
    }

    protected override void ParseManifest(string path)
    {
        fqC parser = new fqC(this.fJ, new Action<string>(this.CB));

        // kbA is replaced by the parser's result each time this runs.
        this.kbA = parser.nJ(path);
    }

    protected override void ResolveLocation(string path)
    {
        c6A resolver = new c6A(this.fJ, new Action<string>(this.CB));
        // WGB is passed by reference, so whatever the resolver leaves in it is what the next ref
        // user of WGB sees.
        this.lV = resolver.EZ(path, ref this.WGB);
    }

    protected override void ValidatePair(string first, string second)
    {
        dad validator = new dad(this.fJ, this.zdA, new Action<string>(this.CB));
        // The validator also gets zdA, and its result replaces NMb.
        this.NMb = validator.Ok(first, second, ref this.WGB);
    }

    protected override void ApplyConfiguration(string first, string second, string third)
    {
        // Enabled is read once per call, when the configurator is built, so changing it later only
        // affects the next call.
        BGB configurator = new BGB(this.fJ, this.zdA, new Action<string>(this.CB), this.Enabled);
        configurator.U(first, second, third, ref this.WGB);
        // The five results are copied out after U returns, so they reflect that single run.
        this.NRA = configurator.khb;
        this.mhb = configurator.sd;
        this.SG = configurator.lvB;
        this.VoA = configurator.WjB;
        this.JU = configurator.DJb;
    }
}
