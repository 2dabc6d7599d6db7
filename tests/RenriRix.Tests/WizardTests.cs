extern alias wizard;
using System;
using System.IO;
using Xunit;

public class WizardTests
{
	[Fact]
	public void WizardProgressIsSavedAndReadBack()
	{
		var info = new wizard::WizardInfo { Ip = "127.0.0.1", Port = 500, SimConnectXmlUpdated = true, NetworkShareSkipped = true };
		Assert.True(WizardSettingsStorage.SaveWizardInfo(info));
		try
		{
			wizard::WizardInfo read = WizardSettingsStorage.LoadWizardInfo();
			Assert.Equal("127.0.0.1", read.Ip);
			Assert.Equal(500, read.Port);
			Assert.True(read.SimConnectXmlUpdated);
			Assert.True(read.NetworkShareSkipped);
			Assert.False(read.NetworkShareCreated);
		}
		finally
		{
			WizardSettingsStorage.DeleteWizardInfo();
		}
		Assert.Null(WizardSettingsStorage.LoadWizardInfo().Ip);
	}
}
