// The wallet exception's reasons under the name the card settings use (one enum, two names).
global using VeltalixPayWalletServiceErrorKind = DradaDor.Base.Services.ErrorManagement.Exceptions.VeltalixPayWalletErrorReason;
