/*
 * Maps the ProfileXForm table, whose rows grant one profile access to one form. Each row has four
 * nullable flags for searching, creating, deleting and updating, and records who created and last
 * changed it. Create and edit treat any record passed in as an existing grant for that profile and
 * form.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    [Table("ProfileXForm")] // Nome da tabela no banco de dados
    public class ProfileXForm : BaseEntity<ProfileXForm>
    {
        [Key]
        public int IdProfileXForm { get; set; }

        public int IdProfile { get; set; }

        public int IdForm { get; set; }

        /// <summary>
        /// Each flag is bool?, so null is a third state distinct from false, and readers must
        /// choose how to treat it.
        /// </summary>
        public bool? FlSearch { get; set; }

        public bool? FlCreate { get; set; }

        public bool? FlDelete { get; set; }

        public bool? FlUpdate { get; set; }

        public virtual Form Form { get; set; }

        public virtual Profile Profile { get; set; }

        public virtual User UserCreation { get; set; }

        public virtual User UserModification { get; set; }

        internal override void ValidateCreate(ProfileXForm profileForm)
        {
            // Nothing is compared, so any non-null argument throws.
            if (profileForm != null)
            {
                throw new FaultException("Já existe um acesso cadastrado para este perfil e tela!");
            }
        }

        internal override void ValidateEdit(ProfileXForm profileForm)
        {
            if (profileForm != null)
            {
                throw new FaultException("Já existe um acesso cadastrado para este perfil e tela!");
            }
        }
    }
}
