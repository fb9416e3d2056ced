/*
 * Shows the saved classic-mode best score on a wall TextMesh, with a Russian label when the system
 * language is Ukrainian or Russian and English otherwise; with no saved score it hides itself and
 * the paper object.
 */
using UnityEngine;

public class BestScoreOnWall : MonoBehaviour 
{
    public TextMesh textMesh;

    [SerializeField]
    private GameObject paperGO;


    // Use this for initialization
    void Start () 
	{
	    if (PlayerPrefs.HasKey("BestScoreClassic"))
        {
            if (Application.systemLanguage == SystemLanguage.Ukrainian || Application.systemLanguage == SystemLanguage.Russian)
                textMesh.text = "Рекорд: " + PlayerPrefs.GetInt("BestScoreClassic").ToString();
            else 
                textMesh.text = "Best: " + PlayerPrefs.GetInt("BestScoreClassic").ToString();
        }            
        else
        {
            gameObject.SetActive(false);
            paperGO.SetActive(false);
        }            
	}
}
