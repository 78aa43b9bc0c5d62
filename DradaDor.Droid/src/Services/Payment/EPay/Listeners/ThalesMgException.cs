/*
 * An exception that carries a mobile gateway error and the card id it concerns. Its Message is
 * read from that error, so it is null when no error was given.
 */
using System;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    public class ThalesMgException : Exception
    {
        public IMobileGatewayError Error { get; }

        public string DigitalCardId { get; }

        public ThalesMgException()
        {
        }

        public ThalesMgException(IMobileGatewayError error, string digitalCardCardId)
        {
            Error = error;
            DigitalCardId = digitalCardCardId;
        }

        public override string Message => Error?.Message;
    }
}
