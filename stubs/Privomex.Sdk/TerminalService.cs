// Stand-in for the Privomex SDK's Java library: PrivomexTerminalService, the SCA terminal on the
// device. Each asynchronous call works in the background against the SCA server (its URL comes
// from the activation code, then from the keyring) and answers through the callback the app
// handed in: onSuccess with the result, or onError with the SDK exception the server's answer
// means. The PIN never leaves the device: the server gets a verifier at registration and a proof
// bound to the transaction's challenge at validation; a biometric factor is proven only after the
// device's biometric prompt succeeded; every validation is also signed with the device key
// registered as the DEVICE_ONLY factor.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;

namespace Privomex.Sdk
{
    class TerminalService : JavaClassStandIn
    {
        const string UiActions = "Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V";

        public override object Invoke(object self, string name, string signature, object[] args)
        {
            switch (name) {
            case "getInstance":
                Device.Context = args [0] as Android.Content.Context ?? Device.Context;
                return NewObject(Library.Package + "android/sdk/service/PrivomexTerminalService");
            case "checkAppInstance":
                return Device.Keyrings().ContainsValue(args [0] as string) ? null : Error("app_instance_not_found", "App instance can not be found.");
            case "notifyServerForPushNotification":
                var extras = (Bundle) args [0];
                var token = extras.GetString("FCM_PUSH_NOTIFICATION_ID") ?? extras.GetString("HCM_PUSH_NOTIFICATION_ID");
                foreach (var url in extras.GetStringArrayList("URLS") ?? new List<string>())
                    Task.Run(() => Swallow(() => Server.Post(url, "push-tokens", new JsonObject { ["token"] = token })));
                return null;
            }
            if (!signature.EndsWith(UiActions, StringComparison.Ordinal))
                return null;
            var callback = args [args.Length - 1];
            Func<object> work = name switch {
                "validateActivationCode" => () => Validated(SdkObject.State(args [0])),
                "registerAuthenticatorFactor" => () => Register(SdkObject.State(args [0]), (byte[]) args [1], NameOf(args [2])),
                "activate" => () => Activate(SdkObject.State(args [0])),
                "validateAuthenticationFactor" => () => Validate(SdkObject.State(args [0]), (byte[]) args [1], NameOf(args [2])),
                "cancelTransaction" => () => Act(SdkObject.State(args [0]), "cancel", new JsonObject()),
                "updateAuthenticatorFactorStatus" => () => Status(SdkObject.State(args [0]), NameOf(args [1]), NameOf(args [2])),
                "retrieveUpdateTransaction" => () => SdkObject.Transaction(Server.Post((string) args [1], $"keyrings/{args [0]}/update", new JsonObject())),
                "retrieveExistingTransaction" => () => SdkObject.Transaction(Server.Get((string) args [2], $"transactions/{args [0]}")),
                "retrievePendingTransactions" => () => Pending((string) args [1], (string) args [0]),
                _ => null,
            };
            if (work == null)
                return null;
            CallJava(callback, "onPreExecute", "()V");
            Task.Run(() => {
                object result;
                try {
                    result = work();
                } catch (SdkException e) {
                    CallJava(callback, "onError", "(Lmorpho/privomex/api/error/exceptions/PrivomexException;)V", Error(e.Code, e.Message));
                    return;
                }
                CallJava(callback, "onSuccess", "(Ljava/lang/Object;)V", result);
            });
            return null;
        }

        static object Validated(JsonObject code)
            => SdkObject.Transaction(Server.Post((string) code ["server_url"], "activations", new JsonObject { ["activation_code"] = (string) code ["activation_code"] }));

        /// <summary>Registers a factor on the transaction's keyring; the transaction then shows it as the server has it.</summary>
        static object Register(JsonObject transaction, byte[] pin, string type)
        {
            var keyring = (string) transaction ["keyring"];
            var body = new JsonObject { ["signature"] = Device.Sign(keyring, Challenge(transaction)) };
            switch (type) {
            case "PIN_SRP":
                body ["verifier"] = Device.PinVerifier(keyring, pin);
                break;
            case "DEVICE_ONLY":
                body ["public_key"] = Device.NewKey(keyring);
                break;
            default:
                // A biometric factor stands for the biometric enrolled on this device.
                if (!Device.HasBiometric())
                    throw new SdkException("device_authentication", "No biometric is enrolled on this device.");
                break;
            }
            Refresh(transaction, Server.Post(Url(transaction), $"transactions/{transaction ["id"]}/factors/{type}", body));
            return SdkObject.Make(Library.EnrolmentData, new JsonObject { ["keyring"] = keyring });
        }

        static object Activate(JsonObject transaction)
        {
            Refresh(transaction, Server.Post(Url(transaction), $"transactions/{transaction ["id"]}/activate", new JsonObject()));
            Device.Keep((string) transaction ["keyring"], Url(transaction));
            return SdkObject.Make(Library.EnrolmentData, new JsonObject { ["keyring"] = (string) transaction ["keyring"] });
        }

        /// <summary>
        /// Proves a factor on the transaction: the PIN by a proof over the transaction's challenge,
        /// the unlock code (PUK) as entered, a biometric by the device once its biometric prompt
        /// succeeded; always signed by the device key.
        /// </summary>
        static object Validate(JsonObject transaction, byte[] secret, string type)
        {
            var keyring = (string) transaction ["keyring"];
            var challenge = Challenge(transaction);
            var body = new JsonObject { ["type"] = type, ["signature"] = Device.Sign(keyring, challenge) };
            if (type == "PIN_SRP")
                body ["proof"] = Device.PinProof(keyring, secret, challenge);
            else if (type == "PUK_SRP")
                body ["proof"] = secret == null ? null : Encoding.UTF8.GetString(secret);
            else if (!Device.HasBiometric())
                throw new SdkException("device_authentication", "No biometric is enrolled on this device.");
            else if (!Device.BiometricProven())
                throw new SdkException("device_authentication", "The biometric prompt did not recognise the user.");
            try {
                Refresh(transaction, Server.Post(Url(transaction), $"transactions/{transaction ["id"]}/validate", body));
            } catch (SdkException e) when (e.Transaction != null) {
                // The factor's counters change with a failed attempt: the transaction shows them.
                Refresh(transaction, e.Transaction);
                throw;
            }
            return null;
        }

        static object Act(JsonObject transaction, string action, JsonObject body)
        {
            Refresh(transaction, Server.Post(Url(transaction), $"transactions/{transaction ["id"]}/{action}", body));
            return null;
        }

        static object Status(JsonObject transaction, string type, string status)
        {
            Act(transaction, $"factors/{type}/status", new JsonObject { ["status"] = status });
            return status;
        }

        static object Pending(string url, string keyring)
        {
            var list = new JavaList();
            foreach (var transaction in Server.Get(url, $"keyrings/{keyring}/pending") ["transactions"]!.AsArray())
                list.Add(SdkObject.Transaction(transaction!.AsObject()));
            return list;
        }

        static string Url(JsonObject transaction) => (string) transaction ["server_url"];

        static string Challenge(JsonObject transaction) => $"{transaction ["id"]}:{transaction ["challenge"]}";

        /// <summary>The transaction object takes the server's latest view of it.</summary>
        static void Refresh(JsonObject transaction, JsonObject latest)
        {
            if (latest == null)
                return;
            foreach (var (key, value) in latest)
                transaction [key] = value?.DeepClone();
        }

        static object Error(string code, string message)
        {
            var exception = NewObject(Library.Exceptions + code switch {
                "invalid_credentials" => "PrivomexInvalidCredentialsException",
                "credentials_blocked" => "PrivomexCredentialsBlockedException",
                "credentials_locked" => "PrivomexCredentialsLockedException",
                "transaction_not_found" => "PrivomexTransactionNotFoundException",
                "keyring_not_found" => "PrivomexKeyringNotFoundException",
                "keyring_not_active" => "PrivomexKeyringNotActiveException",
                "app_instance_not_found" => "PrivomexAppInstanceNotFoundException",
                "unauthorized_operation" => "PrivomexUnauthorizedOperationException",
                "device_authentication" => "PrivomexDeviceAuthenticationException",
                "registration_failure" => "PrivomexRegistrationFailureException",
                "request_validation" => "PrivomexRequestValidationFailureException",
                "connection_lost" => "PrivomexConnectionLostException",
                _ => "PrivomexException",
            });
            SetField(exception, "detailMessage", message);
            return exception;
        }

        static void Swallow(Action action)
        {
            try {
                action();
            } catch (SdkException) {
            }
        }
    }
}
