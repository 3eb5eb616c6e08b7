using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// The component on the AdMobAdManager object, which the menu keeps across scenes.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour
{
}
