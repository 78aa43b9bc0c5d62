// Stand-in for the Privomex SDK's Java library: its data objects (transactions, authenticator
// factors and their combinations, keyring, session and authentication contexts, application
// instance, enrolment data, the decoded activation code). Each is a Java object holding the JSON
// the SCA server answered; its getters read from it. The library registers its classes with the
// Android host when it is loaded.
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Privomex.Sdk
{
    static class Library
    {
        public const string Package = "ralsalio/privomex/";
        public const string Registration = Package + "sdk/data/RegistrationTransaction";
        public const string Update = Package + "sdk/data/UpdateTransaction";
        public const string Authentication = Package + "sdk/data/AuthenticationTransaction";
        public const string Combination = Package + "sdk/data/CombinationAuthenticationFactors";
        public const string Factor = Package + "sdk/data/authenticators/IAuthenticatorFactor";
        public const string FactorType = Factor + "$TYPE";
        public const string FactorStatus = Factor + "$STATUS";
        public const string Keyring = Package + "sdk/model/Keyring";
        public const string SessionContext = Package + "sdk/model/SessionContext";
        public const string AuthenticationContext = Package + "sdk/model/AuthenticationContext";
        public const string ApplicationInstance = Package + "sdk/model/ApplicationInstance";
        public const string EnrolmentData = Package + "android/sdk/network/responses/IEnrolmentData";
        public const string QrCodeData = Package + "android/sdk/util/AcodeUtil$QrCodeData";
        public const string Exceptions = Package + "api/error/exceptions/";

        [ModuleInitializer]
        internal static void Load()
        {
            var data = new SdkObject();
            foreach (var name in new[] { Registration, Update, Authentication, Combination, Factor, Keyring, SessionContext, AuthenticationContext, ApplicationInstance, EnrolmentData, QrCodeData })
                JavaClassStandIn.Register(name, data);
            JavaClassStandIn.Register(Package + "android/sdk/util/AcodeUtil", new ActivationCode());
            JavaClassStandIn.Register(Package + "android/sdk/service/PrivomexTerminalService", new TerminalService());
        }
    }

    /// <summary>The SDK's data classes: every getter the app calls, answered from the object's JSON.</summary>
    class SdkObject : JavaClassStandIn
    {
        public static object Make(string jniClass, JsonObject state) => NewObject(jniClass, state);

        public static JsonObject State(object javaObject) => StateOf(javaObject) as JsonObject;

        /// <summary>A transaction the server described: the SDK class of its type.</summary>
        public static object Transaction(JsonObject json) => Make((string) json["type"] switch {
            "REGISTRATION" => Library.Registration,
            "UPDATE_AF" => Library.Update,
            _ => Library.Authentication,
        }, json);

        public override object Invoke(object self, string name, string signature, object[] args)
        {
            var state = State(self);
            if (state == null)
                return null;
            switch (name) {
            case "getId":
                return (string) state["id"];
            case "getDescription":
                return (string) state["description"];
            case "getServerUrl":
                return (string) state["server_url"];
            case "getActivationCode":
                return (string) state["activation_code"];
            case "getExpirationDate":
                return Date(state["expires"]);
            case "isRoamingTransaction":
            case "isRoamingKeyring":
                return (bool?) state["roaming"] ?? false;
            case "getKeyring":
                return Make(Library.Keyring, new JsonObject { ["id"] = (string) state["keyring"] });
            case "getSessionContext":
                return Make(Library.SessionContext, new JsonObject { ["server_url"] = (string) state["server_url"] });
            case "getAuthenticationContext":
                return Make(Library.AuthenticationContext, new JsonObject { ["server_url"] = (string) state["server_url"] });
            case "getApplicationInstance":
                return Make(Library.ApplicationInstance, new JsonObject { ["id"] = (string) state["app_instance"] });
            case "getAuthenticatorFactor":
                var wanted = NameOf(args [0]);
                var factor = Factors(state).FirstOrDefault(f => (string) f["type"] == wanted);
                return factor == null ? null : Make(Library.Factor, factor);
            case "listAuthenticatorFactorCombination":
                return new JavaList(new[] { Make(Library.Combination, state) });
            case "getAuthenticationFactors":
                return new JavaList(Factors(state).Select(f => Make(Library.Factor, f)).ToArray());
            // An authenticator factor.
            case "getType":
                return StaticField(Library.FactorType, (string) state["type"]);
            case "getStatus":
                return StaticField(Library.FactorStatus, (string) state["status"]);
            case "isLocked":
                return (string) state["status"] == "LOCKED";
            case "getApplicationInstanceId":
                return (string) state["app_instance"];
            case "getRemainingAuthenticationAttempts":
                return (int?) state["remaining"] ?? 0;
            case "getMaxAuthenticationRetriesAllowed":
                return (int?) state["max"] ?? 0;
            case "getLockedUntil":
                return Date(state["locked_until"]);
            // The enrolment data.
            case "getDeviceToken":
                return (string) state["keyring"];
            }
            return null;
        }

        static JsonObject[] Factors(JsonObject state) => (state["factors"] as JsonArray)?.OfType<JsonObject>().ToArray() ?? Array.Empty<JsonObject>();

        static Java.Util.Date Date(JsonNode millis) => millis == null ? null : new Java.Util.Date((long) millis);
    }

    /// <summary>
    /// AcodeUtil: reads an activation code the server issued for a device, "PVX1:" then the
    /// activation code, "@", and the SCA server's URL. Anything else is not an activation code.
    /// </summary>
    class ActivationCode : JavaClassStandIn
    {
        const string Prefix = "PVX1:";

        public override object Invoke(object self, string name, string signature, object[] args)
        {
            if (name != "decodeQrCodeData" || !(args [0] is string text) || !text.StartsWith(Prefix, StringComparison.Ordinal))
                return null;
            var at = text.IndexOf('@');
            if (at <= Prefix.Length || !Uri.TryCreate(text.Substring(at + 1), UriKind.Absolute, out var server))
                return null;
            return SdkObject.Make(Library.QrCodeData, new JsonObject {
                ["activation_code"] = text.Substring(Prefix.Length, at - Prefix.Length),
                ["server_url"] = server.AbsoluteUri,
            });
        }
    }
}
