/*
 * An exception type that carries only a message and is marked serializable.
 */
using System;

[Serializable]
internal class ConfigurationException : Exception
{
	public ConfigurationException(string message) : base(message)
	{
	}
}
