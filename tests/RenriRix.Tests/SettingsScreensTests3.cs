using Xunit;

/// <summary>
/// Issue 8, third pass: MainForm2's stored sections, the settings its move commands and facility
/// browser read and write (Storage.Current: the last facility key and the two queue switches;
/// Storage.Preferences: what follows a move), kept in the settings file the program saves
/// (LoggingSetup2.SaveState serializes Storage with SerializerFactory's model).
/// Built but not tested through their own handlers: SettingsForm5 (MapForm's set-up dialog; MapForm
/// is out, so nothing opens it), MainForm2 and OutputForm (nothing opens MainForm2, and OutputForm
/// only MainForm2 and MapForm): the layout of each makes a control font in a hidden graphics unit,
/// 1 = Display under the stand-in, which GDI+ refuses, so none of the three can be made here.
/// </summary>
public class SettingsScreensTests3
{
	[Fact]
	public void TheBrowsersSectionsAreSavedAndReadBack()
	{
		var storage = new UserStorage();
		storage.Current.LastFacilityKey = "LSZH";
		storage.Current.QueueCaptures = true;
		storage.Preferences.ResumeAfterMove = true;
		storage.Preferences.RetractGear = true;
		var model = SerializerFactory.CreateModel();
		UserStorage read = SerializerFactory.Deserialize<UserStorage>(model, SerializerFactory.Serialize(model, storage));
		Assert.Equal("LSZH", read.Current.LastFacilityKey);
		Assert.True(read.Current.QueueCaptures);
		Assert.False(read.Current.QueueRequests);
		Assert.True(read.Preferences.ResumeAfterMove);
		Assert.True(read.Preferences.RetractGear);
		Assert.False(read.Preferences.PauseAfterMove);
		Assert.False(read.Preferences.SetMinimumFlaps);
		Assert.False(read.Preferences.SuppressExport);
	}

	[Fact]
	public void ASettingsFileWrittenWithoutTheSectionsStillGivesThem()
	{
		// A file saved before these sections existed holds neither: the browser's reads
		// (Current.QueueRequests on every move, Preferences after it) must still find them.
		var storage = new UserStorage { Current = null, Preferences = null };
		var model = SerializerFactory.CreateModel();
		UserStorage read = SerializerFactory.Deserialize<UserStorage>(model, SerializerFactory.Serialize(model, storage));
		Assert.NotNull(read.Current);
		Assert.Null(read.Current.LastFacilityKey);
		Assert.False(read.Current.QueueRequests);
		Assert.NotNull(read.Preferences);
		Assert.False(read.Preferences.ResumeAfterMove);
	}
}
