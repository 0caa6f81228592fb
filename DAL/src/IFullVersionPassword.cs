/*
 * Declares two boolean checks: a login by password text, and password-unset status.
 */
namespace DAL
{
    public interface IFullVersionPassword
    {
        bool LoginToFullVersion(string passwordText);
        bool IsNotFullVersionPasswordSet();
    }
}
