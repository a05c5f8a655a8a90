/*
 * Holds the EntityType tag that GameObjectPool writes on each pooled instance, which PoolDict
 * reads to route its release.
 */
using UnityEngine;

public class PoolEntityCtrl : MonoBehaviour
{
    private EntityType entityType;

    public EntityType EntityType
    {
        get
        {
            return entityType;
        }

        set
        {
            entityType = value;
        }
    }
}
