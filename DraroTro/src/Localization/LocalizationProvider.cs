/*
 * Built-in ILocalizationProvider returning fixed Polish messages, one per StringIDs value;
 * SecurityManager starts with an instance of it as its static Localizer.
 */
namespace DraroTro.Localization
{
    public class LocalizationProvider : ILocalizationProvider
    {
        public string GetLocalizedString(StringIDs id)
        {
            // Each case returns a literal; any id without a case, such as a member added to
            // StringIDs later, falls through to the default empty string.
            switch (id)
            {
                case StringIDs.Msg_CheckSecurity_FirstRun:
                    return "Pierwsze uruchomienie programu";
                // Returned on the run whose stored dates fail the date check; its text says the
                // program will be locked.
                case StringIDs.Msg_CheckSecurity_SysDateError:
                    return
                        "Wykryto operację cofnięcia daty systemowej. Program zostanie zablokowany.\r\n" +
                        "W celu jego odblokowania skontaktuj się z autorem oprogramowania.";
                case StringIDs.Msg_CheckSecurity_DemoVersion:
                    return "Aktywowana wersja demo";
                case StringIDs.Msg_CheckSecurity_FullVersion:
                    return "Aktytowana pełna wersja";
                case StringIDs.Msg_CheckSecurity_DemoVersionExpired:
                    return "Licencja demo programu wygasła";
                case StringIDs.Msg_CheckSecurity_FullVersionExpired:
                    return "Licencja komercyjna programu wygasła";
                // Used for a stored EXPIRED mode when the lock flag is not set.
                case StringIDs.Msg_CheckSecurity_AnyVersionExpired:
                    return "Licencja programu wygasła";
                // Returned on later runs once the lock flag is stored, so the wording says the
                // program has been locked.
                case StringIDs.Msg_CheckSecurity_ProgramLocked:
                    return
                        "Wykryto operację cofnięcia daty systemowej. Program został zablokowany.\r\n" +
                        "W celu jego odblokowania skontaktuj się z autorem oprogramowania.";
                case StringIDs.Msg_ServiceReset_ResetOperationBegin:
                    return "-> Rozpoczęto reset zabezpieczeń...";
                case StringIDs.Msg_ServiceReset_PasswordIncorect:
                    return "-> Podane hasło jest nieprawidłowe";
                case StringIDs.Msg_ServiceReset_ResetOperationFailure:
                    return "-> Wystąpił wyjątek podczas próby dokonania resetu zabezpieczeń.";
                case StringIDs.Msg_ServiceReset_ResetOperationSucceeded:
                    return "-> Zabezpieczenia zresetowane pomyślnie";
                // Text of every SecurityViolationDetectedException that SecurityManager raises
                // when its constructor or CheckSecurity fails.
                case StringIDs.Msg_Global_SecurityViolationDetected:
                    return "Wykryto naruszenie zabezpieczeń. Skontaktuj się z autorem oprogramowania.";
                default:
                    return string.Empty;
            }
        }
    }
}
