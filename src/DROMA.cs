/*
 * Spawns loot at a given transform: DropGoods rolls chances for a random good, coins and a key,
 * while DNM places one super coin slightly below the point.
 */
using UnityEngine;

public class DROMA : MonoBehaviour
{
    public GameObject[] goods;
    public GameObject coins;
    public GameObject keys;
    public GameObject SuperCoins;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    
    // Update is called once per frame
    void Update()
    {
        
    }
    public void DropGoods(int perk, Transform dropPoint)
    {
        
        // roll is 1..100, so perk works as a percent chance.
        int roll = Random.Range(1, 101);
        if (roll <= perk)
        {
            Instantiate(goods[Random.Range(0, goods.Length)], dropPoint.position, dropPoint.rotation);
        }
        // Coins reuse the same roll with a 20-point margin, so perk 30 drops coins when roll is at
        // most 50, and any goods drop also drops coins.
        if (roll-20 <= perk)
        {
            Instantiate(coins, new Vector3(dropPoint.position.x - 0.06f, dropPoint.position.y, dropPoint.position.z), dropPoint.rotation);
        }
        // The key gets its own roll, an 8 percent chance whatever the perk.
        if (Random.Range(1, 101) <= 8)
        {
            Instantiate(keys, new Vector3(dropPoint.position.x + 0.07f, dropPoint.position.y, dropPoint.position.z), dropPoint.rotation);
        }
    }
    public void DNM(Transform dropPoint)
    {
        
            Instantiate(SuperCoins, new Vector3(dropPoint.position.x, dropPoint.position.y-0.05f, dropPoint.position.z), dropPoint.rotation);
        
    }
    public void NM()
    {
    }
}
