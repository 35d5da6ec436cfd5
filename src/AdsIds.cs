/// <summary>
/// Fields are static and writable, so any code may swap ids at runtime.
/// </summary>
public class AdsIds
{
	public static string admobBannerId = "YOUR_ADMOB_BANNER_ID";

	public static string admobFullId = "YOUR_ADMOB_INTERSTITIAL_ID";

	public static string unityId = "YOUR_UNITY_ADS_GAME_ID";

	//game name
	public const string game1= "com.racing.moto.doing";//Bike Racing Moto Highway Traffic Rider Project 3D

	/// <summary>
	/// Const: callers embed this value when they are compiled.
	/// </summary>
	public const string game2= "com.racing.moto.doing";//Bike Racing Moto Highway Traffic Rider Project 3D

	public static string googleAnalysisId = "YOUR_GOOGLE_ANALYTICS_ID";

	public static string chartboostAppId = "YOUR_CHARTBOOST_APP_ID";

	public static string chartboostAppSign = "YOUR_CHARTBOOST_APP_SIGNATURE";
}
