/// <summary>
/// Shared product ids; SelectShark buys the one at index 1.
/// </summary>
public class IntegerInApps {
	public static IntegerInApps Instance = new IntegerInApps();
	public string[] allSkus = {"noads", "unlocksharks", "unlockall"};
}
