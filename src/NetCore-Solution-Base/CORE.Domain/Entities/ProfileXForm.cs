using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Classe que faz ligação entre o formulário e o perfil.
    /// </summary> 
    [Table("ProfileXForm")] // Nome da tabela no banco de dados
    public class ProfileXForm : BaseEntity<ProfileXForm> //classe descrendo de BaseEntity
    {
        #region Atributos

        public int IdProfileXForm { get; set; }
        public int IdProfile { get; set; }
        public int IdForm { get; set; }

        #endregion

        #region Métodos

        internal override void ValidateCreate(ProfileXForm profileForm)
        {
        }

        internal override void ValidateEdit(ProfileXForm profileForm)
        {
        }

        #endregion

    }
}
