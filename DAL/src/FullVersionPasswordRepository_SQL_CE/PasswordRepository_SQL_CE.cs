/*
 * Looks up and updates full-version password rows through one T_DB2Entities context, created with
 * the repository and kept for its lifetime.
 */
using System.Linq;
using Entity;

namespace DAL.FullVersionPasswordRepository_SQL_CE
{
    public class PasswordRepository_SQL_CE : IFullVersionPassword
    {

        private T_DB2Entities _passwordContext;

        public PasswordRepository_SQL_CE()
        {
            _passwordContext = new T_DB2Entities();
        }

        public T_FULL_VERSION_PASSWORDS PasswordRight(string oldPasswordText)
        {
            // Returns the first row whose default password matches, or null when none does.
            return _passwordContext.T_FULL_VERSION_PASSWORDS.FirstOrDefault(c => c.DEFAULT_PASSWORD == oldPasswordText);
        }

        public void ChangePassword(string oldPasswordText, string newPasswordText)
        {
            T_FULL_VERSION_PASSWORDS password = _passwordContext.T_FULL_VERSION_PASSWORDS.FirstOrDefault(c => c.DEFAULT_PASSWORD == oldPasswordText);
            // The new password is written only when a full-version password is already set;
            // SaveChanges runs in either case.
            if (password.FULL_VERSION_PASSWORD != null)
            {
                password.FULL_VERSION_PASSWORD = newPasswordText;
                
            }
            _passwordContext.SaveChanges();
        }

        public bool LoginToFullVersion(string passwordText)
        {
            
            // Joins OEM version rows to password rows by Export_VersionOEM_ID; login succeeds when
            // any joined row carries the given full-version password.
            var pass = from contact in _passwordContext.Export_VersionOEM
                         from order in _passwordContext.T_FULL_VERSION_PASSWORDS
                         where contact.ID == order.Export_VersionOEM_ID && order.FULL_VERSION_PASSWORD == passwordText
                         select new { pocet = contact.Firm };
           if (pass.Any())
           {
               return true;
           }
           return false;
        }

        public bool IsNotFullVersionPasswordSet()
        {
            // True when any row has a null or empty full-version password.
            bool tmp=_passwordContext.T_FULL_VERSION_PASSWORDS.Any(o => string.IsNullOrEmpty(o.FULL_VERSION_PASSWORD));
            return tmp;
        }
    }
}
