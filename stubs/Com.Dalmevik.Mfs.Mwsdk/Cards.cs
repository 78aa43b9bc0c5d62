// Stand-in for the wallet SDK's Java library: the digitized cards on the device
// (DigitalizedCardManager, DigitalizedCard with its details and status, the default card for
// contactless payments) and the asynchronous results handed to the app's handlers.
using System.Collections.Generic;
using System.Linq;
using Com.Dalmevik.Mfs.Mwsdk.Dcm;

namespace Com.Dalmevik.Mfs.Mwsdk
{
    static class Cards
    {
        const string Handler = "(Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;)V";

        sealed record Result(bool Successful, object Value, int ErrorCode, string ErrorMessage);

        /// <summary>Hands an asynchronous result to the app's handler, later.</summary>
        public static object Complete(object handler, object value, int errorCode = 0, string errorMessage = null)
        {
            JavaClass.Later(handler, "onComplete", Handler, JavaClass.New("utils/async/AsyncResult", new Result(errorCode == 0, value, errorCode, errorMessage)));
            return null;
        }

        /// <summary>The card as the SDK hands it out (a provisioned one), or null.</summary>
        public static object Card(WalletCard card) => card == null || card.State == "PENDING" ? null : JavaClass.New("dcm/DigitalizedCard", card.TokenizedCardId);

        static WalletCard Of(object javaObject) => Wallet.ByToken(JavaClass.State<string>(javaObject));

        public static IEnumerable<(string, JavaClass)> Classes()
        {
            yield return ("dcm/DigitalizedCardManager", new JavaClass {
                { "getAllCards", (self, a) => Complete(a [0], Wallet.Provisioned.Select(c => c.TokenizedCardId).ToArray()) },
                { "getDigitalizedCard", (self, a) => Card(Wallet.ByToken((string) a [0])) },
                { "getDigitalCardId", (self, a) => Wallet.ByToken((string) a [0])?.DigitalCardId },
                { "getTokenizedCardId", (self, a) => Wallet.ByDigitalId((string) a [0])?.TokenizedCardId },
                // getDefault(paymentType, handler)
                { "getDefault", (self, a) => Complete(a [1], Wallet.Data.DefaultCard) },
                { "unsetDefaultCard", (self, a) => {
                    Wallet.Data.DefaultCard = null;
                    Wallet.Save();
                    return Complete(a [1], null);
                } },
            });
            yield return ("dcm/DigitalizedCard", new JavaClass {
                { "getTokenizedCardID", (self, a) => Of(self)?.TokenizedCardId },
                { "getCardDetails", (self, a) => Of(self) is WalletCard card
                    ? Complete(a [0], JavaClass.New("dcm/DigitalizedCardDetails", card.TokenizedCardId)) : Complete(a [0], null, 1002, "Card not found") },
                { "getCardState", (self, a) => Of(self) is WalletCard card
                    ? Complete(a [0], JavaClass.New("dcm/DigitalizedCardStatus", card.TokenizedCardId)) : Complete(a [0], null, 1002, "Card not found") },
                // setDefault(paymentType, handler): only an active card pays.
                { "setDefault", (self, a) => {
                    var card = Of(self);
                    if (card?.State != "ACTIVE")
                        return Complete(a [1], null, 1003, "The card cannot be the default card in its state.");
                    Wallet.Data.DefaultCard = card.TokenizedCardId;
                    Wallet.Save();
                    return Complete(a [1], null);
                } },
                { "isDefault", (self, a) => Complete(a [1], Wallet.Data.DefaultCard == Of(self)?.TokenizedCardId) },
            });
            yield return ("dcm/DigitalizedCardDetails", new JavaClass {
                { "getTokenizedCardID", (self, a) => Of(self)?.TokenizedCardId },
                { "getLastFourDigits", (self, a) => Of(self)?.FpanLastFour },
                { "getLastFourDigitsOfDPAN", (self, a) => Of(self)?.DpanLastFour },
                { "getPanExpiry", (self, a) => Of(self)?.Expiry },
                { "getScheme", (self, a) => "MASTERCARD" },
            });
            yield return ("dcm/DigitalizedCardStatus", new JavaClass {
                { "getState", (self, a) => State(Of(self)) },
                { "needsReplenishment", (self, a) => Of(self) is WalletCard card && card.State == "ACTIVE" && card.PaymentsLeft <= Wallet.PaymentKeys / 2 },
                { "getNumberOfPaymentsLeft", (self, a) => Of(self)?.PaymentsLeft ?? 0 },
                { "getExpiryDate", (self, a) => Of(self)?.Expiry },
            });
            yield return ("utils/async/AsyncResult", new JavaClass {
                { "isSuccessful", (self, a) => JavaClass.State<Result>(self).Successful },
                { "getResult", (self, a) => JavaClass.State<Result>(self).Value },
                { "getErrorCode", (self, a) => JavaClass.State<Result>(self).ErrorCode },
                { "getErrorMessage", (self, a) => JavaClass.State<Result>(self).ErrorMessage },
            });
        }

        public static DigitalizedCardState State(WalletCard card) => card?.State switch {
            "ACTIVE" => DigitalizedCardState.Active,
            "SUSPENDED" => DigitalizedCardState.Suspended,
            "RETIRED" => DigitalizedCardState.Retired,
            _ => DigitalizedCardState.Unknown,
        };
    }
}
