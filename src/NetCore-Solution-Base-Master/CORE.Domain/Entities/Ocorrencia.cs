/*
 * Entity mapped to the Ocorrencia table, keyed by an int and tied to a Funcionario through the
 * Guid IdFuncionario.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Ocorrencia")]
    public class Ocorrencia : BaseEntity<Ocorrencia>
    {
        #region Atributos

        [Key]
        public int IdOcorrencia { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// DtOcorrencia is a string, so no date type or format is enforced at this level.
        /// </summary>
        public string DtOcorrencia { get; set; }
        public string Descricao { get; set; }
        public System.Guid IdFuncionario { get; set; }

        [ForeignKey("IdFuncionario")]
        public virtual Funcionario Funcionario { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Both hooks are empty, so no entity rules apply on create or edit.
        /// </summary>
        internal override void ValidateCreate(Ocorrencia ocorrencia)
        {
        }

        internal override void ValidateEdit(Ocorrencia ocorrencia)
        {
        }
        #endregion
    }
}
