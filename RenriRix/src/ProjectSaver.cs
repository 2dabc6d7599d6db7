/*
 * Saves a copy of the current theme decoration to a file, asking for a path when none is given.
 * The decoration is deep-cloned first, so filling in a default appearance changes only the saved
 * copy and not the live theme. An existing appearance must have an icon, title, subtitle and
 * footer, and the first one found missing stops the save. The file holds a fixed resource byte
 * block, then the UTF-8 header text, then the serialized decoration, so a reader must skip both
 * prefixes in that order. The silent flag hides the message boxes but not the file dialog or the
 * logging.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AqlaSerializer;
using AqlaSerializer.Meta;
using NLog;

internal class ProjectSaver
{
    private static readonly NLog.Logger Log = NLog.LogManager.GetLogger(Translation.FullNameOf.xly);
    private static readonly AppContext Context = AppContext.Instance;
    private static readonly DialogService DialogRegistry = DialogService.Instance;
    private static readonly string FileHeader = Translation.FullNameOf.jYd;

    private ProjectSaver() { }

    public static void SaveProjectToFile(Control owner, string fileName = null, bool silent = false)
    {
        if (string.IsNullOrEmpty(fileName))
        {
            SaveFileDialog saveDialog = new SaveFileDialog
            {
                Filter = Translation.FullNameOf.BJh
            };
            // Cancelling the dialog returns without writing anything or showing any message.
            if (saveDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            fileName = saveDialog.FileName;
        }

        try
        {
            Decoration decoration = ObjectCloner.DeepClone<Decoration>(Context.Storage.Theme.Decoration);
            byte[] data;
            if (decoration.Appearance == null)
            {
                // A decoration with no appearance gets these built-in defaults, so every saved
                // file carries one.
                Appearance2 appearance = new Appearance2
                {
                    Icon = LocalizedResources.Image010,
                    Preview = LocalizedResources.Image011,
                    PrimaryColor = WindowButtonPainter.BackgroundColor,
                    SecondaryColor = Color.Red,
                    AccentColor = Color.LightGray,
                    Title = Translation.FullNameOf.gng,
                    Subtitle = Translation.FullNameOf.ueC,
                    Footer = Translation.FullNameOf.gTf
                };
                decoration.Appearance = appearance;
            }
            else
            {
                // The checks stop at the first gap, so only one missing field is reported per
                // attempt. Preview and the colors are not checked.
                string missing = string.Empty;
                if (decoration.Appearance.Icon == null)
                {
                    missing = Translation.FullNameOf.xKG;
                }
                else if (string.IsNullOrEmpty(decoration.Appearance.Title))
                {
                    missing = Translation.FullNameOf.fAe;
                }
                else if (string.IsNullOrEmpty(decoration.Appearance.Subtitle))
                {
                    missing = Translation.FullNameOf.hIf;
                }
                else if (string.IsNullOrEmpty(decoration.Appearance.Footer))
                {
                    missing = Translation.FullNameOf.OSB;
                }

                if (!string.IsNullOrEmpty(missing))
                {
                    if (!silent)
                    {
                        DialogRegistry.ShowMessage(owner, Translation.FullNameOf.vza + missing + Environment.NewLine + Environment.NewLine + Translation.FullNameOf.CMc, Translation.FullNameOf.jQ, AlertKind.OK, AlertStyle.Warning, null);
                    }
                    // This return comes before the file is opened, so an existing file at fileName
                    // is left as it was.
                    return;
                }
            }

            data = LocalizedResources.Data030;
            // FileMode.Create replaces any existing file at this path.
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                stream.Write(data, 0, data.Length);
                byte[] header = Encoding.UTF8.GetBytes(FileHeader);
                stream.Write(header, 0, header.Length);
                TypeModel model = SerializerFactory.CreateModel();
                model.Serialize(stream, decoration);
            }

            if (!silent)
            {
                DialogRegistry.ShowMessage(owner, Translation.FullNameOf.ozDA + Environment.NewLine + fileName + Environment.NewLine + Translation.FullNameOf.bbc, Translation.FullNameOf.cep, AlertKind.OK, AlertStyle.Information, null);
            }
        }
        catch (Exception ex)
        {
            // An IOException is logged at Info and any other exception at Error. Both show the
            // same error message unless silent is set.
            if (ex is IOException)
            {
                Log.Info(ex, Translation.FullNameOf.fzA);
            }
            else
            {
                Log.Error(ex, Translation.FullNameOf.ttd);
            }

            if (!silent)
            {
                DialogRegistry.ShowMessage(owner, Translation.FullNameOf.MIh + Environment.NewLine + Translation.FullNameOf.Ocb, Translation.FullNameOf.ePc, AlertKind.OK, AlertStyle.Error, null);
            }
        }
    }

}
