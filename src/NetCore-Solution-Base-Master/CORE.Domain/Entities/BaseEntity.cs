/*
 * Abstract base that every entity here derives from, supplying audit fields, a nullable active
 * flag and a fixed company id. Services call SetValueDefaultToInsert or SetValueDefaultToUpdate
 * before persisting, then hand a repository result to the subclass's ValidateCreate or
 * ValidateEdit.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    public abstract class BaseEntity<T> where T : class
    {
        #region Métodos Abstratos

        internal abstract void ValidateCreate(T entity);

        internal abstract void ValidateEdit(T entity);

        #endregion

        #region Atributos

        /// <summary>
        /// Read-only and constant: every entity reports company 1.
        /// </summary>
        public int IdCompany
        {
            get { return 1; }
        }

        public DateTime CreateDate { get; set; }
        public int? CreateUser { get; set; }
        public DateTime? DateModified { get; set; }

        [Column("FlActive", TypeName = "bit")]
        [DefaultValue(false)]
        public bool? FlActive { get; set; }

        public int? UserModified { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Marks the record active and stamps CreateDate with local time; CreateUser is left as the
        /// caller set it.
        /// </summary>
        internal virtual void SetValueDefaultToInsert()
        {
            this.CreateDate = DateTime.Now;
            this.FlActive = true;
            this.DateModified = null;
            this.UserModified = null;
        }

        internal virtual void SetValueDefaultToUpdate()
        {
            this.DateModified = DateTime.Now;
        }

        #endregion
    }
}
