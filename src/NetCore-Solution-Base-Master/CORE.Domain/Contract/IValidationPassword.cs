/*
 * Declares a single validation hook for a user's password change, returning nothing.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Contract
{
    public interface IValidationPassword
    {
        void ValidateChangePassword(User user);
    }
}
