/*
 * Entity model keeping an Amount for each pair of AmountType and Action. The two together form its
 * composite key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sellerix.PaymentStatistic.DAL.Models
{
    public class SimpleStatistic
    {
        /// <summary>
        /// The caller supplies the key values because the database does not generate them. Column
        /// Order puts AmountType first in the composite key and Action second.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short AmountType { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte Action { get; set; }
        public int Amount { get; set; }

        public SimpleStatistic() { }

        /// <summary>
        /// Sets only the key pair, so Amount stays at its default of zero.
        /// </summary>
        public SimpleStatistic(short amountType, byte action) => (AmountType, Action) = (amountType, action);

        public SimpleStatistic(short amountType, byte action, int amount) : this(amountType, action) =>
            Update(amount);

        public void Update(int? amount = null)
        {
            if (amount.HasValue) Amount = amount.Value;
        }
    }
}
