/// <summary>
/// Numbers message kinds with gaps: values 5, 6, 10 and 11 are skipped, and Other sits at 254.
/// </summary>
enum MessageKind
{
	Info = 0,
	Warning = 1,
	Error = 2,
	Critical = 3,
	Notice = 4,
	Debug = 7,
	Trace = 8,
	Verbose = 9,
	Alpha = 12,
	Beta = 13,
	Gamma = 14,
	Delta = 15,
	Epsilon = 16,
	Zeta = 17,
	Eta = 18,
	Theta = 19,
	Iota = 20,
	Kappa = 21,
	Lambda = 22,
	Mu = 23,
	Other = 254
}
