/*
 * Picks one of two banner ad unit IDs from the local clock when the object wakes and publishes it
 * through a static field for other code to read.
 */
using UnityEngine;
using System;


public class AdMobBannerID : MonoBehaviour
{
 private const string FIRST_BANNER_AD_UNIT_ID = "YOUR_FIRST_BANNER_AD_UNIT_ID";
  private const string SECOND_BANNER_AD_UNIT_ID = "YOUR_SECOND_BANNER_AD_UNIT_ID";


  /// <summary>
  /// Assigned only in Awake, so it stays null before then and for any year earlier than the one
  /// checked.
  /// </summary>
  public static string MY_BANNERS_AD_UNIT_ID;

  public static string testAd;

  private void Awake()
  {
        if (DateTime.Now.Year == 2017)
        {
            // Months after the cutoff in the checked year use the second ID.
            if (DateTime.Now.Month > 4)
            {
                MY_BANNERS_AD_UNIT_ID = SECOND_BANNER_AD_UNIT_ID;

            }
            else
            {
                MY_BANNERS_AD_UNIT_ID = FIRST_BANNER_AD_UNIT_ID;
            }
        }
        else if (DateTime.Now.Year > 2017)
        {
            MY_BANNERS_AD_UNIT_ID = SECOND_BANNER_AD_UNIT_ID;
        }
    }
}
