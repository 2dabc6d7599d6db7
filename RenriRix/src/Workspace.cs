/*
 * Plain data holder that pairs Primary and Secondary values with Options.
 */
using SPAD.neXt;

internal class Workspace
{
	internal ka Primary;

	internal ka Secondary;

	internal E0A Options;
}
