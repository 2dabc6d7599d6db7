extern alias wizard;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;
using InstallLocator = wizard::InstallLocator;
using SetupWizardForm = wizard::SetupWizardForm;
using WizardPager = wizard::WizardPager;
using WizardProgram = wizard::Program;
using StringResourceLoader = wizard::StringResourceLoader;
using WizardSettingsStorage = wizard::WizardSettingsStorage;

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

	// The program's readers (the migration panel, the options page) read the progress the wizard saved.
	[Fact]
	public void TheProgramReadsTheProgressTheWizardSaved()
	{
		Assert.True(WizardSettingsStorage.SaveWizardInfo(new wizard::WizardInfo { Ip = "127.0.0.1", Port = 500, SimConnectXmlUpdated = true }));
		try
		{
			WizardInfo read = WizardConfigFile.LoadWizardInfo(true);
			Assert.Equal("127.0.0.1", read.Ip);
			Assert.Equal(500, read.Port);
			Assert.True(read.SimConnectXmlUpdated);
		}
		finally
		{
			WizardSettingsStorage.DeleteWizardInfo();
		}
	}

	[Fact]
	public void SimulatorConfigFolderIsFoundByItsContentFile()
	{
		InMadeFolders((appData, folder) =>
		{
			// A folder without a content file is no simulator.
			Assert.False(InstallLocator.FindSdkPaths().ContainsKey(InstallLocator.InstallKind.Stable));
			// Any spelling in the suffix list counts; the folder then also stands for Insiders,
			// as the documents probe found nothing.
			File.WriteAllText(Path.Combine(folder, "contents.xml"), "");
			var paths = InstallLocator.FindSdkPaths();
			string found = appData + "\\Microsoft Shared\\DW";
			Assert.Equal(found, paths[InstallLocator.InstallKind.Stable]);
			Assert.Equal(found, paths[InstallLocator.InstallKind.Insiders]);
			Assert.Equal(found, InstallLocator.FindSdkPath(InstallLocator.ProductLine.Small));
			Assert.Equal(found, InstallLocator.FindSdkPath(InstallLocator.ProductLine.Medium));
			Assert.Equal(string.Empty, InstallLocator.FindSdkPath(InstallLocator.ProductLine.Web));
		});
	}

	// The form's designer code cannot run on the neutral hidden values (a font of size 0, a timer
	// interval of 0), so these tests give the server page the controls it reads and run its own
	// handlers: the product page's fill and commit, then the "Update XML" button.
	[Fact]
	public void ServerSideWritesSimConnectXmlAndSavesProgress()
	{
		InMadeFolders((appData, folder) =>
		{
			File.WriteAllText(Path.Combine(folder, "Content.xml"), "");
			string xmlPath = InstallLocator.FindSdkPaths()[InstallLocator.InstallKind.Stable] + Module.bk<string>(1756616403u);
			File.WriteAllText(xmlPath, "<old/>");
			SetupWizardForm form = ServerPage("500");
			Run(form, "UpdateXmlButton_Click");
			Assert.Equal("<old/>", File.ReadAllText(xmlPath + Module.bj<string>(826093940u)));
			Assert.True(File.Exists(xmlPath));
			var saved = WizardSettingsStorage.LoadWizardInfo();
			Assert.Equal((int)InstallLocator.InstallKind.Stable, saved.SimulatorApplicationType);
			Assert.Equal("127.0.0.1", saved.Ip);
			Assert.Equal(500, saved.Port);
		});
	}

	[Fact]
	public void BadPortOrMissingConfigFolderLeavesProgressUnsaved()
	{
		InMadeFolders((appData, folder) =>
		{
			File.WriteAllText(Path.Combine(folder, "Content.xml"), "");
			Run(ServerPage(""), "UpdateXmlButton_Click");
			Assert.Null(WizardSettingsStorage.LoadWizardInfo().Ip);
			SetupWizardForm form = ServerPage("500");
			typeof(SetupWizardForm).GetField("selectedKind", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, InstallLocator.InstallKind.Home);
			Run(form, "UpdateXmlButton_Click");
			Assert.Null(WizardSettingsStorage.LoadWizardInfo().Ip);
		});
	}

	// The form as the wizard's Program.Main makes it, shown, walked with the pager's own buttons.
	[Fact]
	public void PagesWalkWithThePagersNextAndBack()
	{
		InMadeFolders((appData, folder) =>
		{
			var form = new SetupWizardForm();
			var pager = (WizardPager)Get(form, "wizardPager");
			var closer = new Timer { Interval = 50 };
			closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form)?.Close();
			closer.Start();
			try
			{
				// Mono hands an exception in Load to ThreadException instead of the caller.
				Exception loadFault = null;
				System.Threading.ThreadExceptionEventHandler caught = (sender, e) => loadFault = e.Exception;
				Application.ThreadException += caught;
				form.Show();
				Application.ThreadException -= caught;
				Assert.Null(loadFault);
				Assert.Same(Get(form, "productPage"), pager.SelectedPage);
				// An SDK folder with no install folder leaves the product list empty; the page still loads.
				File.WriteAllText(Path.Combine(folder, "Content.xml"), "");
				Run(form, "InitializeProductPage");
				Assert.Empty(((ListBox)Get(form, "productListBox")).Items);
				// The install probes are blank in this copy: the found product is put in the list here,
				// in a list grown from the stand-in's 1-pixel size, in which Mono cannot select.
				var products = (ListBox)Get(form, "productListBox");
				products.Size = new System.Drawing.Size(100, 100);
				products.SelectedIndex = products.Items.Add(InstallLocator.GetDisplayName(InstallLocator.InstallKind.Stable));
				foreach (var (button, page) in new[] { ("nextButton", 1), ("backButton", 0), ("nextButton", 1), ("nextButton", 2), ("backButton", 1) })
				{
					Exception thrown = Record.Exception(() => typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get(pager, button), new object[] { EventArgs.Empty }));
					Assert.Equal(page, pager.SelectedIndex);
					// With one local address the server page picks it at the stand-in's hidden index 1, past the end.
					Assert.True(thrown == null || (page == 1 && wizard::NetworkHelper.GetLocalIPv4Addresses().Count == 1 && thrown.InnerException is ArgumentOutOfRangeException), thrown?.ToString());
				}
				Assert.Equal((int)InstallLocator.InstallKind.Stable, ((wizard::WizardInfo)Get(form, "wizardInfo")).SimulatorApplicationType);
				Assert.Same(Get(form, "serverPage"), pager.SelectedPage);
				Assert.Equal(new[] { false, true, false, false, false }, pager.Pages.Cast<Control>().Select(page => page.Visible));
				foreach (string port in new[] { "", "port" })
				{
					((TextBox)Get(form, "portTextBox")).Text = port;
					var check = new System.ComponentModel.CancelEventArgs();
					typeof(SetupWizardForm).GetMethod("PortTextBox_Validating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, check });
					Assert.True(check.Cancel);
				}
			}
			finally
			{
				closer.Dispose();
				form.Close();
			}
		});
	}

	private static object Get(object owner, string field)
	{
		return owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	private static SetupWizardForm ServerPage(string port)
	{
		var form = (SetupWizardForm)FormatterServices.GetUninitializedObject(typeof(SetupWizardForm));
		GC.SuppressFinalize(form);
		foreach (string name in new[] { "xmlUpdatedLabel", "firewallOpenedLabel", "shareCreatedLabel", "productListLabel", "noProductLabel", "noProductHintLabel" })
		{
			Set(form, name, new Label());
		}
		Set(form, "wizardPager", new WizardPager());
		Set(form, "wizardInfo", new wizard::WizardInfo());
		Set(form, "ipLabel", new Label { Text = "127.0.0.1" });
		Set(form, "portTextBox", new TextBox { Text = port });
		// The locator's install probes are blank in this copy, so the product the page would list
		// is put in the list here, at the index the page selects (the stand-in's hidden 1).
		var products = new ListBox();
		products.Items.Add(string.Empty);
		products.Items.Add(InstallLocator.GetDisplayName(InstallLocator.InstallKind.Stable));
		Set(form, "productListBox", products);
		Run(form, "InitializeProductPage");
		Run(form, "CommitProductSelection");
		return form;
	}

	private static void Set(SetupWizardForm form, string field, object value)
	{
		typeof(SetupWizardForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);
	}

	// Runs a handler of the form, closing each message box it shows.
	private static void Run(SetupWizardForm form, string method)
	{
		var closer = new Timer { Interval = 50 };
		closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().FirstOrDefault()?.Close();
		closer.Start();
		try
		{
			MethodInfo handler = typeof(SetupWizardForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
			handler.Invoke(form, handler.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
		}
		finally
		{
			closer.Dispose();
		}
	}

	// Points the user's application data and the program folder at a new temporary folder, with
	// the simulator's configuration folder and the wizard's own folder made in it.
	private static void InMadeFolders(Action<string, string> test)
	{
		string root = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
		string folder = Path.Combine(root, "Microsoft Shared", "DW");
		string[] names = { "XDG_CONFIG_HOME", "ProgramFiles" };
		string[] saved = names.Select(Environment.GetEnvironmentVariable).ToArray();
		Directory.CreateDirectory(folder);
		Directory.CreateDirectory(Path.Combine(root, "Zenmetor Productions", "SimConnectNetwork"));
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", root);
		Environment.SetEnvironmentVariable("ProgramFiles", root);
		try
		{
			test(root, folder);
		}
		finally
		{
			for (int i = 0; i < names.Length; i++)
			{
				Environment.SetEnvironmentVariable(names[i], saved[i]);
			}
			Directory.Delete(root, true);
			WizardSettingsStorage.DeleteWizardInfo();
		}
	}

	[Fact]
	public void ProductNamesOnThePageParseBackToTheirKind()
	{
		foreach (InstallLocator.InstallKind kind in Enum.GetValues(typeof(InstallLocator.InstallKind)))
		{
			Assert.Equal(kind, InstallLocator.ParseKind(InstallLocator.GetDisplayName(kind)));
		}
		Assert.Throws<ArgumentOutOfRangeException>(() => InstallLocator.ParseKind("rtm"));
	}

	[Fact]
	public void ElevatedFirewallCommandOpensThePort()
	{
		WizardProgram.Main(new[] { Module.bm<string>(3362628223u) + "5000" });
		IFirewallRule rule = new FirewallManager().Policy.RuleSets.Rules.Cast<IFirewallRule>().Single(r => r.Port == 5000);
		Assert.Equal(FirewallProtocol.Tcp, rule.Protocol);
		Assert.True(rule.Enabled);
		// The share command goes through WMI, which Mono lacks: the failure stays inside it.
		WizardProgram.Main(new[] { Module.bm<string>(416305146u) + "0" });
	}

	[Fact]
	public void FailedStringResourceLoadIsNotFreedLater()
	{
		Assert.ThrowsAny<Exception>(() => new StringResourceLoader(Path.Combine(Path.GetTempPath(), "missing.exe")));
		// The finalizer used to free the handle that was never loaded, which ends a Mono process.
		GC.Collect();
		GC.WaitForPendingFinalizers();
	}
}
