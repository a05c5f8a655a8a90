/*
 * Object pooling. GameObjectPool keeps inactive instances in avaiables and handed-out ones in
 * useds, and tags each instance with a PoolEntityCtrl that holds its EntityType. PoolDict maps
 * each type to its pool and uses that tag to send a released object back to the pool it came from.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameObjectPool
{
    private GameObject prefObj;
    private EntityType entityType;
    private LinkedList<GameObject> avaiables;
    private LinkedList<GameObject> useds;
    private GameObject defParent;

    public GameObjectPool(EntityType entityType, GameObject prefObj, int avaiableCount, GameObject defParent)
    {
        this.defParent = defParent;
        avaiables = new LinkedList<GameObject>();
        useds = new LinkedList<GameObject>();

        this.prefObj = prefObj;
        this.entityType = entityType;

        for (int i = 0; i < avaiableCount; i++)
        {
            CreateAvaiableObject();
        }
    }

    void CreateAvaiableObject()
    {
        // Instances start at the origin with the prefab's rotation and are deactivated straight
        // away, so they stay hidden until they are handed out.
        GameObject newObj = GameObject.Instantiate(prefObj, Vector3.zero, prefObj.transform.rotation);
        newObj.SetActive(false);

        // An existing PoolEntityCtrl on the prefab is reused rather than a second one being added.
        PoolEntityCtrl poolCtrl = newObj.GetComponent<PoolEntityCtrl>();
        if (poolCtrl == null)
        {
            poolCtrl = newObj.AddComponent<PoolEntityCtrl>();
        }
        poolCtrl.EntityType = entityType;

        if (defParent != null)
        {
            // worldPositionStays true keeps the instance at its world position under the parent.
            newObj.transform.SetParent(defParent.transform, true);
        }

        avaiables.AddLast(newObj);
    }

    public GameObject GetObject()
    {
        // An empty pool grows by one instance, so GetObject always returns an object and the pool
        // has no upper limit.
        if (avaiables.Count == 0)
        {
            CreateAvaiableObject();
        }

        // Instances are taken from the end, so the most recently released instance is reused
        // first.
        GameObject obj = avaiables.Last.Value;
        obj.SetActive(true);

        avaiables.RemoveLast();
        useds.AddLast(obj);

        return obj;
    }

    public void ReleaseObject(GameObject obj)
    {
        // LinkedList.Remove returns false without throwing when the object is not in useds.
        useds.Remove(obj);
        avaiables.AddLast(obj);
        obj.SetActive(false);
    }

    public void LogTest()
    {
        Debug.Log(entityType + " Avaiables: " + avaiables.Count + " , Useds: " + useds.Count);
    }
}

public class PoolDict
{
    Dictionary<EntityType, GameObjectPool> dict;

    public PoolDict()
    {
        dict = new Dictionary<EntityType, GameObjectPool>();
    }

    public void CreatePool(EntityType entityType, GameObject prefObj, int entityCount, GameObject defParrent)
    {
        GameObjectPool gopool = new GameObjectPool(entityType, prefObj, entityCount, defParrent);
        // Dictionary.Add throws ArgumentException if a pool already exists for this type.
        dict.Add(entityType, gopool);
    }

    public GameObject GetObject(EntityType type)
    {
        // An unknown type returns null instead of creating a pool.
        if (dict.ContainsKey(type))
        {
            return dict[type].GetObject();
        }

        return null;
    }

    public void ReleaseObject(GameObject obj)
    {
        PoolEntityCtrl entityCtrl = obj.GetComponent<PoolEntityCtrl>();
        // Objects without the tag, or tagged with a type that has no pool, are ignored and stay
        // active.
        if (entityCtrl != null && dict.ContainsKey(entityCtrl.EntityType))
        {
            dict[entityCtrl.EntityType].ReleaseObject(obj);
        }
    }

    public void LogTest(EntityType entityType)
    {
        if (dict.ContainsKey(entityType))
        {
            dict[entityType].LogTest();
        }
    }
}
