// Stand-in for the billing plug-in (VoxelBusters.NativePlugins): no store is reached. Every
// purchase is answered unpaid (FAILED) unless a test itself switched the answer to PURCHASED.
using System;
using System.Collections.Generic;

namespace VoxelBusters.NativePlugins
{
    public enum eBillingTransactionState
    {
        PURCHASED,
        FAILED,
        RESTORED
    }

    public enum eBillingTransactionVerificationState
    {
        SUCCESS,
        FAILED
    }

    public class BillingTransaction
    {
        public eBillingTransactionState TransactionState { get; internal set; }
        public eBillingTransactionVerificationState VerificationState { get; internal set; }
        public IDictionary<string, object> OutputReceipt { get; } = new Dictionary<string, object>();
    }

    public static class Billing
    {
        private static bool answerPurchased;

        /// <summary>For tests only: whether the next purchases are answered PURCHASED.</summary>
        public static void AnswerPurchasedInTests(bool purchased) => answerPurchased = purchased;

        public static void BuyProduct(string productId, Action<BillingTransaction> onFinished)
        {
            var transaction = new BillingTransaction();
            transaction.OutputReceipt["productId"] = productId;
            transaction.TransactionState = answerPurchased ? eBillingTransactionState.PURCHASED : eBillingTransactionState.FAILED;
            transaction.VerificationState = answerPurchased
                ? eBillingTransactionVerificationState.SUCCESS
                : eBillingTransactionVerificationState.FAILED;
            onFinished(transaction);
        }
    }
}
