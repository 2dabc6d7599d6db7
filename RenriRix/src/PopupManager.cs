using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

class PopupManager
{
    #region Properties
    public PopupBase GetTopItem(Control host)
    {
        if (!openPopups.ContainsKey(host) || openPopups[host].Count == 0)
            return null;
        return openPopups[host][openPopups[host].Count - 1];
    }

    Dictionary<Control, List<PopupBase>> openPopups;
    Dictionary<Control, bool> visibility;
    private Dictionary<Control, bool> VisibilityMap { get => visibility; set => visibility = value; }
    public bool IsVisible(Control host)
    {
        if (!VisibilityMap.ContainsKey(host))
            return false;
        return VisibilityMap[host];
    }

    public void SetVisible(Control host, bool visible)
    {
        if (VisibilityMap.ContainsKey(host))
            VisibilityMap[host] = visible;
        else
            VisibilityMap.Add(host, visible);
    }
    #endregion
    #region Singleton
    PopupManager()
    {
        openPopups = new Dictionary<Control, List<PopupBase>>();
        VisibilityMap = new Dictionary<Control, bool>();
    }
    static PopupManager instance;
    public static PopupManager Instance
    {
        get
        {
            if (instance == null)
                instance = new PopupManager();
            return instance;
        }
    }
    #endregion
    #region MessageBox
    public void ShowPopup(Control owner, string title, string message, MessageIcon icon, MessageButtons buttons, PopupClosedHandler callback = null)
    {
        ShowPopup(owner, title, message, icon, buttons, null, null, callback);
    }
    public void ShowPopup(Control owner, string title, string message, MessageIcon icon, MessageButtons buttons, object tag, PopupClosedHandler callback = null)
    {
        ShowPopup(owner, title, message, icon, buttons, tag, null, callback);
    }
    public void ShowPopup(Control owner, string title, string message, MessageIcon icon, MessageButtons buttons, object tag, object extra, PopupClosedHandler callback = null)
    {
        Control host = FindHost(owner);
        if (host == null)
        {
            ModalDialog dialog = new ModalDialog(title, message, icon, buttons);
            dialog.Tag = tag;
            dialog.iC = extra;
            dialog.ShowDialog();
            if (callback != null)
                callback(dialog);
        }
        else
        {
            PopupForm popup = new PopupForm(title, message, icon, buttons);
            popup.Tag = tag;
            popup.iC = extra;
            Attach(host, popup, delegate (PopupBase closed)
            {
                InvokeCallback(closed, callback);
            });
        }
    }

    private void InvokeCallback(PopupBase popup, PopupClosedHandler callback)
    {
        if (callback != null)
            callback((DialogEventArgs)(object)popup);
    }
    #endregion

    public delegate void PopupClosedHandler(DialogEventArgs sender);


    public void Attach(Control owner, PopupBase popup, PopupBase.ItemClosedHandler closedHandler = null)
    {
        try
        {
            Control host = FindHost(owner);
            if (host == null)
            {
                if (closedHandler != null)
                {
                    closedHandler(popup);
                }
                return;
            }
            if (!openPopups.ContainsKey(host))
                openPopups.Add(host, new List<PopupBase>());

            popup.ZaA += delegate (PopupBase closed)
            {
                OnClosed(closed, closedHandler);
            };

            Push(host, popup);
            popup.Fpb(host);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "Cannot load modal window");
        }
    }
    public void ShowAt(Control owner, Point location, List<InlinePopup.InlineItem> items, PopupBase.ItemClosedHandler closedHandler)
    {
        Control host = FindHost(owner);
        if (host == null)
            return;
        if (!openPopups.ContainsKey(host))
            openPopups.Add(host, new List<PopupBase>());

        List<PopupBase> inlinePopups = openPopups[host].Where(p => p is InlinePopup).ToList();
        foreach (PopupBase open in inlinePopups)
        {
            open.C4D(DialogResult.OK);
        }

        InlinePopup popup = new InlinePopup();
        popup.eqh = items;
        popup.ZaA += delegate (PopupBase closed)
        {
            OnClosed(closed, closedHandler);
        };
        location = host.PointToClient(location);
        Control[] panels = host.Controls.Find("ContentPanel", false);
        if (panels.Length > 0)
        {
            location = new Point(location.X + panels[0].Left, location.Y + panels[0].Top);
        }
        Push(host, popup);
        popup.Fpb(host, location);
    }

    #region Helper
    private Control FindHost(Control owner)
    {
        Control current = owner;
        while (!(current is aAD) && !(current is wTb))
        {
            if (current.Parent == null)
                return null;
            current = current.Parent;
        }
        return current;
    }
    #endregion



    private void Push(Control host, PopupBase popup)
    {
        lock (openPopups)
        {
            foreach (PopupBase open in openPopups[host])
            {
                open.kVB = false;
            }
            openPopups[host].Add(popup);
        }
        Log.Debug("Push({0}) - {1}", host.Name, openPopups[host].Count);
    }

    private void OnClosed(PopupBase popup, PopupBase.ItemClosedHandler closedHandler)
    {
        lock (openPopups)
        {
            openPopups[popup.epu].Remove(popup);
            if (openPopups[popup.epu].Count > 0)
            {
                PopupBase top = openPopups[popup.epu][openPopups[popup.epu].Count - 1];
                top.kVB = true;
                top.Focus();
            }
        }
        Log.Debug("Cl({0}) - {1}", popup.epu.Name, openPopups[popup.epu].Count);
        SetVisible(popup.epu, true);
        if (closedHandler != null)
            closedHandler(popup);
    }
    private static Logger Log = LogManager.GetLogger("Default");
}
