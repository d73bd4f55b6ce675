/*
 * Entity mapped to the Cargo table, adding several decimal amounts and two boolean flags to the
 * BaseEntity audit fields.
 */
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Cargo")] // Nome da tabela no banco de dados
    public partial class Cargo : BaseEntity<Cargo> //classe descrendo de BaseEntity
    {
        #region Campos

        public string Descricao { get; set; }
        /// <summary>
        /// Minimo and Cus are non-nullable and read 0 when unset; Maximo and the other amounts may
        /// stay null.
        /// </summary>
        public decimal Minimo { get; set; }
        public decimal? Maximo { get; set; }
        public decimal Cus { get; set; }
        public decimal? EncargosMaximo { get; set; }
        public decimal? EncargosMax { get; set; }
        public decimal? PenalidadeMaximo { get; set; }
        public bool AcessoSistema { get; set; }
        public bool CargoConfianca { get; set; }
        #endregion

    }
}
