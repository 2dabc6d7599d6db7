/*
 * Declares int-backed enums and one struct for shared use, with no logic, so what each member
 * means is set only by the code that reads it. Every enum has a member valued zero, so a
 * default-initialized field always holds a named value. Several enums leave gaps between values,
 * and C# still lets any int be cast to these types, so a switch over them should expect values
 * with no named member.
 */
using System;
using System.Windows.Forms;

internal enum ContentKind : int {
	Empty = 0,
	Text = 1,
	Image = 2,
	Link = 3,
	Table = 4,
	List = 5,
	Code = 6,
}

/// <summary>
/// Eof is zero, so a TokenType field that was never assigned reads as Eof.
/// </summary>
internal enum TokenType : int {
	Eof = 0,
	Identifier = 1,
	Number = 2,
	String = 3,
	Operator = 4,
	Comma = 5,
	Semicolon = 6,
	Keyword = 7,
	OpenParen = 8,
	CloseParen = 9,
	OpenBrace = 10,
	CloseBrace = 11,
}

internal enum RenderMode : int {
	Solid = 0,
	Outline = 1,
	Dashed = 2,
	Dotted = 3,
}

/// <summary>
/// Only Once is zero. The other kinds start at 11, so the values in between are undefined.
/// </summary>
internal enum TimerKind : int {
	Once = 0,
	Periodic = 11,
	Delayed = 12,
	Cancelled = 13,
	Expired = 14,
}

/// <summary>
/// Members run from 0 to 37 with no gaps, so an int v is a defined OpCode exactly when 0 &lt;= v
/// &lt;= 37.
/// </summary>
internal enum OpCode : int {
	Nop = 0,
	Load = 1,
	Store = 2,
	Add = 3,
	Subtract = 4,
	Multiply = 5,
	Divide = 6,
	Modulo = 7,
	And = 8,
	Or = 9,
	Xor = 10,
	Not = 11,
	ShiftLeft = 12,
	ShiftRight = 13,
	Jump = 14,
	JumpIf = 15,
	JumpIfNot = 16,
	Call = 17,
	Return = 18,
	Push = 19,
	Pop = 20,
	Duplicate = 21,
	Swap = 22,
	Compare = 23,
	Equal = 24,
	Less = 25,
	Greater = 26,
	LessEqual = 27,
	GreaterEqual = 28,
	Negate = 29,
	Convert = 30,
	Box = 31,
	Unbox = 32,
	Cast = 33,
	Throw = 34,
	Catch = 35,
	Halt = 36,
	Yield = 37,
}

/// <summary>
/// Values run from 0 to 23 without gaps, so a range check is enough to tell whether a value is
/// defined.
/// </summary>
internal enum InstructionKind : int {
	Fetch = 0,
	Decode = 1,
	Execute = 2,
	Retire = 3,
	Stall = 4,
	Flush = 5,
	Trap = 6,
	Interrupt = 7,
	Syscall = 8,
	BranchNear = 9,
	JumpFar = 10,
	ReturnFar = 11,
	CallFar = 12,
	LoadFar = 13,
	StoreFar = 14,
	CompareFar = 15,
	AddFar = 16,
	SubtractFar = 17,
	MultiplyFar = 18,
	DivideFar = 19,
	ModuloFar = 20,
	NegateFar = 21,
	HaltFar = 22,
	NopFar = 23,
}

internal enum FrameKind : int {
	Key = 0,
	Data = 1,
	Control = 2,
	Ack = 3,
}

/// <summary>
/// Mask129 equals Mask128 with the lowest bit set. That bit has no named member.
/// </summary>
internal enum FlagSet : int {
	None = 0,
	Mask64 = 64,
	Mask128 = 128,
	Mask129 = 129,
}

internal enum PriorityKind : int {
	Low = 0,
	Normal = 1,
	High = 2,
}

/// <summary>
/// Values 1, 2, 3 and 5 have no member. Hand is 4 and Text jumps to 6.
/// </summary>
internal enum CursorKind : int {
	Default = 0,
	Hand = 4,
	Text = 6,
	Wait = 7,
	Cross = 8,
}

/// <summary>
/// Values 1 and 7 are unnamed, so Resume (3) follows Pause (2) but Blur (8) does not follow Focus
/// (6).
/// </summary>
internal enum EventKind : int {
	Start = 0,
	Pause = 2,
	Resume = 3,
	Click = 4,
	Hover = 5,
	Focus = 6,
	Blur = 8,
	Drag = 9,
}

internal enum ZoomMode : int {
	Fit = 0,
	Actual = 1,
	Custom = 2,
}

internal enum AnchorKind : int {
	Top = 0,
	Bottom = 1,
	Left = 2,
	Right = 3,
	Center = 4,
	Fill = 5,
}

internal enum BufferKind : int {
	None = 0,
	Small = 1,
	Medium = 2,
	Large = 3,
}

/// <summary>
/// Key0 to Key44 carry their own numbers, then Key99 comes after a gap, so 45 through 98 are
/// undefined.
/// </summary>
internal enum KeyMap : int {
	Key0 = 0,
	Key1 = 1,
	Key2 = 2,
	Key3 = 3,
	Key4 = 4,
	Key5 = 5,
	Key6 = 6,
	Key7 = 7,
	Key8 = 8,
	Key9 = 9,
	Key10 = 10,
	Key11 = 11,
	Key12 = 12,
	Key13 = 13,
	Key14 = 14,
	Key15 = 15,
	Key16 = 16,
	Key17 = 17,
	Key18 = 18,
	Key19 = 19,
	Key20 = 20,
	Key21 = 21,
	Key22 = 22,
	Key23 = 23,
	Key24 = 24,
	Key25 = 25,
	Key26 = 26,
	Key27 = 27,
	Key28 = 28,
	Key29 = 29,
	Key30 = 30,
	Key31 = 31,
	Key32 = 32,
	Key33 = 33,
	Key34 = 34,
	Key35 = 35,
	Key36 = 36,
	Key37 = 37,
	Key38 = 38,
	Key39 = 39,
	Key40 = 40,
	Key41 = 41,
	Key42 = 42,
	Key43 = 43,
	Key44 = 44,
	Key99 = 99,
}

internal enum StyleKind : int {
	Plain = 0,
	Bold = 1,
	Italic = 2,
	Underline = 3,
	Strike = 4,
	Shadow = 5,
	Outlined = 6,
}

internal enum LinkKind : int {
	NoLink = 0,
	InternalLink = 1,
	ExternalLink = 2,
	AnchorLink = 3,
	RelativeLink = 4,
}

/// <summary>
/// HalfScale is 1 and DoubleScale is 2, so the numeric order differs from the declaration order.
/// </summary>
internal enum ScaleKind : int {
	NoScale = 0,
	DoubleScale = 2,
	HalfScale = 1,
}

internal enum MarkKind : int {
	NoMark = 0,
	Bookmark = 1,
	Highlight = 2,
	FlagMark = 3,
}

/// <summary>
/// Value 3 has no member, so Brief (2) is followed directly by Full (4).
/// </summary>
internal enum ReportKind : int {
	Summary = 0,
	Detail = 1,
	Brief = 2,
	Full = 4,
	Raw = 5,
	ExportReport = 6,
}

internal enum MenuKind : int {
	RootMenu = 0,
	FileMenu = 1,
	EditMenu = 2,
	ViewMenu = 3,
	ToolsMenu = 4,
	HelpMenu = 5,
	WindowMenu = 6,
}

/// <summary>
/// The names match BufferKind but the values are one lower. SizeKind.Small is 0, so casting it to
/// BufferKind through its int gives None, not Small.
/// </summary>
internal enum SizeKind : int {
	Small = 0,
	Medium = 1,
	Large = 2,
}

/// <summary>
/// The four edges are stored directly rather than as width and height, so Right and Bottom are
/// absolute coordinates.
/// </summary>
internal struct BoxBounds {
	public int Left;
	public int Top;
	public int Right;
	public int Bottom;
}

internal enum TrackKind : int {
	None = 0,
	Single = 1,
	Double = 2,
	Multiple = 3,
}

internal enum GridKind : int {
	None = 0,
	Row = 1,
	Column = 2,
	Cell = 3,
}

/// <summary>
/// LabelText here is an enum member and has no link to the AlignedLabel.LabelText property.
/// </summary>
internal enum TextKind : int {
	PlainText = 0,
	BoldText = 1,
	ItalicText = 2,
	CodeText = 3,
	QuoteText = 4,
	TitleText = 5,
	SubtitleText = 6,
	CaptionText = 7,
	LabelText = 8,
	TooltipText = 9,
	HintText = 10,
	PlaceholderText = 11,
	ErrorText = 12,
	WarningText = 13,
}
