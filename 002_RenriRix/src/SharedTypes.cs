using System;
using System.Windows.Forms;

/// <summary>
/// The values are stored or cast as integers, so they must not be renumbered.
/// </summary>
public enum DisplayMode : int {
	Hidden = 0,
	Visible = 1,
	Collapsed = 2,
	Minimized = 3,
}

/// <summary>
/// Unknown is negative, so it can never be confused with Success at zero.
/// </summary>
internal enum ErrorCode : int {
	Unknown = -1,
	Success = 0,
	Failure = 1,
	Warning = 2,
	Timeout = 3,
	Cancelled = 4,
	Denied = 5,
	Overflow = 6,
}

internal enum ContentKind : int {
	Empty = 0,
	Text = 1,
	Image = 2,
	Link = 3,
	Table = 4,
	List = 5,
	Code = 6,
}

internal enum ToggleState : int {
	Off = 0,
	On = 1,
}

internal enum ItemKind : int {
	Root = 0,
	Leaf = 1,
	Group = 2,
	Branch = 3,
	Node = 4,
	Entry = 5,
	Record = 6,
	Field = 7,
	Token = 8,
	Symbol = 9,
	Literal = 10,
	Marker = 11,
	/// <summary>
	/// Tail is declared before Header but keeps its explicit value. Declaration order has no effect
	/// on the numbers.
	/// </summary>
	Tail = 13,
	Header = 12,
	Footer = 14,
	Separator = 15,
}

internal enum NodeKind : int {
	Empty = 0,
	Start = 1,
	Middle = 2,
	End = 3,
	Leaf = 4,
	Group = 7,
	Branch = 8,
	Cluster = 9,
	Pair = 12,
	Tuple = 13,
	Set = 14,
	Map = 15,
	List = 16,
	Queue = 17,
	Stack = 18,
	Heap = 19,
	Graph = 20,
	Tree = 21,
	Vertex = 22,
	Edge = 23,
	/// <summary>
	/// Reserved and Invalid sit at the top of the byte range, far apart from the other kinds.
	/// </summary>
	Reserved = 254,
	Invalid = 255,
}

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

internal enum ViewMode : int {
	Single = 0,
	Double = 1,
}

internal enum LayoutMode : int {
	None = 0,
	Row = 1,
	Column = 2,
	Grid = 3,
	Stack = 4,
}

internal enum StepKind : int {
	Start = 0,
	Next = 1,
	Repeat = 2,
	Finish = 3,
}

internal enum PhaseKind : int {
	Init = 0,
	Run = 1,
	Pause = 2,
	Stop = 3,
}

/// <summary>
/// The codes are sparse and not in numeric order. Any lookup must go by value, not by position.
/// </summary>
public enum MessageCode : int {
	Ok = 0,
	Ping = 3,
	Pong = 4,
	Alert = 17,
	Notice = 18,
	Fault = 25,
	Caution = 26,
	Critical = 27,
	Fatal = 28,
	Recover = 29,
	Pending = 34,
	Resume = 42,
	Queued = 36,
	Sync = 38,
	Flush = 48,
	Reset = 49,
	Commit = 51,
	Rollback = 55,
	Verify = 56,
	Audit = 57,
	Trace = 58,
	Debug = 59,
	Profile = 61,
	Probe = 102,
	/// <summary>
	/// Abort is negative, so it sorts below Ok and every other code.
	/// </summary>
	Abort = -464,
	Measure = 62,
	Capture = 64,
	Release = 65,
	Lock = 172,
	Unlock = 173,
	Subscribe = 174,
	Unsubscribe = 175,
	Publish = 176,
	Archive = 206,
	Restore = 211,
	Export = 212,
	Import = 231,
}

/// <summary>
/// The two short fields come before the int fields. Field order and types set the struct layout, so
/// do not reorder them if the struct is copied as raw memory.
/// </summary>
internal struct Segment {
	public short Index;
	public short Flags;
	public int Start;
	public int Length;
}

internal enum RenderMode : int {
	Solid = 0,
	Outline = 1,
	Dashed = 2,
	Dotted = 3,
}

internal enum SortOrder : int {
	Ascending = 0,
	Descending = 1,
}

internal enum FilterMode : int {
	None = 0,
	All = 1,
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

internal enum ReplyKind : int {
	NoReply = 0,
	Accepted = 2,
	Rejected = 3,
	Busy = 5,
}

internal enum SourceKind : int {
	Memory = 0,
	File = 1,
	Network = 2,
}

internal enum FieldKind : int {
	Id = 0,
	Name = 1,
	Type = 2,
	Size = 3,
	Offset = 4,
	Count = 5,
	FlagsField = 6,
	StatusField = 7,
	Version = 8,
	Checksum = 9,
	Label = 10,
	Value = 11,
	Parent = 12,
	Child = 13,
	Sibling = 14,
}

internal enum LevelKind : int {
	None = 0,
	Debug = 1,
	Info = 2,
	Notice = 3,
	Warn = 4,
	Error = 5,
	Fatal = 6,
	Critical = 7,
	Severe = 8,
	Minor = 9,
	Major = 10,
	Trivial = 11,
	Verbose = 12,
	Quiet = 13,
	Silent = 14,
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

/// <summary>
/// Unspecified is negative. All the other codes are explicit and are never packed into a bit set.
/// </summary>
internal enum ResultCode : int {
	Unspecified = -1,
	Code4096 = 4096,
	Code4097 = 4097,
	Code8977 = 8977,
	Code8992 = 8992,
	Code12816 = 12816,
	Code12832 = 12832,
	Code16912 = 16912,
	Code17168 = 17168,
	Code20755 = 20755,
	Code20756 = 20756,
	Code20757 = 20757,
	Code34321 = 34321,
	Code34336 = 34336,
	Code34337 = 34337,
	Code34338 = 34338,
	Code65281 = 65281,
	Code65282 = 65282,
	Code65283 = 65283,
}

internal enum PriorityKind : int {
	Low = 0,
	Normal = 1,
	High = 2,
}

/// <summary>
/// Numbering starts at 5, so a zero default is not a valid slot.
/// </summary>
internal enum SlotKind : int {
	First = 5,
	Second = 6,
	Third = 7,
	Fourth = 8,
	Fifth = 9,
	Sixth = 10,
	Seventh = 11,
	Eighth = 12,
	Ninth = 13,
	Tenth = 14,
	Eleventh = 15,
	Twelfth = 16,
}

internal enum CursorKind : int {
	Default = 0,
	Hand = 4,
	Text = 6,
	Wait = 7,
	Cross = 8,
}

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

internal enum StateKind : int {
	Idle = 0,
	Busy = 1,
	Ready = 2,
	Failed = 3,
	Closed = 4,
}

internal enum BufferKind : int {
	None = 0,
	Small = 1,
	Medium = 2,
	Large = 3,
}

internal enum CommandKind : int {
	Open = 0,
	Close = 1,
	Save = 2,
	Copy = 3,
	Paste = 4,
	Cut = 5,
	Undo = 6,
	Redo = 7,
	Find = 8,
	Replace = 9,
	Print = 10,
	Help = 11,
	Zoom = 12,
	Rotate = 13,
	Select = 14,
	Delete = 15,
	Insert = 16,
	Rename = 17,
}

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

internal enum ToggleMode : int {
	Latched = 0,
	Momentary = 1,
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

internal interface IDialogHost {
	DialogResult Result {
		get;
		set;
	}
	object Tag {
		get;
		set;
	}
}

internal enum PanelKind : int {
	EmptyPanel = 0,
	HeaderPanel = 1,
	BodyPanel = 2,
	FooterPanel = 3,
	SidebarPanel = 4,
	OverlayPanel = 5,
}

internal enum MarkKind : int {
	NoMark = 0,
	Bookmark = 1,
	Highlight = 2,
	FlagMark = 3,
}

internal enum CodeKind : int {
	Zero = 0,
	One = 1,
	Two = 2,
	Three = 3,
	Four = 4,
	Five = 5,
	Six = 6,
	Seven = 7,
	Eight = 8,
	Nine = 9,
	Ten = 10,
	Eleven = 11,
	Twelve = 12,
}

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

public enum Direction : int {
	None = 0,
	Forward = 1,
	Backward = 2,
}

internal enum GridKind : int {
	None = 0,
	Row = 1,
	Column = 2,
	Cell = 3,
}

internal enum EdgeKind : int {
	None = 0,
	Inner = 1,
	Outer = 2,
}

internal enum ViewKind : int {
	Plain = 0,
	Compact = 1,
	Expanded = 2,
	Detailed = 3,
	Hidden = 4,
}

/// <summary>
/// The negative members sit below the axis range. They are declared from -8 upward and do not
/// mirror the positive ones.
/// </summary>
internal enum AxisKind : int {
	AxisX = 0,
	AxisY = 1,
	AxisZ = 2,
	AxisW = 3,
	AxisU = 4,
	AxisV = 5,
	AxisT = 6,
	AxisS = 7,
	Negative8 = -8,
	Negative7 = -7,
	Negative6 = -6,
	Negative5 = -5,
}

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
