/*
 * Builds one instance of each of four statistic models, applies a partial Update to each through
 * named arguments, and prints every property afterwards so the effect of each update can be read
 * off the console output.
 */
using System;
using Sellerix.PaymentStatistic.DAL.Models;

var payment = new Payment(42, 1, 2, 100, 1765584000);
payment.Update(amount: 50);
Console.WriteLine($"Payment: UserId={payment.UserId} AmountType={payment.AmountType} " +
    $"PaymentType={payment.PaymentType} Amount={payment.Amount} Created={payment.Created}");

var quest = new QuestStatistic(42, 7, 1, 1765584000);
quest.Update(questStatusId: 2);
Console.WriteLine($"QuestStatistic: UserId={quest.UserId} QuestId={quest.QuestId} " +
    $"QuestStatusId={quest.QuestStatusId} ChangedAt={quest.ChangedAt}");

var item = new CountableItemStatistic(42, 3, 1.5f, 2.5f, 1765584000);
// The prevValue argument repeats the constructor's current value 2.5f, and the new current value
// is 4f, while ChangedAt is not passed.
item.Update(prevValue: 2.5f, currentValue: 4f);
Console.WriteLine($"CountableItemStatistic: UserId={item.UserId} BaseItemId={item.BaseItemId} " +
    $"PrevValue={item.PrevValue} CurrentValue={item.CurrentValue} ChangedAt={item.ChangedAt}");

var simple = new SimpleStatistic(1, 2);
simple.Update(300);
Console.WriteLine($"SimpleStatistic: AmountType={simple.AmountType} Action={simple.Action} Amount={simple.Amount}");
