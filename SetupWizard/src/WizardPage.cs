/*
 * Wizard page panel that paints its own header band or side banner from its style, title and
 * description. It takes images and fonts from a parent WizardPager when it has one, and otherwise
 * falls back to its own Font. PageCollection keeps a pager's pages as a typed list and moves the
 * pager's selection whenever pages are inserted or removed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

[Designer(typeof(WizardPage.WizardPageDesigner))]
[DefaultEvent(nameof(Panel.Click))]
public class WizardPage:Panel{
	private static readonly int HeaderAreaHeight=64;
	private static readonly int HeaderGlyphSize=48;
	private static readonly int TextPadding=8;
	private static readonly int WelcomeGlyphWidth=164;
	private WizardPageStyle style;
	private string title;
	private string description;
	public WizardPage(){
		title=string.Empty;
		description=string.Empty;
		SetStyle(ControlStyles.Selectable,true);
		SetStyle(ControlStyles.UserMouse,true);
		SetStyle(ControlStyles.SupportsTransparentBackColor,true);
		// Fixed width and height keep automatic scaling from resizing the page.
		SetStyle(ControlStyles.FixedHeight|ControlStyles.FixedWidth,true);
	}
	[DefaultValue(WizardPageStyle.Standard),Category("Wizard"),Description("Gets or sets the style of the wizard page.")]public WizardPageStyle PageStyle{
		get{
			return style;
		}
		set{
			if(style==value){
				return;
			}
			style=value;
			// Inside a pager the refresh happens by reassigning the selected page, and only when
			// this page is the selected one; an unselected page in a pager is not invalidated.
			if(Parent is WizardPager pager){
				if(pager.SelectedPage==this){
					pager.SelectedPage=this;
				}
			}else{
				Invalidate();
			}
		}
	}
	[Category("Wizard"),Description("Gets or sets the title of the wizard page."),DefaultValue("")]public string Title{
		get{
			return title;
		}
		set{
			// Null becomes empty, so painting and comparisons never see null; an unchanged value
			// skips the repaint.
			if(value==null){
				value=string.Empty;
			}
			if(title==value){
				return;
			}
			title=value;
			Invalidate();
		}
	}
	[Category("Wizard"),Description("Gets or sets the description of the wizard page."),DefaultValue("")]public string Description{
		get{
			return description;
		}
		set{
			if(value==null){
				value=string.Empty;
			}
			if(description==value){
				return;
			}
			description=value;
			Invalidate();
		}
	}
	protected override void OnPaint(PaintEventArgs e){
		base.OnPaint(e);
		int height;
		Image headerImage;
		Font headerFont;
		Font headerTitleFont;
		WizardPager headerPager;
		Image welcomeImage;
		Font welcomeFont;
		Font welcomeTitleFont;
		WizardPager welcomePager;
		// Custom pages get only the base panel painting.
		if(PageStyle==WizardPageStyle.Custom){
			return;
		}
		Rectangle clientRectangle=ClientRectangle;
		Rectangle logoRect=Rectangle.Empty;
		Rectangle titleRect=Rectangle.Empty;
		Rectangle descRect=Rectangle.Empty;
		StringFormat sf=StringFormat.GenericDefault;
		sf.LineAlignment=StringAlignment.Center;
		sf.Alignment=StringAlignment.Near;
		sf.Trimming=StringTrimming.EllipsisCharacter;
		switch(PageStyle){
			case WizardPageStyle.Standard:
				// The header band is 64 pixels tall with an etched line along its bottom, and the
				// window-colored fill stops just above that line.
				clientRectangle.Height=HeaderAreaHeight;
				ControlPaint.DrawBorder3D(e.Graphics,clientRectangle,Border3DStyle.Etched,Border3DSide.Bottom);
				clientRectangle.Height-=SystemInformation.Border3DSize.Height;
				e.Graphics.FillRectangle(SystemBrushes.Window,clientRectangle);
				// Margin around the glyph: floor((64-48)/3)=5, so the 48x48 logo sits at
				// (Width-53, 5).
				height=(int)Math.Floor((HeaderAreaHeight-HeaderGlyphSize)/3.0);
				logoRect.Location=new Point(Width-HeaderGlyphSize-height,height);
				logoRect.Size=new Size(HeaderGlyphSize,HeaderGlyphSize);
				headerImage = null;
				headerFont = Font;
				headerTitleFont = Font;
				headerPager=Parent as WizardPager;
				if(headerPager!=null){
					headerImage = headerPager.HeaderImage;
					headerFont = headerPager.HeaderFont;
					headerTitleFont = headerPager.HeaderTitleFont;
				}
				// With no header image, a focus rectangle marks where the logo would go.
				if(headerImage==null){
					ControlPaint.DrawFocusRectangle(e.Graphics,logoRect);
				}else{
					e.Graphics.DrawImage(headerImage,logoRect);
				}
				// A width of 0 measures without a wrapping width, giving the height of the
				// unwrapped title.
				int titleHeight=(int)Math.Ceiling(e.Graphics.MeasureString(title,headerTitleFont,0,sf).Height);
				titleRect.Location=new Point(TextPadding,TextPadding);
				titleRect.Size=new Size(logoRect.Left-TextPadding,titleHeight);
				descRect.Location=titleRect.Location;
				// The description starts 8/3=2 pixels below the title and fills the rest of the
				// 64-pixel band.
				descRect.Y+=titleHeight+TextPadding/3;
				descRect.Size=new Size(titleRect.Width,HeaderAreaHeight-descRect.Y);
				e.Graphics.DrawString(title,headerTitleFont,SystemBrushes.WindowText,titleRect,sf);
				e.Graphics.DrawString(description,headerFont,SystemBrushes.WindowText,descRect,sf);
				break;
			case WizardPageStyle.Welcome:
			case WizardPageStyle.Complete:
				// The whole page is filled, and a 164-pixel-wide, full-height strip on the left
				// holds the banner image.
				e.Graphics.FillRectangle(SystemBrushes.Window,clientRectangle);
				logoRect.Location=Point.Empty;
				logoRect.Size=new Size(WelcomeGlyphWidth,Height);
				welcomeImage = null;
				welcomeFont = Font;
				welcomeTitleFont = Font;
				welcomePager=Parent as WizardPager;
				if(welcomePager!=null){
					welcomeImage = welcomePager.WelcomeImage;
					welcomeFont = welcomePager.WelcomeFont;
					welcomeTitleFont = welcomePager.WelcomeTitleFont;
				}
				if(welcomeImage!=null){
					e.Graphics.DrawImage(welcomeImage,logoRect);
				}
				titleRect.Location=new Point(WelcomeGlyphWidth+TextPadding,TextPadding);
				titleRect.Width=Width-titleRect.Left-TextPadding;
				// Here the title wraps within its width, Width-180 pixels starting at x=172, so a
				// long title pushes the description down.
				int welcomeTitleHeight=(int)Math.Ceiling(e.Graphics.MeasureString(title,welcomeTitleFont,titleRect.Width,sf).Height);
				titleRect.Height=welcomeTitleHeight;
				descRect.Location=titleRect.Location;
				descRect.Y+=welcomeTitleHeight+TextPadding;
				descRect.Size=new Size(Width-descRect.Left-TextPadding,Height-descRect.Y);
				e.Graphics.DrawString(title,welcomeTitleFont,SystemBrushes.WindowText,titleRect,sf);
				e.Graphics.DrawString(description,welcomeFont,SystemBrushes.WindowText,descRect,sf);
				break;
		}
	}
	internal class WizardPageDesigner:ParentControlDesigner{
		/// <summary>
		/// Visible only: in the designer the page can be selected but not moved or resized, while
		/// ParentControlDesigner still lets controls be dropped onto it.
		/// </summary>
		public override SelectionRules SelectionRules{
			get{
				return SelectionRules.Visible;
			}
		}
	}
}
public class PageCollection:System.Collections.CollectionBase{
	private readonly WizardPager owner;
	internal PageCollection(WizardPager pager){
		owner=pager;
	}
	public WizardPage this[int index]{
		get{
			return (WizardPage)List[index];
		}
		set{
			List[index]=value;
		}
	}
	public int Add(WizardPage page){
		return List.Add(page);
	}
	public void AddRange(WizardPage[] pages){
		foreach(WizardPage val in pages){
			Add(val);
		}
	}
	public int IndexOf(WizardPage page){
		return List.IndexOf(page);
	}
	public void Insert(int index,WizardPage page){
		List.Insert(index,page);
	}
	public void Remove(WizardPage page){
		List.Remove(page);
	}
	public bool Contains(WizardPage page){
		return List.Contains(page);
	}
	protected override void OnInsertComplete(int index,object value){
		base.OnInsertComplete(index,value);
		// Every insert, including each Add in AddRange, selects the new page, so AddRange ends
		// with the last given page selected.
		owner.SelectedIndex=index;
	}
	protected override void OnRemoveComplete(int index,object value){
		base.OnRemoveComplete(index,value);
		// Only removing the selected page changes the selection. The page that moved into its
		// index is chosen, or the new last page if it was at the end; for example, removing index
		// 2 of 3 selects index 1, and an emptied list gives -1.
		if(owner.SelectedIndex!=index){
			return;
		}
		if(index<InnerList.Count){
			owner.SelectedIndex=index;
		}else{
			owner.SelectedIndex=InnerList.Count-1;
		}
	}
}
