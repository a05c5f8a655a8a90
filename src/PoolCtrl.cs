/*
 * A scene singleton that builds one pool per configured PoolData entry in Awake and forwards get,
 * release and log calls to PoolDict. Instance is null until Awake runs.
 */
using UnityEngine;

public class PoolCtrl : MonoBehaviour {

    public PoolData[] poolDataArray;

    PoolDict poolDict;
    static PoolCtrl instance = null;

    void Awake()
    {
        instance = this;
        poolDict = new PoolDict();

        for (int i = 0; i < poolDataArray.Length; i++)
        {
            EntityType type = poolDataArray[i].entityType;
            GameObject obj = poolDataArray[i].prefObject;
            int initCount = poolDataArray[i].initCount;

            // A repeated entityType in poolDataArray makes Dictionary.Add throw. A null parent
            // leaves pooled objects at the scene root.
            poolDict.CreatePool(type, obj, initCount, null);
        }
    }

    public static PoolCtrl Instance
    {
        get
        {
            return instance;
        }
    }

    public GameObject GetObject(EntityType entityType)
    {
        return poolDict.GetObject(entityType);
    }

    public void ReleaseObject(GameObject obj)
    {
        poolDict.ReleaseObject(obj);
    }

    public void LogTest(EntityType entityType)
    {
        poolDict.LogTest(entityType);
    }
}
