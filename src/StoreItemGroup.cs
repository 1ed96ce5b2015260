/*
 * Keeps the StoreItem slots of one group and fills the slot at a given index.
 */
using UnityEngine;
using System.Collections.Generic;

public class StoreItemGroup : MonoBehaviour {
    public List<StoreItem> items = new List<StoreItem>();
    public int currentPage;

    public void SetData(int index,StoreData data)
    {
        items[index].SetInfo(data);
    }
}
