using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Hosts the wizard pages and shows one at a time, with Back, Next (Finish on the last page),
/// Cancel and Help buttons along the bottom.
/// </summary>
public class WizardPager:Control{
	private static readonly int ButtonBarHeight=40;
	private static readonly int ButtonSpacing=6;
	private readonly PageCollection pages;
	private readonly Button backButton;
	private readonly Button nextButton;
	private readonly Button cancelButton;
	private readonly Button helpButton;
	private int selectedIndex=-1;
	private Font titleFont;
	public event EventHandler<PageChangingEventArgs> PageChanging;
	public event EventHandler<PageChangedEventArgs> PageChanged;
	public event CancelEventHandler Cancelling;
	public event EventHandler Finished;
	public event EventHandler HelpRequested;
	public WizardPager(){
		pages=new PageCollection(this);
		backButton=AddButton("< Back",3);
		nextButton=AddButton("Next >",2);
		cancelButton=AddButton("Cancel",1);
		helpButton=AddButton("Help",0);
		backButton.Click+=(sender,e)=>SelectedIndex--;
		nextButton.Click+=NextButton_Click;
		cancelButton.Click+=CancelButton_Click;
		helpButton.Click+=(sender,e)=>HelpRequested?.Invoke(this,EventArgs.Empty);
	}
	private Button AddButton(string text,int slot){
		Button button=new Button();
		button.Text=text;
		button.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
		// Placed against the bottom right corner; the anchor keeps them there as the pager grows.
		button.Location=new Point(Width-(slot+1)*(button.Width+ButtonSpacing),Height-ButtonBarHeight+(ButtonBarHeight-button.Height)/2);
		Controls.Add(button);
		return button;
	}
	[Category("Wizard"),DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]public PageCollection Pages{
		get{
			return pages;
		}
	}
	/// <summary>
	/// Showing a page hides the others; PageChanging is raised before and PageChanged after.
	/// </summary>
	[Browsable(false)]public int SelectedIndex{
		get{
			return selectedIndex;
		}
		set{
			if(value<-1||value>=pages.Count||value==selectedIndex){
				return;
			}
			int oldIndex=selectedIndex;
			PageChanging?.Invoke(this,new PageChangingEventArgs(oldIndex,value));
			selectedIndex=value;
			for(int i=0;i<pages.Count;i++){
				pages[i].Visible=i==value;
			}
			backButton.Enabled=value>0;
			nextButton.Text=value==pages.Count-1?"Finish":"Next >";
			PageChanged?.Invoke(this,new PageChangedEventArgs(oldIndex,value));
		}
	}
	[Browsable(false)]public WizardPage SelectedPage{
		get{
			return selectedIndex<0?null:pages[selectedIndex];
		}
		set{
			SelectedIndex=pages.IndexOf(value);
			if(value!=null){
				value.Invalidate();
			}
		}
	}
	[Category("Wizard"),DefaultValue(true)]public bool NextEnabled{
		get{
			return nextButton.Enabled;
		}
		set{
			nextButton.Enabled=value;
		}
	}
	[Category("Wizard"),DefaultValue(true)]public bool BackEnabled{
		get{
			return backButton.Enabled;
		}
		set{
			backButton.Enabled=value;
		}
	}
	[Category("Wizard"),DefaultValue(true)]public bool ShowHeader{get;set;}=true;
	[Category("Wizard")]public Image HeaderImage{get;set;}
	[Category("Wizard")]public Image WelcomeImage{get;set;}
	[Browsable(false)]public Font HeaderFont{
		get{
			return Font;
		}
	}
	[Browsable(false)]public Font HeaderTitleFont{
		get{
			if(titleFont==null){
				titleFont=new Font(Font,FontStyle.Bold);
			}
			return titleFont;
		}
	}
	[Browsable(false)]public Font WelcomeFont{
		get{
			return Font;
		}
	}
	[Browsable(false)]public Font WelcomeTitleFont{
		get{
			return HeaderTitleFont;
		}
	}
	/// <summary>
	/// Adding the pages selects each in turn, so the first page is selected once the control is
	/// created, before the form's Load runs.
	/// </summary>
	protected override void OnFontChanged(EventArgs e){
		titleFont=null;
		base.OnFontChanged(e);
	}
	protected override void OnCreateControl(){
		base.OnCreateControl();
		if(pages.Count>0){
			SelectedIndex=0;
		}
	}
	private void NextButton_Click(object sender,EventArgs e){
		if(selectedIndex<pages.Count-1){
			SelectedIndex++;
			return;
		}
		Finished?.Invoke(this,EventArgs.Empty);
		FindForm()?.Close();
	}
	private void CancelButton_Click(object sender,EventArgs e){
		CancelEventArgs args=new CancelEventArgs();
		Cancelling?.Invoke(this,args);
		if(!args.Cancel){
			FindForm()?.Close();
		}
	}
	public class PageChangingEventArgs:EventArgs{
		public PageChangingEventArgs(int oldIndex,int newIndex){
			OldIndex=oldIndex;
			NewIndex=newIndex;
		}
		public int OldIndex{get;}
		public int NewIndex{get;}
	}
	public class PageChangedEventArgs:EventArgs{
		public PageChangedEventArgs(int oldIndex,int newIndex){
			OldIndex=oldIndex;
			NewIndex=newIndex;
		}
		public int OldIndex{get;}
		public int NewIndex{get;}
	}
}
