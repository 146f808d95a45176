using System.Collections.Generic;
using UnityEngine;

namespace TournamentComponents
{
    /// <summary>
    /// Pool of components: GetItem hands out an inactive one or creates one, ReturnItem
    /// deactivates it and keeps it for later.
    /// </summary>
    public abstract class GenericObjectPool<T> where T : Component
    {
        protected readonly List<T> inactiveItemsList = new List<T>();

        protected abstract T CreateItem();

        protected T GetItem()
        {
            T item;
            if (inactiveItemsList.Count > 0)
            {
                item = inactiveItemsList[inactiveItemsList.Count - 1];
                inactiveItemsList.RemoveAt(inactiveItemsList.Count - 1);
            }
            else
            {
                item = CreateItem();
            }

            item.gameObject.SetActive(true);
            return item;
        }

        protected void ReturnItem(T item)
        {
            item.gameObject.SetActive(false);
            inactiveItemsList.Add(item);
        }
    }
}
