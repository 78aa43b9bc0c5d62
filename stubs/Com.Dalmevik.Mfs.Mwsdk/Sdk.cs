// Stand-in for the wallet SDK's Java library: the SDK's set-up (SDKController, SDKInitializer with
// its custom configuration, the architecture check), its errors, and the cardholder verification
// set-up (CHVerificationManager, DeviceCVMManager, the device's eligibility for biometrics or the
// screen lock, read from the device).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using Android.App;
using Android.Content;
using AndroidX.Biometric;
using Com.Dalmevik.Mfs.Mwsdk.Cdcvm;
using Com.Dalmevik.Mfs.Mwsdk.Sdkconfig;

namespace Com.Dalmevik.Mfs.Mwsdk
{
    static class Sdk
    {
        static readonly object controller = JavaClass.New("sdkconfig/SDKController", "controller");
        static readonly object initializer = JavaClass.New("sdkconfig/SDKInitializer", "initializer");
        static readonly object verification = JavaClass.New("payment/chverification/CHVerificationManager", "verification");
        static readonly object cvmManager = JavaClass.New("dcm/cdcvm/DeviceCVMManager", "cvm");
        static readonly ConditionalWeakTable<object, JsonObject> builders = new ConditionalWeakTable<object, JsonObject>();

        sealed record ErrorState(object Code, string Message);

        sealed record Eligibility(bool Biometrics, bool ScreenLock);

        /// <summary>An SDK error: its code (an enum constant or a number) and message.</summary>
        public static object Error(object code, string message) => JavaClass.New("sdkconfig/SDKError", new ErrorState(code, message));

        public static IEnumerable<(string, JavaClass)> Classes()
        {
            yield return ("sdkconfig/SDKController", new JavaClass {
                { "getInstance", (self, a) => controller },
                { "getSDKServiceState", (self, a) => Wallet.ServiceState switch {
                    "STATE_INITIALIZED" => SDKServiceState.StateInitialized,
                    "STATE_INITIALIZING_IN_PROGRESS" => SDKServiceState.StateInitializingInProgress,
                    _ => SDKServiceState.StateNotInitialized,
                } },
            });
            yield return ("sdkconfig/SDKInitializer", new JavaClass {
                { "getInstance", (self, a) => initializer },
                // initialize(context, listener, notification, customConfiguration): the SDK opens its storage and reports.
                { "initialize", (self, a) => {
                    Wallet.ServiceState = "STATE_INITIALIZING_IN_PROGRESS";
                    Wallet.Data.DomesticCurrency = (int?) JavaClass.State<JsonObject>(a [3])?["domestic_currency"] ?? 0;
                    JavaClass.Later(() => {
                        JavaClass.Call(a [1], "onSetupProgress", "(Lcom/dalmevik/mfs/mwsdk/sdkconfig/SDKSetupProgressState;Ljava/lang/String;)V",
                            JavaClass.Constant("sdkconfig/SDKSetupProgressState", "SETUP_COMPLETED"), "Wallet storage opened");
                        Wallet.ServiceState = "STATE_INITIALIZED";
                        Wallet.Save();
                        JavaClass.Call(a [1], "onSetupComplete", "()V");
                    });
                    return null;
                } },
            });
            yield return ("utils/architecture/ArchitectureUtils", new JavaClass {
                { "isSupportedArchitecture", (self, a) => Environment.Is64BitProcess },
            });
            yield return ("payment/CustomConfiguration$Builder", new JavaClass {
                { "<init>", (self, a) => { builders.Add(self, new JsonObject()); return null; } },
                { "domesticCurrencyCode", (self, a) => Set(self, "domestic_currency", (int) a [0]) },
                { "keyValidityPeriod", (self, a) => Set(self, "key_validity", (int) a [0]) },
                { "build", (self, a) => JavaClass.New("payment/CustomConfiguration", builders.GetOrCreateValue(self).DeepClone()) },
            });
            yield return ("sdkconfig/SDKError", new JavaClass {
                { "getErrorCode", (self, a) => JavaClass.State<ErrorState>(self)?.Code },
                { "getErrorMessage", (self, a) => JavaClass.State<ErrorState>(self)?.Message },
            });
            yield return ("payment/chverification/CHVerificationManager", new JavaClass {
                { "getInstance", (self, a) => verification },
                { "isFCDCVMSupported", (self, a) => true },
                { "isFCdCvmSet", (self, a) => Wallet.Data.Cvm != null },
            });
            yield return ("dcm/cdcvm/DeviceCVMManager", new JavaClass {
                { "getInstance", (self, a) => cvmManager },
                { "initialize", (self, a) => { Wallet.Data.Cvm = ((Java.Lang.Enum) a [0]).Name(); Wallet.Save(); return null; } },
            });
            yield return ("cdcvm/DeviceCVMEligibilityChecker", new JavaClass {
                // The device's biometrics (a strong one enrolled) and its screen lock, as they are now.
                { "checkDeviceEligibility", (self, a) => JavaClass.New("cdcvm/DeviceCVMEligibilityResult", new Eligibility(
                    BiometricManager.From((Context) a [0]).CanAuthenticate(BiometricManager.Authenticators.BiometricStrong) == BiometricManager.BiometricSuccess,
                    ((KeyguardManager) ((Context) a [0]).GetSystemService(Context.KeyguardService)).IsDeviceSecure)) },
            });
            yield return ("cdcvm/DeviceCVMEligibilityResult", new JavaClass {
                { "getBiometricsSupport", (self, a) => JavaClass.State<Eligibility>(self).Biometrics
                    ? BiometricsSupport.Supported : JavaClass.Constant("cdcvm/BiometricsSupport", "NO_BIOMETRICS_ENROLLED") },
                { "getDeviceKeyguardSupport", (self, a) => JavaClass.State<Eligibility>(self).ScreenLock
                    ? DeviceKeyguardSupport.Supported : DeviceKeyguardSupport.SecureLockNotPresented },
            });
        }

        static object Set(object builder, string name, int value)
        {
            builders.GetOrCreateValue(builder) [name] = value;
            return builder;
        }
    }
}
