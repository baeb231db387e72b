// Stand-in for the phone's app store (billing). There is no store here: a purchase is printed
// and answered unpaid. Only a test's own call may make it answer paid.
using UnityEngine;

public static class Store
{
	static bool paying;

	// For tests only: whether the store answers paid from now on.
	public static void AnswerPaidForTest(bool paid)
	{
		paying = paid;
	}

	public static bool Buy(string productId)
	{
		Host.Print("Store: " + productId + (paying ? ", paid" : ", not paid"));
		return paying;
	}
}
