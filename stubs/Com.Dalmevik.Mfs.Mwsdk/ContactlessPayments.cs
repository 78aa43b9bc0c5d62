// Stand-in for the wallet SDK's Java library: the contactless payment. The HCE service
// (AbstractHCEService) answers a reader's EMV commands with the default card: the first tap of a
// payment asks the app for the cardholder's verification (CDCVM); once verified, through the
// device's biometric or screen-lock prompt (DeviceCVMVerifier), the next tap pays the amount the
// reader asked, with one of the card's payment keys: the answer carries the token's card number
// (DPAN), the counter (ATC), the cryptogram made with the key the issuer handed for the token over
// amount, currency and counter, and the issuer's URL, where the terminal asks for the authorization.
// PaymentBusinessService also lets the app verify the cardholder before the tap.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using AndroidX.Biometric;
using AndroidX.Fragment.App;
using Com.Dalmevik.Mfs.Mwsdk.Payment;

namespace Com.Dalmevik.Mfs.Mwsdk
{
    static class ContactlessPayments
    {
        const string ErrorListener = "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKError;)V";
        const string PaymentServiceArgument = "(Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;)V";
        const string Ppse = "2PAY.SYS.DDF01";
        const string Aid = "A0000000041010";
        /// <summary>Seconds a verification lasts for the taps that follow it.</summary>
        const int CvmResetTimeout = 60;

        static readonly object manager = JavaClass.New("payment/PaymentBusinessService", "payment");
        static readonly ConditionalWeakTable<object, string[]> inputs = new ConditionalWeakTable<object, string[]>();

        /// <summary>A payment service activated for one card: the listener told of its steps and its verification.</summary>
        sealed class Activation
        {
            public object Listener;
            public WalletCard Card;
            public object JavaObject;
            public object TimeoutListener;
            public DateTime VerifiedUntil;
            public BiometricPrompt Prompt;
        }

        sealed record Verifier(Activation Activation, string Method)
        {
            public object Listener { get; set; }
            public FragmentActivity Activity { get; set; }
        }

        sealed record Transaction(double Amount, byte[] Currency, string TokenizedCardId);

        static Activation active;

        public static IEnumerable<(string, JavaClass)> Classes()
        {
            yield return ("payment/PaymentBusinessManager", new JavaClass {
                { "getPaymentBusinessService", (self, a) => manager },
            });
            yield return ("payment/PaymentBusinessService", new JavaClass {
                // getAuthenticationFlowPriorToPayment(listener, paymentType): verify the cardholder before the tap.
                { "getAuthenticationFlowPriorToPayment", (self, a) => {
                    if (Refused(a [0]) is WalletCard card)
                        RequireVerification(a [0], card);
                    return null;
                } },
                { "getActivatedPaymentService", (self, a) => active?.JavaObject },
                { "deactivate", (self, a) => {
                    active?.Prompt?.CancelAuthentication();
                    active = null;
                    return null;
                } },
            });
            yield return ("payment/engine/PaymentService", new JavaClass {
                // getCHVerifier(method): the device's verifier, for the methods the device offers.
                { "getCHVerifier", (self, a) => JavaClass.State<Activation>(self) is Activation activation
                    && ((Java.Lang.Enum) a [0])?.Name() is "BIOMETRICS" or "DEVICE_KEYGUARD"
                    ? JavaClass.New("cdcvm/DeviceCVMVerifier", new Verifier(activation, ((Java.Lang.Enum) a [0]).Name())) : null },
                { "setCVMResetTimeoutListener", (self, a) => {
                    if (JavaClass.State<Activation>(self) is Activation activation)
                        activation.TimeoutListener = a [0];
                    return null;
                } },
                { "isActivated", (self, a) => JavaClass.State<Activation>(self) == active },
            });
            yield return ("cdcvm/DeviceCVMVerifierInput", new JavaClass {
                // (title, subtitle, description, negativeButtonText)
                { "<init>", (self, a) => { inputs.Add(self, a.Select(t => t?.ToString()).ToArray()); return null; } },
                { "getDeviceCVMCancellationSignal", (self, a) => JavaClass.New("cdcvm/DeviceCVMCancellationSignal", self) },
            });
            yield return ("cdcvm/DeviceCVMCancellationSignal", new JavaClass {
                { "cancel", (self, a) => { active?.Prompt?.CancelAuthentication(); return null; } },
            });
            yield return ("cdcvm/DeviceCVMVerifier", new JavaClass {
                { "setDeviceCVMVerifyListener", (self, a) => { JavaClass.State<Verifier>(self).Listener = a [0]; return null; } },
                { "setKeyguardActivity", (self, a) => { JavaClass.State<Verifier>(self).Activity = a [0] as FragmentActivity; return null; } },
                { "startAuthentication", (self, a) => Authenticate(JavaClass.State<Verifier>(self), inputs.TryGetValue(a [0], out var texts) ? texts : new string[4]) },
            });
            yield return ("payment/engine/TransactionContext", new JavaClass {
                { "getAmount", (self, a) => JavaClass.State<Transaction>(self)?.Amount ?? 0d },
                { "getCurrencyCode", (self, a) => JavaClass.State<Transaction>(self)?.Currency },
                { "getDigitalizedCardStatus", (self, a) => JavaClass.New("dcm/DigitalizedCardStatus", JavaClass.State<Transaction>(self)?.TokenizedCardId) },
                { "wipe", (self, a) => null },
            });
            yield return ("payment/AbstractHCEService", new JavaClass {
                { "processCommandApdu", (self, a) => Answer(self, (byte[]) a [0]) },
                { "onDeactivated", (self, a) => null },
            });
        }

        /// <summary>Null (and the listener told why) when the wallet cannot pay now; else the default card.</summary>
        static WalletCard Refused(object listener)
        {
            string error = null;
            var card = Wallet.ByToken(Wallet.Data.DefaultCard);
            if (Wallet.ServiceState != "STATE_INITIALIZED")
                error = "PAYMENT_NOT_ALLOWED_SDK_NOT_INITIALIZED";
            else if (card == null || card.State == "RETIRED")
                error = "NO_DEFAULT_CARD";
            else if (card.State == "SUSPENDED")
                error = "CARD_SUSPENDED";
            else if (card.State != "ACTIVE")
                error = "CARD_NOT_EXISTING";
            else if (card.PaymentsLeft <= 0)
                error = "CARD_OUT_OF_PAYMENT_KEYS";
            else if (Wallet.Data.Cvm == null)
                error = "NO_DEFAULT_CHV_METHOD";
            if (error == null)
                return card;
            JavaClass.Later(listener, "onError", ErrorListener, Sdk.Error(JavaClass.Constant("payment/PaymentServiceErrorCode", error), error));
            return null;
        }

        static void RequireVerification(object listener, WalletCard card)
        {
            active?.Prompt?.CancelAuthentication();
            active = new Activation { Listener = listener, Card = card };
            active.JavaObject = JavaClass.New("payment/engine/PaymentService", active);
            JavaClass.Later(listener, "onAuthenticationRequired", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/PaymentService;Lcom/dalmevik/mfs/mwsdk/payment/CHVerificationMethod;J)V",
                active.JavaObject, JavaClass.Constant("payment/CHVerificationMethod", Wallet.Data.Cvm), (long) CvmResetTimeout);
        }

        /// <summary>The device's prompt: a biometric, or the screen lock, as the verification method asks.</summary>
        static object Authenticate(Verifier verifier, string[] texts)
        {
            var activation = verifier.Activation;
            void Error(int code, string message)
                => JavaClass.Later(verifier.Listener, "onVerifyError", ErrorListener, Sdk.Error(code, message));
            if (verifier.Activity == null) {
                Error(-1, "No activity to show the verification on.");
                return null;
            }
            var prompt = new BiometricPrompt(verifier.Activity, null, new Callback(verifier));
            var info = new BiometricPrompt.PromptInfo.Builder()
                .SetTitle(texts [0])
                .SetSubtitle(texts [1])
                .SetDescription(texts [2])
                .SetAllowedAuthenticators(verifier.Method == "BIOMETRICS" ? BiometricManager.Authenticators.BiometricStrong : BiometricManager.Authenticators.DeviceCredential);
            if (verifier.Method == "BIOMETRICS")
                info.SetNegativeButtonText(texts [3]);
            activation.Prompt = prompt;
            prompt.Authenticate(info.Build());
            return null;
        }

        sealed class Callback : BiometricPrompt.AuthenticationCallback
        {
            readonly Verifier verifier;

            public Callback(Verifier verifier)
            {
                this.verifier = verifier;
            }

            public override void OnAuthenticationSucceeded(BiometricPrompt.AuthenticationResult result)
            {
                var activation = verifier.Activation;
                activation.Prompt = null;
                activation.VerifiedUntil = DateTime.UtcNow.AddSeconds(CvmResetTimeout);
                JavaClass.Later(verifier.Listener, "onVerifySuccess", "()V");
                if (activation == active)
                    JavaClass.Later(activation.Listener, "onReadyToTap", PaymentServiceArgument, activation.JavaObject);
            }

            public override void OnAuthenticationFailed() => JavaClass.Later(verifier.Listener, "onVerifyFailed", "()V");

            public override void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errString)
            {
                verifier.Activation.Prompt = null;
                JavaClass.Later(verifier.Listener, "onVerifyError", ErrorListener, Sdk.Error(errorCode, errString?.ToString()));
            }
        }

        // ---- the reader's commands (ISO 7816-4 / EMV contactless) ----

        static readonly byte[] Ok = { 0x90, 0x00 };
        static readonly byte[] FileNotFound = { 0x6A, 0x82 };
        static readonly byte[] ConditionsNotSatisfied = { 0x69, 0x85 };
        static readonly byte[] SeePhone = { 0x69, 0x86 };
        static readonly byte[] NotSupported = { 0x6D, 0x00 };

        static byte[] Answer(object service, byte[] command)
        {
            if (command == null || command.Length < 4)
                return NotSupported;
            var data = command.Length > 5 ? command.Skip(5).Take(command [4]).ToArray() : Array.Empty<byte>();
            switch (command [1]) {
            case 0xA4 when Encoding.ASCII.GetString(data) == Ppse:
                return Wallet.ByToken(Wallet.Data.DefaultCard) == null ? FileNotFound
                    : Tlv(0x6F, Tlv(0x84, Encoding.ASCII.GetBytes(Ppse)), Tlv(0xA5, Tlv(0xBF0C, Tlv(0x61, Tlv(0x4F, Convert.FromHexString(Aid)), Tlv(0x87, new byte[] { 1 }))))).Concat(Ok).ToArray();
            case 0xA4 when Convert.ToHexString(data) == Aid:
                // The processing options ask the reader for the amount (9F02, 6 bytes) and its currency (5F2A, 2 bytes).
                return Tlv(0x6F, Tlv(0x84, data), Tlv(0xA5, Tlv(0x50, Encoding.ASCII.GetBytes("MASTERCARD")), Tlv(0x9F38, new byte[] { 0x9F, 0x02, 0x06, 0x5F, 0x2A, 0x02 }))).Concat(Ok).ToArray();
            case 0xA8 when data.Length >= 10 && data [0] == 0x83:
                return Pay(service, Bcd(data.Skip(2).Take(6)), data.Skip(8).Take(2).ToArray());
            }
            return NotSupported;
        }

        static byte[] Pay(object service, long minorUnits, byte[] currency)
        {
            var amount = minorUnits / 100d;
            // The app's service subclass names its listener.
            var listener = ((AbstractHCEService) service).SetupListener();
            if (!(Refused(listener) is WalletCard card))
                return ConditionsNotSatisfied;
            if (active == null || active.Card != card || DateTime.UtcNow > active.VerifiedUntil) {
                RequireVerification(listener, card);
                return SeePhone;
            }
            // The verified payment: one payment key, the next counter, an application cryptogram over the transaction.
            var payment = active;
            active = null;
            card.PaymentsLeft--;
            card.Atc++;
            Wallet.Save();
            var counter = BitConverter.GetBytes((ushort) card.Atc).Reverse().ToArray();
            var cryptogram = HMACSHA256.HashData(Convert.FromBase64String(card.Key ?? ""),
                Encoding.ASCII.GetBytes($"{minorUnits}|{Convert.ToHexString(currency)}|{Convert.ToHexString(counter)}")).Take(8).ToArray();
            var transaction = JavaClass.New("payment/engine/TransactionContext", new Transaction(amount, currency, card.TokenizedCardId));
            JavaClass.Later(payment.Listener, "onTransactionStarted", "()V");
            JavaClass.Later(payment.Listener, "onTransactionCompleted", "(Lcom/dalmevik/mfs/mwsdk/payment/engine/TransactionContext;)V", transaction);
            var dpan = card.Dpan ?? "";
            return Tlv(0x77, Tlv(0x82, new byte[] { 0x19, 0x80 }), Tlv(0x5A, Convert.FromHexString(dpan.Length % 2 == 0 ? dpan : dpan + "F")), Tlv(0x9F36, counter), Tlv(0x9F26, cryptogram),
                Tlv(0x5F50, Encoding.ASCII.GetBytes(card.IssuerUrl ?? ""))).Concat(Ok).ToArray();
        }

        static long Bcd(IEnumerable<byte> digits) => digits.Aggregate(0L, (value, b) => value * 100 + 10 * (b >> 4) + (b & 0xF));

        static byte[] Tlv(int tag, params byte[][] values)
        {
            var value = values.SelectMany(v => v).ToArray();
            var tagBytes = tag > 0xFF ? new[] { (byte) (tag >> 8), (byte) tag } : new[] { (byte) tag };
            return tagBytes.Concat(new[] { (byte) value.Length }).Concat(value).ToArray();
        }
    }
}
