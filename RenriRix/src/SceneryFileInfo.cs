/*
 * Holds descriptive data for one scenery file: text fields, a FileInfo, minimum X, Y and Z values,
 * and a NameCode whose decoded text is exposed as Name. Name and FileName are computed on each
 * read, so they depend on NameCode and File being set at that moment.
 */
using System.IO;

internal class SceneryFileInfo
{
    private string title;
    private string author;
    private string description;
    private FileInfo file;
    private NameCode nameCode;
    private double minX;
    private double minY;
    private double minZ;
    private string comment;
    private string notes;

    public string Title
    {
        get
        {
            return title;
        }

        set
        {
            title = value;
        }
    }

    public string Author
    {
        get
        {
            return author;
        }

        set
        {
            author = value;
        }
    }

    public string Description
    {
        get
        {
            return description;
        }

        set
        {
            description = value;
        }
    }

    public string FileName
    {
        get
        {
            // Throws NullReferenceException when File has not been assigned, since the constructor
            // does not set it.
            return File.Name;
        }
    }

    public FileInfo File
    {
        get
        {
            return file;
        }

        set
        {
            file = value;
        }
    }

    public NameCode NameCode
    {
        get
        {
            return nameCode;
        }

        set
        {
            nameCode = value;
        }
    }

    public string Name
    {
        get
        {
            // Delegates to NameCode.Code, which decodes lazily and caches the result. Setting
            // NameCode to null makes this property throw.
            return NameCode.Code;
        }
    }

    public double MinX
    {
        get
        {
            return minX;
        }

        set
        {
            minX = value;
        }
    }

    public double MinY
    {
        get
        {
            return minY;
        }

        set
        {
            minY = value;
        }
    }

    public double MinZ
    {
        get
        {
            return minZ;
        }

        set
        {
            minZ = value;
        }
    }

    public string Comment
    {
        get
        {
            return comment;
        }

        set
        {
            comment = value;
        }
    }

    public string Notes
    {
        get
        {
            return notes;
        }

        set
        {
            notes = value;
        }
    }

    public SceneryFileInfo()
    {
        // The constructor always creates a NameCode, so Name works before any assignment. The flag
        // passed here decides whether Decode shifts the raw value first.
        NameCode = new NameCode(Module1.sf<int>(1209750659u) != 0);
    }
}
