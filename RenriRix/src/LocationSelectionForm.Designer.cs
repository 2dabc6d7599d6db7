partial class LocationSelectionForm
{
    private System.Collections.Generic.List<E1c> locations;

    public System.Collections.Generic.List<E1c> Locations {
        get { return locations; }
        set { locations = value; }
    }

    public E1c SelectedLocation {
        get { return (E1c)SelectedTag; }
    }

    public void Initialize(System.Collections.Generic.List<E1c> items, xpb from, xpb to)
    {
        Locations = items;
        var columns = new System.Collections.Generic.List<string>()
            { Module1.rb<string>(852461123),
                Module1.ra<string>(2301497758),
                Module1.ra<string>(416840721),
                Module1.rd<string>(2316832589) };
        var rows = new System.Collections.Generic.List<GridSelectionForm.GridRow>();
        foreach (E1c location in items)
        {
            var row = new GridSelectionForm.GridRow()
                { Cells = new string[] {
                        location.Xc,
                        Nub.bza(location.Dd),
                        D9C.cef(location.E1A),
                        D9C.cef(location.ReB) },
                    Tag = location };
            rows.Add(row);
        }
        Text = Module1.rt<string>(1488929552);
        Message = Module1.rt<string>(385343533) + from.evy
            + Module1.ra<string>(3673831685) + to.evy + Module1.rd<string>(3546888176);
        yx = Module1.rt<string>(265966753);
        ColumnHeaders = columns;
        Rows = rows;
        Buttons = GridSelectionForm.ButtonLayout.OkCancel;
    }
}
