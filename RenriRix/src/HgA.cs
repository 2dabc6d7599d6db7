/// <summary>
/// Handlers take one armedFailure argument of type sb and return nothing.
/// </summary>
public delegate void ArmedFailureHandler(sb armedFailure);
