/*
 * Declares an internal class with nothing but an empty public constructor.
 */
namespace CORE.Domain.Entity.Validation
{
    internal class UsersValidation
    {
        public UsersValidation()
        {
        }
    }
}
