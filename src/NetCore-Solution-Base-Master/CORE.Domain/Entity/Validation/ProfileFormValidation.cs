/*
 * Declares an internal class whose only member is an empty public constructor.
 */
namespace CORE.Domain.Entity.Validation
{
    internal class ProfileFormValidation
    {
        public ProfileFormValidation()
        {
        }
    }
}
