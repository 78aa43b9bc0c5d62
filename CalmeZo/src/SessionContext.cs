/*
 * Wraps a native session context and exposes its authentication server URL as a .NET Uri.
 */
using System;
using NativeSessionContext = Ralsalio.Privomex.Sdk.Model.SessionContext;

namespace CalmeZo
{
    public class SessionContext : CalmeZoModel
    {
        public Uri Uri => PlatformUri;

        internal new NativeSessionContext NativeObject => (NativeSessionContext)base.NativeObject;

        internal SessionContext(NativeSessionContext sessionContext) : base(sessionContext) { }

        #region Platform
        /// <summary>
        /// The Uri is built anew on each access. UriKind.Absolute makes the constructor throw
        /// UriFormatException if the server URL is relative or malformed.
        /// </summary>
        Uri PlatformUri => new Uri(this.NativeObject.AuthenticationContext.ServerUrl, UriKind.Absolute);
        #endregion
    }
}
