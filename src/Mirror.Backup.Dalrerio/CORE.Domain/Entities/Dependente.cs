/*
 * Stores a dependant of a Funcionario, tied by the IdFuncionario foreign key, and gives it a Guid
 * key on insert. Creation requires a name, a birth date and a relationship, while edits accept any
 * values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Dependente")]
    public class Dependente : BaseEntity<Dependente>
    {
        [Key]
        public Guid IdDependente { get; set; }
        public string Nome { get; set; }
        public string NrCPF { get; set; }
        public Guid IdFuncionario { get; set; }
        public DateTime DtNascimento { get; set; }
        public string Parentesco { get; set; }

        [ForeignKey("IdFuncionario")]
        public virtual Funcionario Funcionario { get; set; }

        /// <summary>
        /// Set valor default profile para Insert
        /// </summary>
        internal override void SetValueDefaultToInsert()
        {
            // The base defaults run first. The new Guid then replaces any key the caller supplied,
            // so each inserted dependant gets a fresh id.
            base.SetValueDefaultToInsert();
            this.IdDependente = Guid.NewGuid();
        }

        /// <summary>
        /// Realiza as validações para Criar um novo dependente
        /// </summary>
        /// <param name="dependente">Dependente</param>

        internal override void ValidateCreate(Dependente dependente)
        {
            // The checks read this instance, not the argument, and stop at the first failure, in
            // the order name, birth date, relationship.
            if (String.IsNullOrEmpty(this.Nome))
            {
                throw new System.ServiceModel.FaultException("Informe o nome!");
            }

            // An unset DateTime holds MinValue, so this catches a birth date that was never filled
            // in.
            if (this.DtNascimento == DateTime.MinValue)
            {
                throw new System.ServiceModel.FaultException("Informe a data de nascimento!");
            }

            if (String.IsNullOrEmpty(this.Parentesco))
            {
                throw new System.ServiceModel.FaultException("Informe o grau de parentesco!");
            }
        }

        /// <summary>
        ///  Realiza as validações para alterar o dependente
        /// </summary>
        /// <param name="dependente">Dependente</param>

        internal override void ValidateEdit(Dependente dependente)
        {

        }
    }
}
