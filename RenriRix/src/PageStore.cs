using System;
using System.Collections.Generic;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// PageEditorForm's page-sharing store: holds the published pages in memory, tracks which page and
/// which of its items is being shown, and reports every change through PageChanged.
/// </summary>
internal class PageStore
{
    public delegate void PageChangedHandler(Page page, PageModel.PageChange change, Guid itemId, bool itemDone);

    private static PageStore _instance;
    private readonly object _sync = new object();
    private readonly List<Page> _pages = new List<Page>();
    private Page _currentPage;
    private int _currentIndex = -1;

    public event PageChangedHandler PageChanged;

    private PageStore()
    {
    }

    public static PageStore Instance
    {
        get { return _instance ?? (_instance = new PageStore()); }
    }

    /// <summary>
    /// Takes over the session's page book. Pages no longer in the book are dropped (and reported
    /// as idle); every published page reports its current state.
    /// </summary>
    public void Publish()
    {
        PageBook book = AppContext.Instance.Session == null ? null : AppContext.Instance.Session.PageBook;
        List<Page> bookPages = book == null || book.Pages == null ? new List<Page>() : book.Pages;
        List<Page> dropped = new List<Page>();
        List<Page> published;
        lock (_sync)
        {
            foreach (Page page in _pages)
            {
                if (!bookPages.Contains(page))
                {
                    dropped.Add(page);
                }
            }
            _pages.Clear();
            _pages.AddRange(bookPages);
            if (_currentPage != null && !_pages.Contains(_currentPage))
            {
                _currentPage = null;
                _currentIndex = -1;
            }
            published = new List<Page>(_pages);
        }
        foreach (Page page in dropped)
        {
            Raise(page, PageModel.PageChange.None, Guid.Empty, false);
        }
        foreach (Page page in published)
        {
            if (page == _currentPage)
            {
                RaiseCurrent();
            }
            else
            {
                Raise(page, PageModel.PageChange.None, Guid.Empty, false);
            }
        }
    }

    /// <summary>
    /// Shows the page from its first enabled item; the page shown before goes idle.
    /// </summary>
    public void SendPage(Page page)
    {
        if (page == null)
        {
            return;
        }
        Show(page, NextEnabled(page, -1));
    }

    /// <summary>
    /// Takes the page out of the store; it is reported idle.
    /// </summary>
    public void RemovePage(Page page)
    {
        if (page == null)
        {
            return;
        }
        lock (_sync)
        {
            _pages.Remove(page);
            if (_currentPage == page)
            {
                _currentPage = null;
                _currentIndex = -1;
            }
        }
        Raise(page, PageModel.PageChange.None, Guid.Empty, false);
    }

    /// <summary>
    /// Sends one item of a page: an item of the page is shown as the page's current item; an action
    /// item not on the page acts on the page (show, hide, next or previous item).
    /// </summary>
    public void SendItem(Page page, PageItem item)
    {
        if (page == null || item == null)
        {
            return;
        }
        int index = page.Items == null ? -1 : page.Items.IndexOf(item);
        if (index >= 0)
        {
            Show(page, index);
            return;
        }
        ActionItem action = item as ActionItem;
        if (action != null)
        {
            Apply(page, action.Kind);
        }
    }

    /// <summary>
    /// An action for whatever page is shown at the moment; with no page shown, Show starts the first
    /// enabled published page.
    /// </summary>
    public void SendAction(ActionItem action)
    {
        if (action == null)
        {
            return;
        }
        Page page;
        lock (_sync)
        {
            page = _currentPage;
            if (page == null && action.Kind == ActionItem.ActionKind.Show)
            {
                page = _pages.Find(p => p.Enabled);
            }
        }
        if (page != null)
        {
            Apply(page, action.Kind);
        }
    }

    private void Apply(Page page, ActionItem.ActionKind kind)
    {
        int index;
        lock (_sync)
        {
            index = _currentPage == page ? _currentIndex : -1;
        }
        switch (kind)
        {
            case ActionItem.ActionKind.Show:
                Show(page, index >= 0 ? index : NextEnabled(page, -1));
                break;
            case ActionItem.ActionKind.Hide:
                lock (_sync)
                {
                    if (_currentPage == page)
                    {
                        _currentPage = null;
                        _currentIndex = -1;
                    }
                }
                Raise(page, PageModel.PageChange.None, Guid.Empty, false);
                break;
            case ActionItem.ActionKind.Next:
                int next = NextEnabled(page, index);
                if (next < 0)
                {
                    // Past the last item: the page stays on its item, which is now done.
                    Show(page, index, true);
                }
                else
                {
                    Show(page, next);
                }
                break;
            case ActionItem.ActionKind.Previous:
                int previous = PreviousEnabled(page, index);
                Show(page, previous >= 0 ? previous : index);
                break;
        }
    }

    private void Show(Page page, int index, bool done = false)
    {
        Page previous;
        lock (_sync)
        {
            if (!_pages.Contains(page))
            {
                _pages.Add(page);
            }
            previous = _currentPage;
            _currentPage = page;
            _currentIndex = index;
        }
        if (previous != null && previous != page)
        {
            Raise(previous, PageModel.PageChange.None, Guid.Empty, false);
        }
        RaiseCurrent(done);
    }

    private void RaiseCurrent(bool done = false)
    {
        Page page;
        int index;
        lock (_sync)
        {
            page = _currentPage;
            index = _currentIndex;
        }
        if (page == null)
        {
            return;
        }
        Guid itemId = page.Items != null && index >= 0 && index < page.Items.Count ? page.Items[index].Id : Guid.Empty;
        Raise(page, PageModel.PageChange.ItemSelected, itemId, done);
    }

    private static int NextEnabled(Page page, int index)
    {
        if (page.Items == null)
        {
            return -1;
        }
        for (int i = index + 1; i < page.Items.Count; i++)
        {
            if (page.Items[i].Enabled)
            {
                return i;
            }
        }
        return -1;
    }

    private static int PreviousEnabled(Page page, int index)
    {
        if (page.Items == null)
        {
            return -1;
        }
        for (int i = Math.Min(index, page.Items.Count) - 1; i >= 0; i--)
        {
            if (page.Items[i].Enabled)
            {
                return i;
            }
        }
        return -1;
    }

    private void Raise(Page page, PageModel.PageChange change, Guid itemId, bool itemDone)
    {
        PageChanged?.Invoke(page, change, itemId, itemDone);
    }
}
