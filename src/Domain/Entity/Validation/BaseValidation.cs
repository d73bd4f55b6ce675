/*
 * Declares the insert and update default hooks and the create and edit checks that an entity
 * implements.
 */
using System.ComponentModel.DataAnnotations;

namespace CORE.Domain.Entity.Validation
{
    internal interface BaseValidation<TEntity> where TEntity : class
    {
        void SetValueDefaultToInsert();
        void SetValueDefaultToUpdate();
        void ValidateCreate(TEntity entity);
        void ValidateEdit(TEntity entity);
    }
}
