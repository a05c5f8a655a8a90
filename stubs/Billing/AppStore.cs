// Stand-in for the app store's billing service, which cannot be reached here: every purchase answers
// unpaid. Only a test's own call to AnswerPaidForTest makes it answer paid.
using System;

namespace Billing
{
    public static class AppStore
    {
        static bool answerPaid;

        public static void AnswerPaidForTest(bool paid) => answerPaid = paid;

        /// <summary>Asks the store for one product; true when it was paid.</summary>
        public static bool Buy(string productId)
        {
            Console.WriteLine("store: " + productId + (answerPaid ? " paid" : " not paid"));
            return answerPaid;
        }
    }
}
