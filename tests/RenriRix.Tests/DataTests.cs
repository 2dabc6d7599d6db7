extern alias renririx;
using System;
using System.IO;
using Xunit;
using Ini = renririx::IniFile;

public class DataTests : IDisposable
{
	private readonly string dir = Path.Combine(Path.GetTempPath(), "renririx-data-" + Guid.NewGuid().ToString("N"));

	public DataTests()
	{
		Directory.CreateDirectory(dir);
	}

	public void Dispose()
	{
		Directory.Delete(dir, true);
	}

	[Fact]
	public void IniValuesAreWrittenAndReadBack()
	{
		string path = Path.Combine(dir, "a.ini");
		var ini = new Ini(path);
		Assert.True(ini.WriteValue("Render Progress", "Percent Threshold", "25"));
		Assert.True(ini.WriteValue("Application Settings", "Show Logger Screen", "\"yes\""));
		Assert.True(ini.WriteValue("render progress", "PERCENT THRESHOLD", "30"));
		Assert.Equal("30", ini.ReadValue("Render Progress", "Percent Threshold"));
		Assert.Equal("yes", ini.ReadValue("Application Settings", "Show Logger Screen"));
		Assert.Equal(string.Empty, ini.ReadValue("Render Progress", "Missing"));
		Assert.Equal(string.Empty, new Ini(Path.Combine(dir, "none.ini")).ReadValue("Render Progress", "Percent Threshold"));
		Assert.Equal(new[] { "[Render Progress]", "PERCENT THRESHOLD=30", "[Application Settings]", "Show Logger Screen=\"yes\"" }, File.ReadAllLines(path));
	}

	[Fact]
	public void IniReaderCutsCommentsAndLongValues()
	{
		string path = Path.Combine(dir, "b.ini");
		File.WriteAllText(path, "key=before\n[Main]\nkey =  text COMMENT_MARKER note \nlong=" + new string('x', 300) + "\n");
		var ini = new RenriRix.IniFile(path);
		Assert.Equal("text", ini.IniReadValue("Main", "key"));
		Assert.Equal("text COMMENT_MARKER note", ini.IniReadValue("Main", "key", false));
		Assert.Equal(255, ini.IniReadValue("Main", "long").Length);
		Assert.True(ini.IniWriteValue("Main", "key", null));
		Assert.Equal(string.Empty, ini.IniReadValue("Main", "key"));
		Assert.Equal("before", File.ReadAllLines(path)[0].Substring(4));
	}
}
