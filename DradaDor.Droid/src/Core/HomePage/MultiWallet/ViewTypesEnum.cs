namespace DradaDor.Droid.Core.HomePage.MultiWallet;

/// <summary>
/// View types of the multi-wallet card strip: every item is a small card.
/// </summary>
public enum ViewTypesEnum
{
	Card,
}
