// Stand-in for the wallet SDK's Java library: the mobile gateway (MobileGatewayManager and its
// configuration builders, the card enrolment service with its terms and conditions, the card life
// cycle manager, the gateway's errors). Eligibility reads the card the issuer encrypted for the
// gateway; digitization, with the authentication data the issuer gave for that card, makes the
// wallet card, its ids derived from the wallet and the card, and hands the app the activation code
// its enrolment needs; a deletion is told to the issuer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;

namespace Com.Dalmevik.Mfs.Mwsdk
{
    static class MobileGateway
    {
        const string Listener = "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V";
        const string CardListener = "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V";

        static readonly object manager = JavaClass.New("mobilegateway/MobileGatewayManager", "manager");
        static readonly object enrollment = JavaClass.New("mobilegateway/MGCardEnrollmentService", "enrollment");
        static readonly object lifeCycle = JavaClass.New("mobilegateway/MGCardLifeCycleManager", "life cycle");
        static readonly ConditionalWeakTable<object, JsonObject> builders = new ConditionalWeakTable<object, JsonObject>();

        sealed record ErrorState(string Code, string Message);

        /// <summary>The terms of one eligibility check, for the card it found.</summary>
        sealed record Terms(string CorrelationId, JsonObject Card, string Text);

        static object Error(string code, string message) => JavaClass.New("mobilegateway/MobileGatewayError", new ErrorState(code, message));

        public static IEnumerable<(string, JavaClass)> Classes()
        {
            yield return ("mobilegateway/MobileGatewayManager", new JavaClass {
                { "getInstance", (self, a) => manager },
                { "getConfigurationState", (self, a) => Wallet.Configured ? MGSDKConfigurationState.Configured : MGSDKConfigurationState.NotConfigured },
                // configure(context, configurations...): the wallet's and the connection's parameters.
                { "configure", (self, a) => {
                    foreach (var configuration in (Array) a [1]) {
                        var values = JavaClass.State<JsonObject>(configuration);
                        Wallet.Data.Provider = (string) values?["provider"] ?? Wallet.Data.Provider;
                        Wallet.Data.WalletApplication = (string) values?["application"] ?? Wallet.Data.WalletApplication;
                        Wallet.Data.GatewayUrl = (string) values?["url"] ?? Wallet.Data.GatewayUrl;
                    }
                    if (string.IsNullOrEmpty(Wallet.Data.Provider) || string.IsNullOrEmpty(Wallet.Data.GatewayUrl))
                        throw new Java.Lang.IllegalArgumentException("The wallet and connection parameters are both needed.");
                    Wallet.Save();
                    return null;
                } },
                { "getCardEnrollmentService", (self, a) => Wallet.Configured ? enrollment : null },
                { "getCardLifeCycleManager", (self, a) => Wallet.Configured ? lifeCycle : null },
            });
            yield return ("mobilegateway/MGWalletConfiguration$Builder", new JavaClass {
                { "<init>", (self, a) => { builders.Add(self, new JsonObject()); return null; } },
                { "setWalletParameters", (self, a) => Set(self, ("provider", a [0]), ("application", a [1])) },
                { "setNotification", (self, a) => self },
                { "build", (self, a) => JavaClass.New("mobilegateway/MGWalletConfiguration", builders.GetOrCreateValue(self).DeepClone()) },
            });
            yield return ("mobilegateway/MGConnectionConfiguration$Builder", new JavaClass {
                { "<init>", (self, a) => { builders.Add(self, new JsonObject()); return null; } },
                { "setConnectionParameters", (self, a) => Set(self, ("url", a [0])) },
                { "setRetryParameters", (self, a) => self },
                { "build", (self, a) => JavaClass.New("mobilegateway/MGConnectionConfiguration", builders.GetOrCreateValue(self).DeepClone()) },
            });
            yield return ("mobilegateway/MGCardEnrollmentService", new JavaClass {
                { "getWalletId", (self, a) => Wallet.WalletId ?? throw new Java.Lang.IllegalStateException("The gateway is not configured.") },
                // checkCardEligibility(passData, inputMethod, language, listener, deviceSerial)
                { "checkCardEligibility", (self, a) => {
                    var card = Wallet.PassData((byte[]) a [0]);
                    if (card == null)
                        JavaClass.Later(a [3], "onError", Listener, Error("INVALID_CARD_DATA", "The card data cannot be read."));
                    else if (Wallet.Data.Cards.Any(c => c.CardRef == (string) card ["card_ref"] && c.State != "PENDING"))
                        JavaClass.Later(a [3], "onError", Listener, Error("CARD_ALREADY_PROVISIONED_IN_WALLET", "The card is already in the wallet."));
                    else {
                        var terms = new Terms(Wallet.Id("C", Wallet.WalletId, (string) card ["card_ref"], Guid.NewGuid().ToString()), card, TermsText(card, (string) a [2]));
                        JavaClass.Later(a [3], "onSuccess", "(Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/TermsAndConditions;Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/IssuerData;)V",
                            JavaClass.New("mobilegateway/enrollment/TermsAndConditions", terms), null);
                    }
                    return null;
                } },
                // digitizeCard(acceptedTerms, authenticationData, listener)
                { "digitizeCard", (self, a) => {
                    var terms = JavaClass.State<Terms>(a [0]);
                    const string digitization = "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/MobileGatewayError;)V";
                    if (terms == null)
                        JavaClass.Later(a [2], "onError", digitization, null, Error("UNKNOWN_CORRELATION_ID", "No terms were accepted for this card."));
                    else if (!(a [1] is byte[] authentication) || Encoding.UTF8.GetString(authentication) != (string) terms.Card ["authentication_data"])
                        JavaClass.Later(a [2], "onError", digitization, null, Error("INCORRECT_AUTHENTICATION_TOKEN", "The authentication data is not the one the issuer gave for this card."));
                    else {
                        var card = Digitize(terms.Card, terms.CorrelationId);
                        var code = Encoding.ASCII.GetBytes(card.ActivationCode);
                        JavaClass.Later(a [2], "onRENDARENActivationCodeAcquired", "(Ljava/lang/String;[B)V", card.DigitalCardId, code);
                        JavaClass.Later(a [2], "onComplete", "(Ljava/lang/String;)V", card.DigitalCardId);
                    }
                    return null;
                } },
            });
            yield return ("mobilegateway/enrollment/TermsAndConditions", new JavaClass {
                { "getText", (self, a) => JavaClass.State<Terms>(self)?.Text },
                { "accept", (self, a) => JavaClass.New("mobilegateway/enrollment/TermsAndConditionSession", JavaClass.State<Terms>(self)) },
            });
            yield return ("mobilegateway/MGCardLifeCycleManager", new JavaClass {
                // deleteCard(digitalCardId, listener): the gateway deletes the token, then tells the device.
                { "deleteCard", (self, a) => {
                    var card = Wallet.ByDigitalId((string) a [0]);
                    if (card == null) {
                        JavaClass.Later(a [1], "onError", CardListener, a [0], Error("UNKNOWN_DIGITAL_CARD_ID", "No such card in the wallet."));
                        return null;
                    }
                    card.State = "RETIRED";
                    Wallet.TellIssuer(card, false);
                    Wallet.Save();
                    JavaClass.Later(a [1], "onSuccess", "(Ljava/lang/String;)V", card.DigitalCardId);
                    Wallet.Push("CBP.info.tokenDeleted", card, "The card was removed from the wallet.");
                    return null;
                } },
            });
            yield return ("mobilegateway/MobileGatewayError", new JavaClass {
                { "getSDKErrorCode", (self, a) => JavaClass.Constant("mobilegateway/enrollment/MGErrorCode", JavaClass.State<ErrorState>(self).Code) },
                { "getMessage", (self, a) => JavaClass.State<ErrorState>(self).Message },
                { "getHTTPStatusCode", (self, a) => 0 },
                { "getServerErrorCode", (self, a) => 0 },
            });
        }

        static object Set(object builder, params (string name, object value)[] values)
        {
            var state = builders.GetOrCreateValue(builder);
            foreach (var (name, value) in values)
                state [name] = value as string;
            return builder;
        }

        /// <summary>The gateway's terms for digitizing this card in this wallet.</summary>
        static string TermsText(JsonObject card, string language)
            => $"<html lang=\"{language}\"><body><h1>Terms of use of the card in the wallet</h1>"
               + $"<p>The card {card ["masked_pan"]} (valid until {(DateTime?) card ["expiration_date"]:MM/yy}) is added to the wallet {Wallet.Data.WalletApplication} of {Wallet.Data.Provider} on this phone.</p>"
               + "<p>Payments made with the phone are debited from the card's balance, as payments made with the card are.</p>"
               + "<p>The wallet keeps a limited number of payment keys on the phone and renews them while the phone is online.</p>"
               + "<p>You can remove the card from the wallet at any time in the card's settings.</p></body></html>";

        /// <summary>A new digital card for the wallet, waiting for the device's enrolment.</summary>
        static WalletCard Digitize(JsonObject passData, string correlationId)
        {
            var cardRef = (string) passData ["card_ref"];
            var pan = (string) passData ["masked_pan"];
            var digitalCardId = Wallet.Id("DC", Wallet.WalletId, cardRef, correlationId);
            var dpan = (string) passData ["dpan_id"] ?? digitalCardId;
            Wallet.Data.Cards.RemoveAll(c => c.CardRef == cardRef && c.State is "PENDING" or "RETIRED");
            var card = new WalletCard {
                DigitalCardId = digitalCardId,
                TokenizedCardId = Wallet.Id("TK", digitalCardId),
                CardRef = cardRef,
                FpanLastFour = pan.Substring(Math.Max(0, pan.Length - 4)),
                DpanLastFour = dpan.Substring(Math.Max(0, dpan.Length - 4)),
                Expiry = ((DateTime?) passData ["expiration_date"])?.ToString("MMyy"),
                ActivationCode = (BitConverter.ToUInt32(SHA256.HashData(Encoding.UTF8.GetBytes(digitalCardId + correlationId))) % 1000000).ToString("D6"),
                Dpan = dpan,
                IssuerUrl = (string) passData ["issuer_url"],
                Authentication = (string) passData ["authentication_data"],
            };
            Wallet.Data.Cards.Add(card);
            Wallet.Save();
            return card;
        }
    }
}
