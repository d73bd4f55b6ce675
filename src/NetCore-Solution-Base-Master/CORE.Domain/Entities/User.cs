using CORE.Domain.Contract;
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    public partial class User : BaseEntity<User>, IValidationPassword //classe descrendo de BaseEntity e da interface IValidationPassword
    {
        #region Atributos

        /// <summary>
        /// IsActive is a separate field from the inherited FlActive flag, which is set on insert.
        /// </summary>
        public bool IsActive { get; set; }

        #endregion

    }
}
