/*
 * Which success page follows adding a virtual card; None means none.
 */
namespace DradaDor.Core.Modules.AddCard
{
    public enum VirtualCardSuccessPage
    {
        None,
        Simple,
        Payment,
        Card,
    }
}
