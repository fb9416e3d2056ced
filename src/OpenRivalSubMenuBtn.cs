using UnityEngine;

/// <summary>
/// Класс кнопки перехода в подменю соревнований с ботом.
/// </summary>
public class OpenRivalSubMenuBtn : MonoBehaviour
{
    [SerializeField]
    private GameObject rivalSubMeuPanelGO;
    [SerializeField]
    private BotRevalSubMenuController botRevalSubMenuController;
    [SerializeField]
    private AudioClip tapSound;
    

    /// <summary>
    /// Метод перехода в подменю соревнований с ботом.
    /// </summary>
    public void OpenRivalSubMenu()
    {
        //загрузка ранее сохранённого имени первого игрока
        if (PlayerPrefs.HasKey("SelectedPlayer1Name"))
            botRevalSubMenuController.player1Input.value = PlayerPrefs.GetString("SelectedPlayer1Name");
        //загрузка ранее сохранённого имени бота
        if (PlayerPrefs.HasKey("SelectedPlayer2Name"))
            botRevalSubMenuController.botNameLbl.text = PlayerPrefs.GetString("SelectedPlayer2Name");
        //загрузка ранее сохранённого аватара первого игрока
        if (PlayerPrefs.HasKey("SelectedPlayer1Avatar"))
            botRevalSubMenuController.avatar1Player.spriteName = PlayerPrefs.GetString("SelectedPlayer1Avatar");
        //загрузка ранее сохранённого аватара бота
        if (PlayerPrefs.HasKey("SelectedPlayer2Avatar"))
            botRevalSubMenuController.avatar2Player.spriteName = PlayerPrefs.GetString("SelectedPlayer2Avatar");
            
        // Invoke finds the method by its name string, so renaming _OpenRivalSubMenu breaks this
        // silently. The sound plays at once, while the panel opens 0.5 s later.
        Invoke("_OpenRivalSubMenu", 0.5f);
        audio.PlayOneShot(tapSound);
    }

    /// <summary>
    /// Метод открывающий панель меню соревнований с ботом на сцене MainMenu.
    /// </summary>
    void _OpenRivalSubMenu()
    {
        NGUITools.SetActive(rivalSubMeuPanelGO, true);
    }
}
