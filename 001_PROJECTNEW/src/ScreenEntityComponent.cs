/*
 * Base for UI entities whose icon is placed at an anchored position, optionally under a reference
 * element, then shown or hidden. Show calls EnableEntity, which calls ShowAnimation; Hide calls
 * HideAnimation. Both animations scale over 0.2 s only when Data.Instance.enableAnimations is on.
 * Passing isDefaultAnimation false just toggles the icon's active state.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Serialization;

// Abstract class for screen entity
public  abstract class ScreenEntityComponent : MonoBehaviour
{
    [SerializeField] protected RectTransform entityIconRectTransform;
    [SerializeField] protected bool isRecyclable;


    public virtual RectTransform Show(Vector2 position, RectTransform referenceElement = null, bool isDefaultAnimation = true)
    {
        // SetParent keeps world scale by default, so localScale is reset to one. The position is
        // then read against the new parent, and SetAsFirstSibling draws the icon behind its
        // siblings.
        if (referenceElement != null) // If reference element is present,
        {
            entityIconRectTransform.SetParent(referenceElement);
            entityIconRectTransform.localScale = Vector3.one;
            entityIconRectTransform.anchoredPosition = position;
            entityIconRectTransform.SetAsFirstSibling();
        }
        else // else set the position
        {
            // Without a reference element, the position is read in the icon's current parent
            // space.
            entityIconRectTransform.anchoredPosition = position;
        }


        EnableEntity(isDefaultAnimation);

        return entityIconRectTransform;
    }

    public virtual void Hide(bool isDefaultAnimation = true)
    {
        if (isDefaultAnimation == true)
        {
            HideAnimation();
        }
        else
        {
            entityIconRectTransform.gameObject.SetActive(false);
        }
    }

    private void EnableEntity(bool isDefaultAnimation = true)
    {
        if (isDefaultAnimation == true)
        {
            ShowAnimation();
        }
        else
        {
            entityIconRectTransform.gameObject.SetActive(true);
        }
    }


    private void ShowAnimation()
    {
        if (entityIconRectTransform == null)
        {
            return;
        }

        // Killing first stops a running hide tween, whose OnComplete would otherwise deactivate
        // the icon right after it is shown.
        entityIconRectTransform.DOKill();

        if (Data.Instance.enableAnimations == true)
        {
            entityIconRectTransform.gameObject.SetActive(true);
            // Pops in from zero to full scale over 0.2 s with OutQuad.
            entityIconRectTransform.localScale = Vector3.zero;
            entityIconRectTransform.DOScale(1f, 0.2f).SetEase(Ease.OutQuad);
        }
        else
        {
            entityIconRectTransform.gameObject.SetActive(true);
            entityIconRectTransform.localScale = Vector3.one;
        }
    }

    private void HideAnimation()
    {
        entityIconRectTransform.DOKill();

        if (Data.Instance.enableAnimations == true)
        {
            // Deactivation waits for OnComplete so the icon stays visible while it shrinks.
            entityIconRectTransform.DOScale(0f, 0.2f).OnComplete(() =>
                                                                  {
                                                                      entityIconRectTransform.gameObject.SetActive(false);
                                                                      return;
                                                                  }).SetEase(Ease.InQuad);
        }
        else
        {
            entityIconRectTransform.gameObject.SetActive(false);
        }
    }


    public void UnparentEntity()
    {
        // Moves the icon back under this component's own transform, undoing the reparenting done
        // in Show.
        entityIconRectTransform.SetParent(transform);
    }

    private RectTransform SpawnEntity()
    {
        if (isRecyclable == true)
        {
            return entityIconRectTransform;
        }
        else
        {
            return Instantiate(entityIconRectTransform);
        }
    }
}
