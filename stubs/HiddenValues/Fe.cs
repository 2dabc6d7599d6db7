// Stand-in for the hidden-name holder Fe (the name of the plans file the exporter registers plans in,
// under the report folder): like the other hidden-value holders it holds no data; each name answers its
// own key (the member name) so names stay distinct. No table, no decoding.

public static class Fe
{
	public const string wfq = "wfq";
}
