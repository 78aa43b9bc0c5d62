// Stand-in for the wallet SDK's Java library: provisioning (ProvisioningServiceManager and its
// business services). Wallet secure enrolment; the device's enrolment with the gateway, which asks
// for the activation code of a digitized card through a code verifier (the right code completes it
// and the server provisions the card); the pushes of the gateway server (sender RENDAREN), which
// change the wallet's cards and are reported to the app's push listener; push token updates and
// payment key replenishment.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.OS;
using Com.Dalmevik.Mfs.Mwsdk.Provisioning.Model;

namespace Com.Dalmevik.Mfs.Mwsdk
{
    static class ProvisioningServices
    {
        const string ErrorListener = "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceError;)V";

        static readonly object manager = JavaClass.New("provisioning/ProvisioningServiceManager", "manager");
        static readonly object provisioning = JavaClass.New("provisioning/sdkconfig/ProvisioningBusinessService", "provisioning");
        static readonly object enrolling = JavaClass.New("provisioning/sdkconfig/EnrollingBusinessService", "enrolling");
        static readonly object secureEnrollment = JavaClass.New("provisioning/sdkconfig/WalletSecureEnrollmentBusinessService", "secure enrolment");

        /// <summary>A code the gateway asked for, typed digit by digit, and the listener waiting for it.</summary>
        sealed class CodeEntry
        {
            public object Listener;
            public readonly List<byte> Digits = new List<byte>();
        }

        sealed record ErrorState(string Code, string Message, string TokenId);

        sealed record Message(string Code, string Text);

        static object Error(string code, string message, string tokenId = null)
            => JavaClass.New("provisioning/model/ProvisioningServiceError", new ErrorState(code, message, tokenId));

        public static IEnumerable<(string, JavaClass)> Classes()
        {
            yield return ("provisioning/ProvisioningServiceManager", new JavaClass {
                { "getProvisioningBusinessService", (self, a) => provisioning },
                { "getEnrollingBusinessService", (self, a) => enrolling },
                { "getWalletSecureEnrollmentBusinessService", (self, a) => secureEnrollment },
            });
            yield return ("provisioning/sdkconfig/WalletSecureEnrollmentBusinessService", new JavaClass {
                { "getState", (self, a) => Wallet.Data.SecureEnrollment == "WSE_COMPLETED" ? WalletSecureEnrollmentState.WseCompleted : WalletSecureEnrollmentState.WseRequired },
                // The device's keys are attested to the gateway once.
                { "startWalletSecureEnrollment", (self, a) => {
                    Wallet.Data.SecureEnrollment = "WSE_COMPLETED";
                    Wallet.Save();
                    JavaClass.Later(a [0], "onProgressUpdate", "(Lcom/dalmevik/mfs/mwsdk/provisioning/model/WalletSecureEnrollmentState;)V", WalletSecureEnrollmentState.WseCompleted);
                    return true;
                } },
            });
            yield return ("provisioning/sdkconfig/EnrollingBusinessService", new JavaClass {
                { "isEnrolled", (self, a) => Wallet.Data.Enrollment switch {
                    "ENROLLMENT_COMPLETE" => EnrollmentStatus.EnrollmentComplete,
                    "ENROLLMENT_IN_PROGRESS" => EnrollmentStatus.EnrollmentInProgress,
                    _ => EnrollmentStatus.EnrollmentNeeded,
                } },
                // enroll(userId, pushToken, language, listener)
                { "enroll", (self, a) => {
                    Wallet.Data.UserId = (string) a [0];
                    Wallet.Data.PushToken = (string) a [1];
                    Wallet.Data.Enrollment = "ENROLLMENT_IN_PROGRESS";
                    Wallet.Save();
                    JavaClass.Later(a [3], "onStarted", "()V");
                    AskForCode(a [3]);
                    return null;
                } },
                { "continueEnrollment", (self, a) => AskForCode(a [1]) },
            });
            yield return ("provisioning/sdkconfig/ProvisioningBusinessService", new JavaClass {
                { "sendActivationCode", (self, a) => AskForCode(a [0]) },
                { "processIncomingMessage", (self, a) => Process((Bundle) a [0], a [1]) },
                { "updatePushToken", (self, a) => {
                    Wallet.Data.PushToken = (string) a [0];
                    Wallet.Save();
                    JavaClass.Later(a [1], "onComplete", "()V");
                    return null;
                } },
                // sendRequestForReplenishment(tokenizedCardId, listener): new payment keys for an active card.
                { "sendRequestForReplenishment", (self, a) => {
                    var card = Wallet.ByToken((string) a [0]);
                    if (card?.State == "ACTIVE") {
                        card.PaymentsLeft = Wallet.PaymentKeys;
                        Wallet.Save();
                        JavaClass.Later(a [1], "onComplete", "()V");
                    } else
                        JavaClass.Later(a [1], "onError", ErrorListener, Error("REPLENISHMENT_NOT_ALLOWED", "The card is not active.", (string) a [0]));
                    return null;
                } },
            });
            yield return ("utils/chcodeverifier/CHCodeVerifier", new JavaClass {
                { "getSecureCodeInputer", (self, a) => JavaClass.New("utils/chcodeverifier/SecureCodeInputer", JavaClass.State<CodeEntry>(self)) },
            });
            yield return ("utils/chcodeverifier/SecureCodeInputer", new JavaClass {
                { "input", (self, a) => { JavaClass.State<CodeEntry>(self).Digits.Add((byte) (sbyte) a [0]); return null; } },
                { "reset", (self, a) => { JavaClass.State<CodeEntry>(self).Digits.Clear(); return null; } },
                { "finish", (self, a) => { CodeEntered(JavaClass.State<CodeEntry>(self)); return null; } },
            });
            yield return ("provisioning/model/ProvisioningServiceError", new JavaClass {
                { "getSdkErrorCode", (self, a) => JavaClass.Constant("provisioning/model/ProvisioningServiceErrorCodes", JavaClass.State<ErrorState>(self).Code) },
                { "getErrorMessage", (self, a) => JavaClass.State<ErrorState>(self).Message },
                { "getTokenId", (self, a) => JavaClass.State<ErrorState>(self).TokenId },
                { "getRendarenErrorCode", (self, a) => 0 },
                { "getHttpStatusCode", (self, a) => 0 },
            });
            yield return ("provisioning/model/ProvisioningServiceMessage", new JavaClass {
                { "getMsgCode", (self, a) => JavaClass.State<Message>(self).Code },
                { "getMsgText", (self, a) => JavaClass.State<Message>(self).Text },
                { "getMsgSeverity", (self, a) => MessageClassification.Info },
            });
        }

        static object AskForCode(object listener)
        {
            var verifier = JavaClass.New("utils/chcodeverifier/CHCodeVerifier", new CodeEntry { Listener = listener });
            JavaClass.Later(listener, "onCodeRequired", "(Lcom/dalmevik/mfs/mwsdk/utils/chcodeverifier/CHCodeVerifier;)V", verifier);
            return null;
        }

        /// <summary>The gateway checks the code against the cards waiting for it: the right one completes the enrolment.</summary>
        static void CodeEntered(CodeEntry entry)
        {
            var code = Encoding.ASCII.GetString(entry.Digits.ToArray());
            entry.Digits.Clear();
            var card = Wallet.Data.Cards.FirstOrDefault(c => c.State == "PENDING" && c.ActivationCode == code);
            if (card == null || Wallet.Data.Enrollment == "ENROLLMENT_NEEDED") {
                JavaClass.Later(entry.Listener, "onError", ErrorListener, Error("ENROLLMENT_WRONG_ACTIVATION_CODE", "The activation code is not the one of a card waiting for it."));
                return;
            }
            Wallet.Data.Enrollment = "ENROLLMENT_COMPLETE";
            card.ActivationCode = null;
            Wallet.Save();
            JavaClass.Later(entry.Listener, "onComplete", "()V");
            Wallet.Provision(card);
        }

        /// <summary>A push of the gateway server: the card it names changes, then the app's listener hears of it.</summary>
        static object Process(Bundle push, object listener)
        {
            var code = push.GetString("msg_code");
            var walletId = push.GetString("wallet_id");
            if (push.GetString("sender") != Wallet.Sender || code == null || (walletId != null && walletId != Wallet.WalletId)) {
                JavaClass.Later(listener, "onUnsupportedPushContent", "(Landroid/os/Bundle;)V", push);
                return null;
            }
            var card = Wallet.ByToken(push.GetString("tokenized_card_id")) ?? Wallet.ByDigitalId(push.GetString("digital_card_id"));
            if (card == null) {
                JavaClass.Later(listener, "onError", ErrorListener, Error("INVALID_DIGITALCARDID", "No such card in the wallet.", push.GetString("tokenized_card_id")));
                return null;
            }
            switch (code) {
            case "CBP.info.tokenProvisioned":
                card.State = "PROVISIONED";
                break;
            case "CBP.info.tokenResumed":
            case "CBP.info.tokenRenewed":
                card.State = "ACTIVE";
                card.PaymentsLeft = Wallet.PaymentKeys;
                break;
            case "CBP.info.tokenSuspended":
                card.State = "SUSPENDED";
                break;
            case "CBP.info.tokenDeleted":
                Wallet.Data.Cards.Remove(card);
                if (Wallet.Data.DefaultCard == card.TokenizedCardId)
                    Wallet.Data.DefaultCard = null;
                break;
            }
            Wallet.Save();
            var message = JavaClass.New("provisioning/model/ProvisioningServiceMessage", new Message(code, push.GetString("msg_text")));
            JavaClass.Later(listener, "onServerMessage", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/provisioning/model/ProvisioningServiceMessage;)V", card.TokenizedCardId, message);
            JavaClass.Later(listener, "onComplete", "()V");
            return null;
        }
    }
}
