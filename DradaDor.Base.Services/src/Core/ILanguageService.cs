/*
 * Exposes one synchronous call that returns the accept-languages value as a string.
 */
using System;

namespace DradaDor.Base.Services.Core
{
    public interface ILanguageService
    {
        String GetAcceptLanguages();
    }
}
