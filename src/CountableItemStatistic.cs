/*
 * Entity model holding one user's value change for an item, keeping both the previous and the
 * current value. The full constructor passes its arguments through Update, so construction and
 * later edits share one assignment path.
 */
using System.ComponentModel.DataAnnotations;

namespace Sellerix.PaymentStatistic.DAL.Models
{
    public class CountableItemStatistic
    {
        [Key]
        public long Id { get; set; }
        public long UserId { get; set; }
        public short BaseItemId { get; set; }
        public float PrevValue { get; set; }
        public float CurrentValue { get; set; }
        public int ChangedAt { get; set; }

        public CountableItemStatistic() { }

        public CountableItemStatistic(long userId, short baseItemId, float prevValue, float currentValue,
            int changedAt) : this() =>
            Update(userId, baseItemId, prevValue, currentValue, changedAt);

        /// <summary>
        /// Each argument left null keeps the existing value, so Update(currentValue: 5f) changes
        /// only CurrentValue and does not move the old value into PrevValue. A non-null zero still
        /// overwrites.
        /// </summary>
        public void Update(long? userId = null, short? baseItemId = null, float? prevValue = null,
            float? currentValue = null, int? changedAt = null)
        {
            if (userId.HasValue) UserId = userId.Value;
            if (baseItemId.HasValue) BaseItemId = baseItemId.Value;
            if (prevValue.HasValue) PrevValue = prevValue.Value;
            if (currentValue.HasValue) CurrentValue = currentValue.Value;
            if (changedAt.HasValue) ChangedAt = changedAt.Value;
        }
    }
}
