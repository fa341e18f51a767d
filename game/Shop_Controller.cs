/*
 * Keeps itself alive across scene loads and, when Open_Shop runs, adds one shop instance as its
 * child.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
[System.Serializable]
public class Shop_Controller : MonoBehaviour
{
public GameObject shop;
public bool can_open;
public void Start () {
Object.DontDestroyOnLoad(transform.gameObject);
}
public IEnumerator Open_Shop () {
// can_open stays false for the whole 0.8 seconds. Open_Shop itself never checks it.
can_open = false;
yield return new WaitForSeconds(0.4F);
// Find sees only active objects. Renaming the clone lets later calls find it and skip creating a
// duplicate.
if (!GameObject.Find("menu_shop")) {
GameObject menu_shop_clone = Instantiate(shop);
menu_shop_clone.transform.name = "menu_shop";
menu_shop_clone.transform.parent = transform;
}
yield return new WaitForSeconds(0.4F);
can_open = true;
}
public Shop_Controller () {
can_open = true;
}
}
