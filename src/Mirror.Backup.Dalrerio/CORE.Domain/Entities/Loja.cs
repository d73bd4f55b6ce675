using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    public partial class Loja : BaseEntity<Loja>
    {
        [Key]
        public Guid IdLoja { get; set; }
        [Required]
        [StringLength(200)]
        public string Nome { get; set; }
        [Required]
        [StringLength(35)]
        public string CNPJ { get; set; }
        [StringLength(100)]
        public string Descricao { get; set; }
         
        /// <summary>
        /// Set valor default profile para Insert
        /// </summary>
        internal override void SetValueDefaultToInsert()
        {
            base.SetValueDefaultToInsert();
            this.IdLoja = Guid.NewGuid();
        }

        /// <summary>
        /// Realiza as validações para Criar uma nova Loja
        /// </summary>
        /// <param name="loja">Loja</param>
        internal override void ValidateCreate(Loja loja)
        {
            if (loja != null && loja.CNPJ == this.CNPJ)
                throw new FaultException("Já existe uma loja cadastrada com este CNPJ!");
        }

        /// <summary>
        /// Realiza as validações para alterar uma Loja
        /// </summary>
        /// <param name="loja">Loja</param>
        internal override void ValidateEdit(Loja loja)
        {
            if (loja != null && loja.CNPJ == this.CNPJ)
                throw new FaultException("Já existe uma loja cadastrada com este CNPJ!");
        }

        public virtual User USERCreate { get; set; }
        public virtual User USERModification { get; set; }
    }
}
