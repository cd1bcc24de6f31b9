namespace Com.Lanvevex.Iddk.Android
{
	public partial class Iddk2000Apis
	{
	}
}
