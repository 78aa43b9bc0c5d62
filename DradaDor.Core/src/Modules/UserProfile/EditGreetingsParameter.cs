/*
 * Carries a greeting together with mandatory and verification flags, held in private readonly
 * fields that only the constructor assigns.
 */
namespace DradaDor.Core.Modules.UserProfile
{
    public class EditGreetingsParameter
    {
        #region Private members

        private readonly string _greeting;
        private readonly bool _isMandatory;
        private readonly bool _doesNeedVerification;

        #endregion

        #region Constructors

        public EditGreetingsParameter(string greeting, bool isMandatory, bool doesNeedVerification)
        {
            _greeting = greeting;
            _isMandatory = isMandatory;
            _doesNeedVerification = doesNeedVerification;
        }

        #endregion
    }
}
