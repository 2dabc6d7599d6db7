/// <summary>
/// Callback signature taking the FailureInfo it is raised for, returning nothing.
/// </summary>
public delegate void FailureHandler(FailureInfo armedFailure);
