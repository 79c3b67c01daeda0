/*
 * Entity model recording a quest status for a user along with ChangedAt. Construction and edits
 * both go through Update, which copies only non-null arguments onto the properties.
 */
using System.ComponentModel.DataAnnotations;

namespace Sellerix.PaymentStatistic.DAL.Models
{
    public class QuestStatistic
    {
        [Key]
        public long Id { get; set; }
        public long UserId { get; set; }
        public short QuestId { get; set; }
        public short QuestStatusId { get; set; }
        public int ChangedAt { get; set; }

        public QuestStatistic() { }
        
        public QuestStatistic(long userId, short questId, short questStatusId, int changedAt) : this() =>
            Update(userId, questId, questStatusId, changedAt);

        /// <summary>
        /// Calling Update() with no arguments changes nothing. Update(questStatusId: 2) sets only
        /// the status and leaves QuestId and ChangedAt as they were.
        /// </summary>
        public void Update(long? userId = null, short? questId = null, short? questStatusId = null,
            int? changedAt = null)
        {
            if (userId.HasValue) UserId = userId.Value;
            if (questId.HasValue) QuestId = questId.Value;
            if (questStatusId.HasValue) QuestStatusId = questStatusId.Value;
            if (changedAt.HasValue) ChangedAt = changedAt.Value;
        }
    }
}
