using System;
using UnityEngine;

/// <summary>
/// One entry of PoolCtrl's pool list: the type, its prefab and how many are made up front.
/// </summary>
[Serializable]
public class PoolData
{
    public EntityType entityType;
    public GameObject prefObject;
    public int initCount;
}
