using System.Collections.Generic;

/// <summary>
/// Written from its callers (ComputerMonitor through SharedState.Layout): the display-computer link
/// settings (the configured computers) and the values that choose the event priority sent to them.
/// </summary>
internal class LayoutInfo
{
	public LayoutInfo()
	{
		this.Settings = new LayoutInfo.LinkSettings();
		this.Variables = new LayoutInfo.LinkVariables();
	}

	public LayoutInfo.LinkSettings Settings { get; set; }

	public LayoutInfo.LinkVariables Variables { get; set; }

	internal class LinkSettings
	{
		/// <summary>
		/// Null while no computers are configured; the monitor then starts no worker.
		/// </summary>
		public LayoutInfo.ComputerList Message { get; set; }
	}

	internal class ComputerList
	{
		public ComputerList()
		{
			this.Computers = new List<GraphicsComputer>();
		}

		public List<GraphicsComputer> Computers { get; set; }
	}

	internal class LinkVariables
	{
		public int GetPRFMode { get; set; }

		public int VectorsMode { get; set; }
	}
}
