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
    public void DropGoods(int perk, Transform aper)
    {
        
        // adrop is 1..100, so perk works as a percent chance.
        int adrop = Random.Range(1, 101);
        if (adrop <= perk)
        {
            Instantiate(goods[Random.Range(0, goods.Length)], aper.position, aper.rotation);
        }
        // Coins get 20 extra points: with perk 30, goods drop on 1–30 and coins on 1–50.
        if (adrop-20 <= perk)
        {
            // The sideways offset keeps the coins apart from the goods and the key.
            Instantiate(coins, new Vector3(aper.position.x - 0.06f, aper.position.y, aper.position.z), aper.rotation);
        }
        // Keys roll separately, at an 8% chance.
        if (Random.Range(1, 101) <= 8)
        {
            Instantiate(keys, new Vector3(aper.position.x + 0.07f, aper.position.y, aper.position.z), aper.rotation);
        }
    }
    public void DNM(Transform aper)
    {
        
            Instantiate(SuperCoins, new Vector3(aper.position.x, aper.position.y-0.05f, aper.position.z), aper.rotation);
        
    }
    public void NM()
    {
    }
}
