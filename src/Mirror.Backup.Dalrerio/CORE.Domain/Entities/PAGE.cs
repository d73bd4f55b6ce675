/*
 * Maps a PAGE row for a menu entry with name, content, URL and icon, optionally placed under a MAP
 * through ID_MAP. It keeps its own creation, modification and active fields instead of using a
 * base class. Insert and update defaults are set by hand, and a create or edit is refused when
 * another page shares the URL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;

namespace CORE.Domain.Entities
{
    [Table("PAGE")]
    public class PAGE
    {        
        [Key]
        public int ID_PAGE { get; set; }

        [StringLength(200), Required]
        public string NAME_MENU { get; set; }

        [Required]
        public string CONTENT  { get; set; }

        [StringLength(100), Required]
        public string URL  { get; set; }

        [StringLength(100), Required]
        public string ICON_PAGE { get; set; }

        public int? ID_MAP { get; set; }

        public virtual MAP MAP { get; set; }

        public DateTime CREATE_DATE { get; set; }

        /// <summary>
        /// NotMapped, so the creating user is kept only in memory and not saved with the row.
        /// </summary>
        [NotMapped]
        public int CREATE_USER { get; set; }

        public DateTime? DATE_MODIFIED { get; set; }
        public int? USER_MODIFIED { get; set; }

        public bool? FL_ACTIVE { get; set; }

        /// <summary>
        /// Set valor default Adicao para Insert
        /// </summary>
        internal void SetValueDefaultToInsert()
        {
            // Resets the modification fields and marks the page active; CREATE_USER is not touched
            // here.
            this.CREATE_DATE = DateTime.Now;
            this.DATE_MODIFIED = null;
            this.USER_MODIFIED = null;
            this.FL_ACTIVE = true;
        }

        /// <summary>
        /// Set valor default Adicao para Atualizar
        /// </summary>
        internal void SetValueDefaultToUpdate()
        {
            // Only the modification date is set; USER_MODIFIED is left to the caller.
            this.DATE_MODIFIED = DateTime.Now;
        }

        /// <summary>
        /// Realiza as validações para Criar uma nova Page
        /// </summary>
        /// <param name="page">Page</param>
        internal void ValidateCreate(PAGE page)
        {
            // A null argument passes, and two null URLs also count as equal and throw.
            if(page != null && page.URL == this.URL )
                throw new FaultException("Já existe um página cadastrada com esta URL!");
          
        }

        /// <summary>
        /// Realiza as validações para alterar uma Page
        /// </summary>
        /// <param name="page">Page</param>
        internal void ValidateEdit(PAGE page)
        {
            // Same rule as ValidateCreate.
            if (page != null && page.URL == this.URL)
                throw new FaultException("Já existe uma página cadastrada com esta URL!");

        }
    }
}
