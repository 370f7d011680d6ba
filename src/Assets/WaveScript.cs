using UnityEngine;

public class WaveScript : MonoBehaviour
{
    private MultiplierScript multiplier;
    private Vector3 pos;
    public float speed;
    // Start is called before the first frame update
    void Start()
    {
        multiplier = GameObject.Find("Main Camera").GetComponent<MultiplierScript>();

    }

    // Update is called once per frame
    void Update()
    {
        pos = transform.position;
        pos = new Vector3(pos.x - speed * multiplier.SpeedMultiplier * Time.deltaTime, pos.y, pos.z);
        transform.position = pos;
    }
}
