/*
 * Pools ITMAnimChips objects behind one lazily created shared instance. Callers first set a prefab
 * with SetPrefabToSpawn, then take and give back chips through GetChipFromPool and
 * ReturnChipToPool, which forward to the base pool's GetItem and ReturnItem.
 */
using UnityEngine;

namespace TournamentComponents
{
    public class ITMAnimChipsPool : GenericObjectPool<ITMAnimChips>
    {
        private ITMAnimChips animChipPrefab;
        private static ITMAnimChipsPool? instance;

        public static ITMAnimChipsPool Instance
        {
            get
            {
                instance ??= new ITMAnimChipsPool();
                return instance;
            }
        }

        public void ResetPool()
        {
            // Only empties the list of idle chips; the chip objects themselves are not destroyed
            // here.
            inactiveItemsList.Clear();
        }

        public void SetPrefabToSpawn(ITMAnimChips animatedGameChipPrefab)
        {
            animChipPrefab = animatedGameChipPrefab;
        }

        public ITMAnimChips GetChipFromPool()
        {
            return GetItem();
        }

        public void ReturnChipToPool(ITMAnimChips gameChip)
        {
            ReturnItem(gameChip);
        }

        /// <summary>
        /// Clones whatever prefab was last passed to SetPrefabToSpawn, so that call has to come
        /// before the pool first needs a new chip.
        /// </summary>
        protected override ITMAnimChips CreateItem() => Object.Instantiate(animChipPrefab);
    }
}
