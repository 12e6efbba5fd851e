/*
 * Destroys each child object of this transform; Unity defers Destroy, so indices stay valid.
 */
using UnityEngine;

public class ClearChildren : MonoBehaviour
{
    public void DestroyChildren()
    {
        for (var i = 0; i < transform.childCount; i++)
        {
            Destroy(transform.GetChild(i).gameObject);
        }
    }
}
