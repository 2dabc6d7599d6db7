internal class PageModel
{
    public enum PageChange
    {
        None,
        ItemSelected
    }
}
