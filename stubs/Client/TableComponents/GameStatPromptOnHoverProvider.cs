// Stand-in for the provider of the table's GameStatPromptOnHover: builds the prompt once, on a new
// GameObject under the given parent, and hands back the same one after.
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class GameStatPromptOnHoverProvider : MonoBehaviour
    {
        private GameStatPromptOnHover created;

        public GameStatPromptOnHover GetOrCreate(Transform parent)
        {
            if (created == null)
            {
                created = new GameObject(nameof(GameStatPromptOnHover)).AddComponent<GameStatPromptOnHover>();
                created.transform.SetParent(parent);
            }

            return created;
        }
    }
}
