using System;

namespace DradaDor.Core.Modules.DeepLinking
{
	/// <summary>
	/// Raised when a deep-linking screen lacks what it needs to go on: its strategy, its parameter
	/// reader or the deep-link parameter.
	/// </summary>
	public class DeepLinkingException : Exception
	{
		public DeepLinkingException(string message) : base(message)
		{
		}
	}
}
