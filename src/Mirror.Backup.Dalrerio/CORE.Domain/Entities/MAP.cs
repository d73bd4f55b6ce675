using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    /// <summary>
    /// Not a BaseEntity, so it keeps its own audit columns and default-setting methods.
    /// </summary>
    [Table("MAP")]
    public class MAP
    {        
        [Key]
        public int ID_MAP { get; set; }

        [StringLength(100)]
        public string DESCRIPTION { get; set; }

        public int? ID_PARENT { get; set; }
         
        public DateTime CREATE_DATE { get; set; }
        public int CREATE_USER { get; set; }

        public DateTime? DATE_MODIFIED { get; set; }
        public int? USER_MODIFIED { get; set; }

        public bool? FL_ACTIVE { get; set; }

        public virtual ICollection<PAGE> PAGE { get; set; }

        /// <summary>
        /// Set valor default Adicao para Insert
        /// </summary>
        internal void SetValueDefaultToInsert()
        {
            this.CREATE_DATE = DateTime.Now;
            this.FL_ACTIVE = true;
            this.DATE_MODIFIED = null;
            this.USER_MODIFIED = null;
        }

        /// <summary>
        /// Set valor default Adicao para Atualizar
        /// </summary>
        internal void SetValueDefaultToUpdate()
        {
            this.DATE_MODIFIED = DateTime.Now;
        }

        /// <summary>
        /// Realiza as validações para Criar uma nova MAP
        /// </summary>
        /// <param name="map">MAP</param>
        internal void ValidateCreate(MAP map)
        {
          //Sem Validação
        }

        /// <summary>
        /// Realiza as validações para alterar uma MAP
        /// </summary>
        /// <param name="map">MAP</param>
        internal void ValidateEdit(MAP map)
        {
            //Sem Validação
        }
    }
}
