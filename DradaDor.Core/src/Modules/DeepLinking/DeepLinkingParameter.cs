/*
 * Carries the deep link as either a URL or an action type; the unused member keeps its default.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.DeepLinking
{
public class DeepLinkingParameter
{
	public string Url { get; }

	public DeepLinkingActionType Type { get; }

	public DeepLinkingParameter(string url)
	{
		Url = url;
	}

	public DeepLinkingParameter(DeepLinkingActionType type)
	{
		Type = type;
	}
}
}
