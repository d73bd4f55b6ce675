using System;
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Documento")]
    public class Documento : BaseEntity<Documento>
    {
        #region Atributos

        [Key]
        public int IdDocumento { get; set; }
        public string Nome { get; set; }
        public string Img { get; set; }
        public System.Guid IdFuncionario { get; set; }

        [ForeignKey("IdFuncionario")]
        public virtual Funcionario Funcionario { get; set; }

        public Documento() { }

        #endregion

        #region Métodos

        internal override void ValidateCreate(Documento Documento)
        {
        }

        internal override void ValidateEdit(Documento Documento)
        {
        }
        #endregion

    }
}
