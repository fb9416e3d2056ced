/*
 * Toggles one assigned aim sprite object on or off; BotShootCollider calls both during aiming.
 */
using UnityEngine;

public class ShowAimSpriteInCan : MonoBehaviour
{
    [SerializeField]
    private GameObject aimSprite;


    public void ShowAimSprite()
    {
        aimSprite.SetActive(true);
    }

    public void HideAimSprite()
    {
        aimSprite.SetActive(false);
    }
}
