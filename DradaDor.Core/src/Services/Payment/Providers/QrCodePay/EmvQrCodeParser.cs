/*
 * Decodes a merchant QR payload string into an EmvQrCode; the string is a run of entries, each a
 * two-digit id, a two-digit length and that many characters of value. Parse walks the string once
 * and hands top-level entries to ParseRoot. When ParseRoot returns a non-root context, the loop
 * steps into that entry's value and sends the nested entries to the matching ParseTemplate
 * overload until the template's end offset is reached. Those overloads fill the object ParseRoot
 * has just created for the template. After the walk, the result goes to the injected validator,
 * whose exceptions reach the caller.
 */
using System;
using System.Globalization;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models.Payment.MerchantEmvQrCode;

namespace DradaDor.Core.Services.Payment.Providers.QrCodePay
{
    /// <summary>
    /// 
    /// https://www.emvco.com/wp-content/uploads/2017/05/Merchant-Presented-QR-Specification-v1-1.pdf
    /// </summary>
    public class EmvQrCodeParser : IEmvQrCodeParser
    {
        /// <summary>
        /// Source label sent with every diagnostic raised for an id or context the parser does not
        /// handle.
        /// </summary>
        private const string Tag = "QrCode - EmvQrCodeParser";

        private readonly IEmvQrCodeValidator _emvQrCodeValidator;
        private readonly IEventTracker _eventTracker;

        /// <summary>
        /// The id and length prefixes are each exactly two decimal characters, so ids run from 00
        /// to 99 and a single value holds at most 99 characters.
        /// </summary>
        private const int OperatorIdLength = 2;
        private const int DataLength = 2;

        public EmvQrCodeParser(IEmvQrCodeValidator emvQrCodeValidator, IEventTracker eventTracker)
        {
            _emvQrCodeValidator = emvQrCodeValidator;
            _eventTracker = eventTracker;
        }

        /// <summary>
        /// The index variable is the read cursor. If a header or value runs past the end of the
        /// string, Slice throws ArgumentOutOfRangeException, and if the id or length text is not a
        /// number, int.Parse throws FormatException.
        /// </summary>
        public EmvQrCode Parse(string encodedValue)
        {
            var encodedValueAsSpans = encodedValue.AsSpan();

            var result = new EmvQrCode();

            // The context tells which object nested entries belong to. It leaves Root only after a
            // template header and returns to Root once the cursor reaches nextSectionIndex.
            var context = ParsingContext.Root;

            var index = 0;
            // nextSectionIndex holds the offset just past the open template's value, and
            // isSubSectionStart marks the one pass in which a template header was read.
            var nextSectionIndex = 0;
            var isSubSectionStart = false;

            while (index < encodedValueAsSpans.Length)
            {
                var operatorIdAsSpans = encodedValueAsSpans.Slice(index, OperatorIdLength);
                index += OperatorIdLength;

                var dataLengthAsSpans = encodedValueAsSpans.Slice(index, DataLength);
                index += DataLength;

                var operatorId = int.Parse(operatorIdAsSpans, NumberStyles.Integer);
                var dataLength = int.Parse(dataLengthAsSpans, NumberStyles.Integer);

                // The cursor is not moved past the value yet, because after a template header the
                // next entries must be read from inside this value.
                var dataAsSpans = encodedValueAsSpans.Slice(index, dataLength);

                switch (context)
                {
                    case ParsingContext.Root:
                        context = ParseRoot(operatorId, result, dataAsSpans);

                        if (context != ParsingContext.Root)
                        {
                            isSubSectionStart = true;
                        }

                        break;

                    // [^1] is the template ParseRoot has just appended, so nested entries go into
                    // the most recent template with id 26 to 51; the Unreserved case works the
                    // same way for ids 80 to 99.
                    case ParsingContext.OtherMerchantAccountInformationTemplate:
                        ParseTemplate(operatorId,
                            result.OtherMerchantAccountInformation[^1],
                            dataAsSpans,
                            context);

                        break;

                    case ParsingContext.AdditionalDataField:
                        ParseTemplate(operatorId,
                            result.MerchantAdditionalInformation,
                            dataAsSpans,
                            context);

                        break;

                    case ParsingContext.MerchantInformationLanguage:
                        ParseTemplate(operatorId,
                            result.MerchantLanguageInformation,
                            dataAsSpans,
                            context);

                        break;

                    case ParsingContext.Unreserved:
                        ParseTemplate(operatorId,
                            result.Unreserved[^1],
                            dataAsSpans,
                            context);

                        break;

                    default:
                        _eventTracker.Diagnostic(Tag, $"Unhandled context {context}");
                        break;
                }

                // Example: for "62070503abc", the header leaves index at 4 and sets
                // nextSectionIndex to 4 + 7 = 11 without skipping the value. The next pass reads
                // id 05, length 03 and value "abc" into ReferenceLabel, then moves index to 11,
                // which equals nextSectionIndex, so the context goes back to Root.
                if (isSubSectionStart)
                {
                    isSubSectionStart = false;

                    nextSectionIndex = index + dataLength;
                }
                else
                {
                    // The cursor jumps over the value here. At the root, nextSectionIndex is
                    // already behind the cursor, so the equality check only matters while a
                    // template is open.
                    index += dataLength;

                    if (index == nextSectionIndex)
                    {
                        context = ParsingContext.Root;
                    }
                }
            }

            // Validation runs only after the whole payload has been read, and a rejected code
            // arrives as the validator's exception.
            _emvQrCodeValidator.Validate(result);

            return result;
        }

        /// <summary>
        /// Fills the additional data object created for root id 62. Ids 1 to 9 each set one text
        /// property, and a repeated id overwrites the earlier value. Any other id, including 0, is
        /// only reported as a diagnostic.
        /// </summary>
        private void ParseTemplate(int operatorId,
            MerchantAdditionalInformation merchantAdditionalInformation,
            in ReadOnlySpan<char> data,
            ParsingContext context)
        {
            switch (operatorId)
            {
                case 1:
                    merchantAdditionalInformation.BillingNumber = data.ToString();
                    break;

                case 2:
                    merchantAdditionalInformation.MobileNumber = data.ToString();
                    break;

                case 3:
                    merchantAdditionalInformation.StoreLabel = data.ToString();
                    break;

                case 4:
                    merchantAdditionalInformation.LoyaltyNumber = data.ToString();
                    break;

                case 5:
                    merchantAdditionalInformation.ReferenceLabel = data.ToString();
                    break;

                case 6:
                    merchantAdditionalInformation.CustomerLabel = data.ToString();
                    break;

                case 7:
                    merchantAdditionalInformation.Terminal = data.ToString();
                    break;

                case 8:
                    merchantAdditionalInformation.PurposeOfTransaction = data.ToString();
                    break;

                case 9:
                    merchantAdditionalInformation.AdditionalConsumerDataRequest = data.ToString();
                    break;

                default:
                    _eventTracker.Diagnostic(Tag, $"Unhandled operator {operatorId} for context {context}");
                    break;
            }
        }

        /// <summary>
        /// Fills the language object created for root id 64 from ids 0 to 2; any other id is
        /// reported and dropped.
        /// </summary>
        private void ParseTemplate(int operatorId,
            MerchantLanguageInformation merchantLanguageInformation,
            in ReadOnlySpan<char> data,
            ParsingContext context)
        {
            switch (operatorId)
            {
                case 0:
                    merchantLanguageInformation.LanguagePreference = data.ToString();
                    break;

                case 1:
                    merchantLanguageInformation.MerchantNameAlternateLanguage = data.ToString();
                    break;

                case 2:
                    merchantLanguageInformation.MerchantCityAlternateLanguage = data.ToString();
                    break;

                default:
                    _eventTracker.Diagnostic(Tag, $"Unhandled operator {operatorId} for context {context}");
                    break;
            }
        }

        /// <summary>
        /// Serves both the 26 to 51 and the 80 to 99 templates. Id 0 sets the template identifier,
        /// and ids 1 to 99 are appended in order as raw id/value pairs, so duplicate ids are all
        /// kept.
        /// </summary>
        private void ParseTemplate(int operatorId,
            EmvDataTemplate template,
            in ReadOnlySpan<char> data,
            ParsingContext context)
        {
            switch (operatorId)
            {
                case 0:
                    template.Identifier = data.ToString();
                    break;

                case var _ when (operatorId >= 1 && operatorId <= 99):
                    template.Items.Add(new EmvDataObject
                    {
                        OperatorId = operatorId,
                        Value = data.ToString()
                    });
                    break;

                default:
                    _eventTracker.Diagnostic(Tag, $"Unhandled operator {operatorId} for context {context}");
                    break;
            }
        }

        /// <summary>
        /// Stores one top-level entry on qrCode and returns the context for the entries that
        /// follow. Only ids 26 to 51, 62, 64 and 80 to 99 return a non-root context, and each of
        /// these first creates the object that the nested entries will fill.
        /// </summary>
        private ParsingContext ParseRoot(int operatorId,
          EmvQrCode qrCode,
          in ReadOnlySpan<char> data)
        {
            if (qrCode == null)
            {
                throw new ArgumentNullException(nameof(qrCode));
            }

            var result = ParsingContext.Root;

            switch (operatorId)
            {
                case 0:
                    qrCode.PayloadFormat = int.Parse(data, NumberStyles.Integer);
                    break;

                case 1:
                    // The value must be 11 or 12; any other number throws QrCodeTypeException and
                    // ends the parse.
                    var qrCodeType = int.Parse(data, NumberStyles.Integer);

                    qrCode.QrCodeType = qrCodeType switch
                    {
                        11 => QrCodeType.Static,
                        12 => QrCodeType.Dynamic,

                        _ => throw new QrCodeTypeException($"Unknown initiation method {qrCodeType}"),
                    };
                    break;

                // Ids 2 to 25 are kept as plain id/value pairs, and their content is not read.
                case var _ when (operatorId >= 2 && operatorId <= 25):
                    qrCode.ReservedMerchantAccountInformation.Add(new EmvDataObject
                    {
                        OperatorId = operatorId,
                        Value = data.ToString(),
                    });
                    break;

                case var _ when (operatorId >= 26 && operatorId <= 51):
                    result = ParsingContext.OtherMerchantAccountInformationTemplate;

                    qrCode.OtherMerchantAccountInformation.Add(new EmvDataTemplate
                    {
                        OperatorId = operatorId
                    });
                    break;

                case 52:
                    qrCode.MerchantCategoryCode = int.Parse(data, NumberStyles.Integer);
                    break;

                case 53:
                    qrCode.Currency = int.Parse(data, NumberStyles.Integer);
                    break;

                case 54:
                    // Invariant culture makes '.' the decimal separator whatever the device
                    // culture is, so "10.50" parses as 10.50.
                    qrCode.TransactionAmount = decimal.Parse(data.ToString(), CultureInfo.InvariantCulture);
                    break;

                case 55:
                    qrCode.TipOrConvenienceIndicator = int.Parse(data, NumberStyles.Integer);
                    break;

                case 56:
                    qrCode.TipValue = decimal.Parse(data.ToString(), CultureInfo.InvariantCulture);
                    break;

                case 57:
                    qrCode.TipPercentage = double.Parse(data.ToString(), CultureInfo.InvariantCulture);
                    break;

                case 58:
                    qrCode.CountryCode = data.ToString();
                    break;

                case 59:
                    qrCode.MerchantName = data.ToString();
                    break;

                case 60:
                    qrCode.MerchantCity = data.ToString();
                    break;

                case 61:
                    qrCode.PostalCode = data.ToString();
                    break;

                case 62:
                    result = ParsingContext.AdditionalDataField;

                    // A repeated id 62 replaces the previous object, and the fields already parsed
                    // into it are lost.
                    qrCode.MerchantAdditionalInformation = new MerchantAdditionalInformation();
                    break;

                case 63:
                    // The value is kept only as text; this class computes no checksum to compare
                    // with it.
                    qrCode.Crc = data.ToString();
                    break;

                case 64:
                    result = ParsingContext.MerchantInformationLanguage;

                    qrCode.MerchantLanguageInformation = new MerchantLanguageInformation();
                    break;

                case var _ when (operatorId >= 80 && operatorId <= 99):
                    result = ParsingContext.Unreserved;

                    qrCode.Unreserved.Add(new EmvDataTemplate
                    {
                        OperatorId = operatorId
                    });
                    break;

                // Ids 65 to 79 land here and are only logged. The result stays Root, so the loop
                // skips their value.
                default:
                    _eventTracker.Diagnostic(Tag, $"Unhandled operator id {operatorId} for context {result}");
                    break;
            }

            return result;
        }

        /// <summary>
        /// Names the object the loop is currently filling: Root for top-level entries, or one of
        /// the four template kinds.
        /// </summary>
        private enum ParsingContext
        {
            Root,
            MerchantInformationLanguage,
            AdditionalDataField,
            OtherMerchantAccountInformationTemplate,
            Unreserved
        }
    }
}
