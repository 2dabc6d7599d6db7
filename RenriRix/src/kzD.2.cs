using uK3ZNGgX9e;
using VeWGi45qry;

// Token: 0x0200003C RID: 60
internal partial class kzD : htC
{
	// Token: 0x040001BA RID: 442
	private static readonly int bfm = Module1.vy<int>(978533665U);
}
