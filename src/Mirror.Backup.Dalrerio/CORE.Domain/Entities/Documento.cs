/*
 * Records a stored file for a Funcionario by path, name and extension, linked through
 * IdFuncionario.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Documento")]
    public partial class Documento : BaseEntity<Documento>
    {
        [Key]
        public int IdDocumento { get; set; }
        public string Caminho { get; set; }
        public string Nome { get; set; }
        public string Extensao { get; set; }
        public Guid IdFuncionario { get; set; }

        [ForeignKey("IdFuncionario")]
        public virtual Funcionario Funcionario { get; set; }

        /// <summary>
        /// Neither validator checks anything, so any Documento, including one with an empty path or
        /// name, passes create and edit.
        /// </summary>
        internal override void ValidateCreate(Documento documentos)
        {

        }
        internal override void ValidateEdit(Documento documentos)
        {

        }
    }
}
