/*
 * Describes a screen with a name, a description and an icon, linked to profiles through
 * ProfileXForm. It refuses a create or edit when another Form shares its Descricao.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    [Table("FORM")]
    public partial class Form : BaseEntity<Form>
    {        
        /// <summary>
        /// Starts ProfileXForm empty, so new screens can gain profile links without a null check.
        /// </summary>
        public Form()
        {
            this.ProfileXForm = new HashSet<ProfileXForm>();
        }    

        [Key]
        public int IdForm { get; set; }
        
        [Required, StringLength(200)]
        public string Name { get; set; }

        [Required, StringLength(100)]
        public string Descricao { get; set; }

        [StringLength(100)]
        public string Icon { get; set; }

        public virtual ICollection<ProfileXForm> ProfileXForm { get; set; }

        /// <summary>
        /// Realiza as validações para Criar uma nova Form
        /// </summary>
        /// <param name="form">Form</param>
        internal override void ValidateCreate(Form form)
        {
            // Compares Descricao, not Name. A null argument passes, and two null descriptions
            // count as equal and throw.
            if (form != null && form.Descricao == this.Descricao)
                throw new FaultException("Já existe uma tela cadastrada com este nome!");

        }

        /// <summary>
        /// Realiza as validações para alterar uma Form
        /// </summary>
        /// <param name="form">Form</param>
        internal override void ValidateEdit(Form form)
        {
            // Same rule as ValidateCreate.
            if (form != null && form.Descricao == this.Descricao)
                throw new FaultException("Já existe uma tela cadastrada com este nome!");

        }
    }
}
