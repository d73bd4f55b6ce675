using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Classe modelo de tabela de referência - Profile: Contém os atributos que devem ser preenchidos para cadastro de um novo perfil.
    /// </summary>  
    [Table("Profile")] // Nome da tabela no banco de dados
    public class Profile : BaseEntity<Profile> //classe descrendo de BaseEntity
    {
        #region Atributos

        [Key]
        public int IdProfile { get; set; }
        public string Name { get; set; }
        #endregion

        #region Métodos
        internal override void ValidateCreate(Profile profile)
        {
        }

        internal override void ValidateEdit(Profile profile)
        {
        }
        #endregion

    }
}
