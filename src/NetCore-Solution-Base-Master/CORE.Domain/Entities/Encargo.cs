/*
 * Entity mapped to the Encargo table, keyed by a Guid and linked through IdFuncionario to one
 * Funcionario.
 */
using System;
using CORE.Domain.Entities;
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Encargo")]
    public class Encargo : BaseEntity<Documento>
    {
        [Key]
        public Guid IdEncargo { get; set; }
        public string Nome { get; set; }
        public decimal Valor { get; set; }
        public string TipoMovimentacao { get; set; }
        public Guid IdFuncionario { get; set; }

        [ForeignKey("IdFuncionario")]
        public virtual Funcionario Funcionario { get; set; }

        #region Métodos

        /// <summary>
        /// Base defaults run first, then a new Guid replaces any IdEncargo the caller set, so each
        /// insert gets a fresh key.
        /// </summary>
        internal override void SetValueDefaultToInsert()
        {
            base.SetValueDefaultToInsert();
            this.IdEncargo = Guid.NewGuid();
        }

        /// <summary>
        /// Both validation hooks have empty bodies and take a Documento, matching the generic
        /// argument given to BaseEntity.
        /// </summary>
        internal override void ValidateCreate(Documento entity)
        {           
        }

        internal override void ValidateEdit(Documento entity)
        {           
        }
        #endregion


    }
}
