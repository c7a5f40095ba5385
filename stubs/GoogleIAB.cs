// Stand-in for Google's in-app billing: it never pays, so nothing is unlocked.
public static class GoogleIAB {
	public static string lastSku;
	public static void purchaseProduct(string sku) {
		lastSku = sku;
		System.Console.WriteLine(sku + " not paid");
	}
}
