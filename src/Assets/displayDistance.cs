using UnityEngine;
using UnityEngine.UI;

public class displayDistance : MonoBehaviour
{
    private MultiplierScript multiplier;
    // Start is called before the first frame update
    void Start()
    {
        multiplier = GameObject.Find("Main Camera").GetComponent<MultiplierScript>();
    }

    // Update is called once per frame
    void Update()
    {
        float distance = (float)System.Math.Round(multiplier.Distance, 2);
        GetComponent<Text>().text = string.Format("Distance: {0}", distance);
    }    
}
