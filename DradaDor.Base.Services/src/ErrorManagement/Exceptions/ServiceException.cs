/*
 * Describes a failed service call through an error kind, an optional HTTP status, response JSON, a
 * backend meta message and trace details. Each constructor fills a different subset of these and
 * sets Message, which overrides Exception.Message, through GetErrorKindErrorMessage and
 * FormatErrorMessage. ToString rebuilds a longer line from the same fields. The status predicates
 * and ServiceErrorType are computed on each read from HttpCode and MetaMessage.
 */
using System;
using System.Text;
using DradaDor.Base.Services.Enums.Exceptions;

namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    [Serializable]
    public class ServiceException : Exception
    {
        /// <summary>
        /// Base texts that GetErrorKindErrorMessage picks before detail fields are appended.
        /// </summary>
        private const string NoNetworkMessage = "Internet connection unavailable";
        private const string NoServiceMessage = "Service unavailable";
        private const string ServiceErrorMessage = "Service error";

        /// <summary>
        /// Set only by the constructor that takes it, and hidden from debugger views.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly bool isTaskCanceled;

        /// <summary>
        /// Defaults to NoService, which the JSON and HTTP-code constructors keep.
        /// </summary>
        public ServiceErrorKind ErrorKind { get; } = ServiceErrorKind.NoService;

        public int? HttpCode { get; }

        /// <summary>
        /// Each status predicate is false whenever HttpCode is null, as it is after the error-kind
        /// constructors.
        /// </summary>
        public bool IsUnchanged => HttpCode == 304;

        public bool IsBadRequest => HttpCode == 400;

        public bool IsTooManyRequests => HttpCode == 429;

        public bool IsUnauthorized => HttpCode == 401;

        public bool IsForbidden => HttpCode == 403;

        public bool IsUnavailable => HttpCode == 503;

        public string JsonContent { get; }

        public bool IsLogout => ErrorKind == ServiceErrorKind.Logout;
        
        public ServiceErrorType ServiceErrorType => GetServiceErrorType();

        public string Traceparent { get; }

        public string MetaMessage { get; }

        public string ApiKind { get; }

        public string RouteKind { get; }

        /// <summary>
        /// Get-only override: callers reading Message see this value, not the text passed to the
        /// base constructor.
        /// </summary>
        public override string Message { get; }

        /// <summary>
        /// Set when the app itself ended the call (cancelled by the user, or timed out).
        /// </summary>
        public ContractErrorCodeEnum.ClientErrorCode? ContractErrorCode { get; }


        /// <summary>
        /// Message is the inner exception's message when there is one. Otherwise it is built from
        /// the kind: NoNetwork with apiKind "x" gives "Internet connection unavailable, ApiKind=x,
        /// Message=Service error".
        /// </summary>
        public ServiceException(ServiceErrorKind errorKind, Exception innerException = null, string traceparent = null, string apiKind = null, string routeKind = null) : base(innerException?.Message, innerException)
        {
            if (errorKind != ServiceErrorKind.NoService)
                ErrorKind = errorKind;

            Traceparent = traceparent;
            ApiKind = apiKind;
            RouteKind = routeKind;

            Message = innerException?.Message ?? GetErrorKindErrorMessage(errorKind, HttpCode, apiKind, routeKind, null, ServiceErrorMessage);
        }

        /// <summary>
        /// Timeout maps to ServiceErrorKind.Timeout and every other client code maps to Canceled.
        /// Without an inner exception, Timeout gives the Message "Service unavailable,
        /// Message=Service error".
        /// </summary>
        public ServiceException(ContractErrorCodeEnum.ClientErrorCode contractErrorCode)
            : this(contractErrorCode == ContractErrorCodeEnum.ClientErrorCode.Timeout ? ServiceErrorKind.Timeout : ServiceErrorKind.Canceled)
        {
            ContractErrorCode = contractErrorCode;
        }

        /// <summary>
        /// Uses the given text verbatim as both the base message and Message, with no formatting.
        /// </summary>
        public ServiceException(ServiceErrorKind errorKind, string message) : base(message)
        {
            ErrorKind = errorKind;
            Message = message;
        }

        /// <summary>
        /// Chains with no trace or kind details, then records the cancellation flag.
        /// </summary>
        public ServiceException(ServiceErrorKind errorKind, bool isTaskCanceled, Exception innerException = null) : this(errorKind, innerException, null, null, null)
        {
            this.isTaskCanceled = isTaskCanceled;
        }

        /// <summary>
        /// A non-null jsonContent makes the text start with "Service error" instead of "Service
        /// unavailable"; the JSON is stored in JsonContent and never appended to the text.
        /// </summary>
        public ServiceException(Exception innerException, string jsonContent, string traceparent = null, string apiKind = null, string routeKind = null) : base(GetErrorKindErrorMessage(ServiceErrorKind.NoService, null, apiKind, routeKind, jsonContent, null), innerException)
        {
            JsonContent = jsonContent;
            Traceparent = traceparent;
            ApiKind = apiKind;
            RouteKind = routeKind;

            Message = GetErrorKindErrorMessage(ServiceErrorKind.NoService, null, apiKind, routeKind, jsonContent, null);
        }

        public ServiceException(Exception innerException, int httpCode, string metaMessage = null, string traceparent = null, string apiKind = null, string routeKind = null) : base(GetErrorKindErrorMessage(ServiceErrorKind.NoService, httpCode, apiKind, routeKind, null, null), innerException)
        {
            HttpCode = httpCode;
            MetaMessage = metaMessage;
            Traceparent = traceparent;
            ApiKind = apiKind;
            RouteKind = routeKind;

            // Message is built without the status code, so 404 with apiKind "x" reads "Service
            // unavailable, ApiKind=x"; the code is available through HttpCode and in ToString.
            Message = GetErrorKindErrorMessage(ServiceErrorKind.NoService, null, apiKind, routeKind, null, null);
        }

        public ServiceException(int httpCode, string metaMessage = null, string traceparent = null, string apiKind = null, string routeKind = null) : base(GetErrorKindErrorMessage(ServiceErrorKind.NoService, httpCode, apiKind, routeKind, null, null))
        {
            HttpCode = httpCode;
            MetaMessage = metaMessage;
            Traceparent = traceparent;
            ApiKind = apiKind;
            RouteKind = routeKind;

            Message = GetErrorKindErrorMessage(ServiceErrorKind.NoService, null, apiKind, routeKind, null, null);
        }

        /// <summary>
        /// Appends Message last, so for 404 with apiKind "x" the result is "Service error,
        /// HttpCode=404, ApiKind=x, Message=Service unavailable, ApiKind=x".
        /// </summary>
        public override string ToString()
        {
            return GetErrorKindErrorMessage(ErrorKind, HttpCode, ApiKind, RouteKind, JsonContent, Message);
        }

        private static string GetErrorKindErrorMessage(ServiceErrorKind errorKind, int? httpCode, string apiKind, string routeKind, string jsonContent, string exceptionMessage)
        {
            // NoNetwork always gives the no-network text. NoService gives "Service error" only
            // when an HTTP code or JSON is present. Every other kind, Timeout and Canceled
            // included, gives "Service unavailable".
            string message = errorKind switch
            {
                ServiceErrorKind.NoNetwork => NoNetworkMessage,
                ServiceErrorKind.NoService when (httpCode != null) || (jsonContent != null) => ServiceErrorMessage,
                _ => NoServiceMessage
            };

            return FormatErrorMessage(httpCode, apiKind, routeKind, exceptionMessage, message);
        }

        private static string FormatErrorMessage(int? httpCode, string apiKind, string routeKind, string exceptionMessage, string message)
        {
            // Details are appended only when present, in the fixed order code, api, route,
            // message, each as ", Name=value"; whitespace-only strings are skipped.
            StringBuilder traceSB = new StringBuilder()
                .Append(message);

            if (httpCode.HasValue)
                traceSB.AppendFormat(", HttpCode={0}", httpCode.Value);

            if (!string.IsNullOrWhiteSpace(apiKind))
                traceSB.AppendFormat(", ApiKind={0}", apiKind);

            if (!string.IsNullOrWhiteSpace(routeKind))
                traceSB.AppendFormat(", RouteKind={0}", routeKind);

            if (!string.IsNullOrWhiteSpace(exceptionMessage))
                traceSB.AppendFormat(", Message={0}", exceptionMessage);

            return traceSB.ToString();
        }

        /// <summary>
        /// Exact, case-sensitive meta message values that GetServiceErrorType recognises; any other
        /// text, including a different casing, maps to Unknown.
        /// </summary>
        private const string OtpLimitExceeded = "OTP_LIMIT_IS_EXCEEDED";
        private const string TooManyRequests = "TOO_MANY_REQUEST";
        private const string OtpIsExpired = "OTP_IS_EXPIRED";
        private const string InvalidOtp = "INVALID_OTP";
        private const string ImpossibleAssociation = "IMPOSSIBLE_ASSOCIATION";

        private ServiceErrorType GetServiceErrorType()
        {
            if (MetaMessage is null)
                return ServiceErrorType.Unknown;
         
            return MetaMessage switch
            {
                OtpLimitExceeded => ServiceErrorType.OtpLimitExceeded,
                TooManyRequests => ServiceErrorType.TooManyRequests,
                OtpIsExpired => ServiceErrorType.OtpExpired,
                InvalidOtp => ServiceErrorType.InvalidOtp,
                ImpossibleAssociation => ServiceErrorType.ImpossibleAssociation,
                _ => ServiceErrorType.Unknown
            };
        }
    }
}
