using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Classe modelo de tabela de referência - Form: Contém os atributos que devem ser preenchidos para cadastro de um novo formulário.
    /// </summary>    
    public partial class Form : BaseEntity<Form> //classe descrendo de BaseEntity
    {
        #region Atributos

        /// <summary>
        /// The string fields may be null. FlMenu is non-nullable, so it stays false unless set.
        /// </summary>
        public string Description { get; set; }
        public string FileForm { get; set; }
        public string Url { get; set; }
        public int? Delay { get; set; }
        public bool FlMenu { get; set; }

        #endregion

    }
}
