/*
 * Holds a node with a Guid, three text values, a flag and a double that is stored in field cF of
 * the settings object rather than in DmA itself. The constructor sets only the node's FV type code
 * and parses no bytes.
 */
using System;

internal class DmA : TCc
{
    private Guid guid;

    /// <summary>
    /// The three text fields start from values fetched through Module by number, so a new DmA
    /// already has text before any setter runs.
    /// </summary>
    private string firstText = Module.vf<string>(32519377u);

    private string secondText = Module.va<string>(4242108089u);

    private string thirdText = Module.vd<string>(659008519u);

    private BUD settings;

    private bool flag;

    public Guid epu
    {
        get
        {
            return guid;
        }
        set
        {
            guid = value;
        }
    }

    public string zw
    {
        get
        {
            return secondText;
        }
        set
        {
            secondText = value;
        }
    }

    public string xA
    {
        get
        {
            return firstText;
        }
        set
        {
            firstText = value;
        }
    }

    public string E8
    {
        get
        {
            return thirdText;
        }
        set
        {
            thirdText = value;
        }
    }

    public double CJ
    {
        get
        {
            return settings.cF;
        }
        set
        {
            settings.cF = value;
        }
    }

    public bool A0c
    {
        get
        {
            return flag;
        }
        set
        {
            flag = value;
        }
    }

    public DmA()
    {
        ib(string.Empty);
    }

    private void ib(string name)
    {
        FV = (nb)Module.vd<int>(914142850u);
    }
}
