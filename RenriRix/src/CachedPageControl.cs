/*
 * Page control deriving from PageControlBase, adding one static integer key set once at type
 * initialization.
 */
using System.Windows.Forms;
using CBsDTTjqipeuGiusDudYdndZmhye;

partial class CachedPageControl : PageControlBase
{
    private static readonly int PageCacheKey = Module1.vl<int>(228926891u);

}
