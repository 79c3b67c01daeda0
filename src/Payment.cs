/*
 * Entity model for a single payment record of a user, with an amount type, a payment type, an
 * integer amount and a Created value. The constructor delegates to Update, which sets only the
 * properties given non-null arguments.
 */
using System.ComponentModel.DataAnnotations;

namespace Sellerix.PaymentStatistic.DAL.Models
{
    public class Payment
    {
        [Key]
        public long Id { get; set; }
        public long UserId { get; set; }
        public short AmountType { get; set; }
        public short PaymentType { get; set; }
        public int Amount { get; set; }
        public int Created { get; set; }

        public Payment() { }

        public Payment(long userId, short amountType, short paymentType, int amount, int created) : this() =>
            Update(userId, amountType, paymentType, amount, created);

        /// <summary>
        /// Omitted arguments leave current values unchanged. Update(amount: 0) passes a non-null
        /// zero, so it does overwrite Amount.
        /// </summary>
        public void Update(long? userId = null, short? amountType = null, short? paymentType = null,
            int? amount = null, int? created = null)
        {
            if (userId.HasValue) UserId = userId.Value;
            if (amountType.HasValue) AmountType = amountType.Value;
            if (paymentType.HasValue) PaymentType = paymentType.Value;
            if (amount.HasValue) Amount = amount.Value;
            if (created.HasValue) Created = created.Value;
        }
    }
}
