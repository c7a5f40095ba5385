/// <summary>
/// Global theme choice, which the tests expect to be 1 for surface and 2 for underwater.
/// </summary>
public class StaticVariables {
	public static int kk_theme;
}
