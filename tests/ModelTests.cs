/*
 * Checks that each model's Update leaves every field as it was when called with no arguments and
 * changes only the named arguments it receives, by comparing a tuple of all properties after each
 * call; the last test covers SimpleStatistic's optional amount.
 */
using Sellerix.PaymentStatistic.DAL.Models;
using Xunit;

namespace Sellerix.PaymentStatistic.DAL.Tests
{
    public class ModelTests
    {
        [Fact]
        public void PaymentUpdateChangesOnlyPassedFields()
        {
            var payment = new Payment(1, 2, 3, 4, 5);
            payment.Update();
            // The long and short casts give the expected tuple the same element types as the
            // property tuple, so Assert.Equal compares them as one tuple type by value.
            Assert.Equal((1L, (short)2, (short)3, 4, 5),
                (payment.UserId, payment.AmountType, payment.PaymentType, payment.Amount, payment.Created));

            payment.Update(amount: 50);
            Assert.Equal((1L, (short)2, (short)3, 50, 5),
                (payment.UserId, payment.AmountType, payment.PaymentType, payment.Amount, payment.Created));
        }

        [Fact]
        public void QuestStatisticUpdateChangesOnlyPassedFields()
        {
            var quest = new QuestStatistic(1, 2, 3, 4);
            quest.Update();
            Assert.Equal((1L, (short)2, (short)3, 4),
                (quest.UserId, quest.QuestId, quest.QuestStatusId, quest.ChangedAt));

            // Passing two of the four fields checks that several named arguments apply together
            // while UserId and QuestId stay 1 and 2.
            quest.Update(questStatusId: 30, changedAt: 40);
            Assert.Equal((1L, (short)2, (short)30, 40),
                (quest.UserId, quest.QuestId, quest.QuestStatusId, quest.ChangedAt));
        }

        [Fact]
        public void CountableItemStatisticUpdateChangesOnlyPassedFields()
        {
            var item = new CountableItemStatistic(1, 2, 3.5f, 4.5f, 5);
            item.Update();
            Assert.Equal((1L, (short)2, 3.5f, 4.5f, 5),
                (item.UserId, item.BaseItemId, item.PrevValue, item.CurrentValue, item.ChangedAt));

            item.Update(prevValue: 4.5f, currentValue: 6.25f);
            Assert.Equal((1L, (short)2, 4.5f, 6.25f, 5),
                (item.UserId, item.BaseItemId, item.PrevValue, item.CurrentValue, item.ChangedAt));
        }

        [Fact]
        public void SimpleStatisticAmountIsSetOnlyWhenGiven()
        {
            var empty = new SimpleStatistic(1, 2);
            // Built without a third argument, Amount is expected to be 0.
            Assert.Equal(((short)1, (byte)2, 0), (empty.AmountType, empty.Action, empty.Amount));

            var statistic = new SimpleStatistic(3, 4, 5);
            // A null amount is expected to keep the earlier Amount of 5 rather than clear it.
            statistic.Update(null);
            Assert.Equal(((short)3, (byte)4, 5), (statistic.AmountType, statistic.Action, statistic.Amount));
        }
    }
}
