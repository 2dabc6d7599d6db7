using System;
using System.Windows.Forms;

internal enum PanelKind : int {
	EmptyPanel = 0,
	HeaderPanel = 1,
	BodyPanel = 2,
	FooterPanel = 3,
	SidebarPanel = 4,
	OverlayPanel = 5,
}
