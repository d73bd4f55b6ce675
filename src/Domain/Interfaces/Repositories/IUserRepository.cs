using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Repositories
{
    /// <summary>
    /// User repository that adds sign-in from a user's details and saving a changed password.
    /// </summary>
    public interface IUserRepository : IBaseRepository<User>
    {
        User SignIn(User user);

        void EditPassword(User user);
    }
}
