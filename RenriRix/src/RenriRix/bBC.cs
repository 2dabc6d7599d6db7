/*
 * Public enum of four members, implicitly numbered 0 through 3.
 */
namespace RenriRix
{
    public enum bBC
    {
        cfx,
        cfy,
        DDd,
        cfz
    }
}
