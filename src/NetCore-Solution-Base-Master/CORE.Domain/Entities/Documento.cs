/*
 * Partial entity holding a single string Img alongside the audit fields and hooks inherited from
 * BaseEntity.
 */
using System;
using CORE.Domain.Entity.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CORE.Domain.Entities
{
    public partial class Documento : BaseEntity<Documento>
    {
        #region Atributos

        public string Img { get; set; }
        public Documento() { }

        #endregion

    }
}
