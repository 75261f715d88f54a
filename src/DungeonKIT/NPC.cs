using UnityEngine;

namespace DungeonKIT
{
    public class NPC : MonoBehaviour
    {
        public DialogConfig dialogConfig;
        public GameObject boxer;
        InteractionTrigger interactionTrigger;

        // Start is called before the first frame update
        void Start()
        {
            // Needs an InteractionTrigger on the same object, which Update reads every frame.
            interactionTrigger = this.GetComponent<InteractionTrigger>();
        }

        // Update is called once per frame
        void Update()
        {
            if (interactionTrigger.inTrigger && InputManager.Interaction)
            {
                // Clearing the press makes one key press open the dialog once.
                InputManager.Interaction = false;
                Interaction();
            }
        }

        void Interaction()
        {
            UIManager.Instance.ShowDialogMenu(dialogConfig);
        }
    }
}
