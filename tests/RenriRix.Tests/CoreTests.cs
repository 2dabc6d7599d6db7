using Xunit;

public class CoreTests
{
	// The config store reads the Archive back and calls Initialize: stored ids stay, absent
	// collections are created.
	[Fact]
	public void ArchiveReadBackKeepsIdsAndGetsCollections()
	{
		var archive = new Archive { RootId = 7, NextId = 9 };
		byte[] data = SerializerFactory.Serialize(SerializerFactory.CreateModel(), archive);
		Archive read = SerializerFactory.Deserialize<Archive>(SerializerFactory.CreateModel(), data);
		read.Initialize();
		Assert.Equal(7u, read.RootId);
		Assert.Equal(9u, read.NextId);
		Assert.NotNull(read.Items);
		Assert.True(read.IsInitialized);
	}
}
