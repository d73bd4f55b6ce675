using CORE.Domain.Contract;
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Users")] // Nome da tabela no banco de dados
    public class User : BaseEntity<User>, IValidationPassword //classe descrendo de BaseEntity e da interface IValidationPassword
    {
        #region Atributos

        public int IdUser { get; set; }
        public int IdProfile { get; set; }
        public string Name { get; set; }
        public string Login { get; set; }
        [Column("Passphrase")]
        public string Password { get; set; }
        public bool IsActive { get; set; }

        #endregion

        #region Métodos
        internal override void ValidateCreate(User user)
        {
        }

        internal override void ValidateEdit(User user)
        {
        }
        #endregion

        #region Métodos da Interface

        public void ValidateChangePassword(User user)
        {
        }
        #endregion

    }
}
