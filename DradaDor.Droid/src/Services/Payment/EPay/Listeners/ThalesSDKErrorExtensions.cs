/*
 * Formats an SDK initialization error as a single diagnostic line: code, message, and the
 * additional-information map joined as key/value pairs. A null error gives "Empty error".
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CalmeZo;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public static class ThalesSDKErrorExtensions
    {
        public static string ToDiagnosticMessage(this Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.ISDKError? error)
        {
            if (error == null)
            {
                return "Empty error";
            }

            return
                $"SDK initialization error: 'ErrorCode': '{error.ErrorCode}', 'Message':'{error.ErrorMessage}'," +
                $" 'AdditionalInfo': '{ToKeyValueJoinedString(error.AdditionalInformation)}'";
        }

        /// <summary>
        /// A null or empty map gives an empty string. Entries with an empty key or a null value are
        /// skipped, and a trailing separator is kept. For example, {"a": 1, "": 2} gives "[a,1], ".
        /// </summary>
        private static string ToKeyValueJoinedString(this IDictionary<string, Java.Lang.Object> items)
        {
            if (items is not { Count: > 0 })
            {
                return string.Empty;
            }

            var stringBuilder = new StringBuilder();
            foreach (var item in items)
            {
                if (string.IsNullOrEmpty(item.Key) || item.Value == null)
                {
                    continue;
                }

                stringBuilder.Append($"[{item.Key},{item.Value}], ");
            }

            return stringBuilder.ToString();
        }
    }
}
