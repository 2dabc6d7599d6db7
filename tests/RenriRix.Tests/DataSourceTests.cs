using Xunit;

public class DataSourceTests
{
	// The library refuses every session: the live source stays disconnected, tells its listeners
	// so, and reads give empty values.
	[Fact]
	public void RefusedSessionLeavesSourceDisconnected()
	{
		DataSource source = DataSource.GetCurrent();
		Assert.IsType<LiveMode>(source);
		bool? status = null;
		source.ConnectionChanged += isSet => status = isSet;
		source.EventsEnabled = true;
		source.OpenSession();
		Assert.False(status);
		Assert.Equal(string.Empty, source.ReadText("TITLE"));
		Assert.Equal(0.0, source.Pressure);
		source.Dispose();
		Assert.NotSame(source, DataSource.GetCurrent());
	}
}
