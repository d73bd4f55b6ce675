/*
 * Entity mapped to the Loja table, holding a street address and phone as strings on top of the
 * BaseEntity audit fields.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Loja")] // Nome da tabela no banco de dados
    public partial class Loja : BaseEntity<Loja> //classe descrendo de BaseEntity
    {
        #region Campos

        public string Endereco { get; set; }
        public int? Numero { get; set; }
        public string Bairro { get; set; }
        public string Complemento { get; set; }
        public string CEP { get; set; }
        public string Telefone { get; set; }
        /// <summary>
        /// Non-nullable, so certsoma reads 0 when not set, unlike the nullable Numero.
        /// </summary>
        public int certsoma { get; set; }

        #endregion
    }
}
