namespace DradaDor.Core.Modules.UserProfile
{
    /// <summary>
    /// Base description of the parameters to forward to the profile edition screens
    /// </summary>
    public class EditMyProfileParameterBase
    {
        #region Getters

        /// <summary>
        /// Set once at construction and read by the edit screens to decide whether the field must
        /// be filled.
        /// </summary>
        public bool IsMandatory { get; }
        public bool DoesNeedVerification { get; }
        #endregion

        /// <summary>
        /// Protected so only specific parameter types for each profile field can be created.
        /// </summary>
        protected EditMyProfileParameterBase(bool isMandatory, bool doesNeedVerification)
        {
            IsMandatory = isMandatory;
            DoesNeedVerification = doesNeedVerification;
        }
    }
}
