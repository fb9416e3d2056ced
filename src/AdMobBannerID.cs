using UnityEngine;
using System;


public class AdMobBannerID : MonoBehaviour
{
 /// <summary>
 /// aD is the first ID, Ad the second; the names differ only by case.
 /// </summary>
 private const string MY_BANNERS_aD_UNIT_ID = "YOUR_FIRST_BANNER_AD_UNIT_ID";
  private const string MY_BANNERS_Ad_UNIT_ID = "YOUR_SECOND_BANNER_AD_UNIT_ID";


  public static string MY_BANNERS_AD_UNIT_ID;

  public static string testAd;

  private void Awake()
  {
        // May 2017 onward picks the second ID; before 2017 nothing is assigned, so the field stays
        // null unless set elsewhere.
        if (DateTime.Now.Year == 2017)
        {
            if (DateTime.Now.Month > 4)
            {
                MY_BANNERS_AD_UNIT_ID = MY_BANNERS_Ad_UNIT_ID;

            }
            else
            {
                MY_BANNERS_AD_UNIT_ID = MY_BANNERS_aD_UNIT_ID;
            }
        }
        else if (DateTime.Now.Year > 2017)
        {
            MY_BANNERS_AD_UNIT_ID = MY_BANNERS_Ad_UNIT_ID;
        }
    }
}
