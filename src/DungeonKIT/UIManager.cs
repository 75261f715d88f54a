/*
 * Keeps the HUD in step with PlayerStats: Awake publishes the static Instance, Start fills the
 * texts once, and TakingDamage and Healing call UpdateUI after each change. GameEnd and
 * ShowDialogMenu reveal their panels.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DungeonKIT
{
    public class UIManager : MonoBehaviour
    {
        public static UIManager Instance;

        public Text HPText;
        public Text DEFText;
        public Text damageText;
        public Text moneyText;
        public GameObject endPanel;
        public GameObject dialogPanel;
        public Text dialogText;

        void Awake()
        {
            Instance = this;
        }

        void Start()
        {
            UpdateUI();
        }

        /// <summary>
        /// Writes the player's HP, DEF, damage range and money.
        /// </summary>
        public void UpdateUI()
        {
            PlayerStats stats = PlayerStats.Instance;
            // HP shows as current/max, such as 7/10; damage shows as current-max, such as 1-3 for
            // the starting range.
            HPText.text = stats.HP.current + "/" + stats.HP.max;
            DEFText.text = stats.DEF.ToString();
            damageText.text = stats.damageRange.current + "-" + stats.damageRange.max;
            moneyText.text = stats.money.ToString();
        }

        public void GameEnd()
        {
            endPanel.SetActive(true);
        }

        public void ShowDialogMenu(DialogConfig dialogConfig)
        {
            dialogPanel.SetActive(true);
            dialogText.text = dialogConfig.text;
        }
    }
}
