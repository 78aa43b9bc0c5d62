/*
 * Contract opening the phone dialer for a number, with or without an affiliate reference.
 */
namespace DradaDor.Base.Essentials
{
    public interface IPhoneDialer
    {
        void Open(string number, string affiliateReference);

        void Open(string number);
    }
}
