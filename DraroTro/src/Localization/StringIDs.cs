namespace DraroTro.Localization
{
    /// <summary>
    /// Localization string resources that are used by DraroTro.dll. Please, use this for create a new provider
    /// that grab this strings for any culture and lang.
    /// </summary>
    public enum StringIDs
    {
        /// <summary>
        /// Message displayed when CheckSecurity function is first run.
        /// </summary>
        Msg_CheckSecurity_FirstRun,

        /// <summary>
        /// Message displayed when CheckSecurity detect system date changed.
        /// </summary>
        Msg_CheckSecurity_SysDateError,

        /// <summary>
        /// Message displayed when DraroTro detect activated demo version.
        /// </summary>
        Msg_CheckSecurity_DemoVersion,

        /// <summary>
        /// Message displayed when DraroTro detect activated full version.
        /// </summary>
        Msg_CheckSecurity_FullVersion,

        /// <summary>
        /// Message displayed when DraroTro detect expired demo version. No more business logic functions can
        /// be performed.
        /// </summary>
        Msg_CheckSecurity_DemoVersionExpired,

        /// <summary>
        /// Message displayed when DraroTro detect expired full version. No more business logic functions
        /// can be performed.
        /// </summary>
        Msg_CheckSecurity_FullVersionExpired,

        /// <summary>
        /// Message displayed when DraroTro detect expired trial. Unknown license type.
        /// </summary>
        Msg_CheckSecurity_AnyVersionExpired,

        /// <summary>
        /// Message displayed when DraroTro detect that application is locked.
        /// </summary>
        Msg_CheckSecurity_ProgramLocked,

        /// <summary>
        /// Message displayed when Reset service begin process of cleaning registry entries
        /// </summary>
        Msg_ServiceReset_ResetOperationBegin,

        /// <summary>
        /// Message displayed when Reset service get the incorrect password from user
        /// </summary>
        Msg_ServiceReset_PasswordIncorect,

        /// <summary>
        /// Message displayed if an exception captured while reseting service is running.
        /// </summary>
        Msg_ServiceReset_ResetOperationFailure,

        /// <summary>
        /// Message displayed when Reset service performs cleaning operation successfully.
        /// </summary>
        Msg_ServiceReset_ResetOperationSucceeded,

        /// <summary>
        /// Massage displayed when DraroTro detect any violation. All business logic functions are locked. DraroTro
        /// will be locked completly.
        /// </summary>
        Msg_Global_SecurityViolationDetected
    }
}
