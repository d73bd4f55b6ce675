using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    [Table("Cargo")] // Nome da tabela no banco de dados
    public class Cargo : BaseEntity<Cargo> //classe descrendo de BaseEntity
    {
        #region Campos

        [Key]
        public System.Guid IdCargo { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public decimal Minimo { get; set; }
        public decimal? Maximo { get; set; }
        public decimal Cus { get; set; }
        public decimal? EncargosMaximo { get; set; }
        public decimal? EncargosMax { get; set; }
        public decimal? PenalidadeMaximo { get; set; }
        public bool AcessoSistema { get; set; }
        public bool CargoConfianca { get; set; }
        #endregion

        #region Métodos

        internal override void ValidateCreate(Cargo cargo)
        {
        }

        internal override void ValidateEdit(Cargo cargo)
        {
        }
        #endregion

    }
}
