/*
 * Declares an internal class containing only an empty public constructor.
 */
namespace CORE.Domain.Entity.Validation
{
    internal class profileValidation
    {
        public profileValidation()
        {
        }
    }
}
