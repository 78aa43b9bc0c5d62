/*
 * Pairs a link URL with a response text; both are fixed when it is constructed.
 */
namespace DradaDor.Core.Modules.DeepLinking
{
public class DeepLinkingResponseParameter
{
	public string Url { get; }

	public string Response { get; }

	public DeepLinkingResponseParameter(string url, string response)
	{
		Url = url;
		Response = response;
	}
}
}
