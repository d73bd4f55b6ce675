/*
 * Holds one holiday period for a Funcionario, with start, end and reference-year dates and a note,
 * linked through IdFuncionario.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Ferias")]
    public class Ferias : BaseEntity<Ferias>
    {
        [Key]
        public int IdFerias { get; set; }
        public DateTime DtInicio { get; set; }
        public DateTime DtFim { get; set; }
        public DateTime DtAnoReferencia { get; set; }
        public string Observacao { get; set; }

        public Guid IdFuncionario { get; set; }

        [ForeignKey("IdFuncionario")]
        public virtual Funcionario Funcionario { get; set; }

        /// <summary>
        /// Both validators are empty, so an end date before the start date, or any other values,
        /// still pass.
        /// </summary>
        internal override void ValidateCreate(Ferias ferias)
        {

        }
        internal override void ValidateEdit(Ferias ferias)
        {

        }
    }
}
