using UnityEngine;

public class SoundScript : MonoBehaviour
{
    //Stone Skips
    public AudioClip RockPlopD;
    public AudioClip RockSkipC;
    public AudioClip RockSkipB;
    public AudioClip RockSkipA;
    public int RandomPlopNum;
    public AudioClip FrogCroakA;
    public AudioClip DeathNoiseSound;
    public AudioClip SpringBoardA;
    public AudioClip SpringBoardB;
    public int RandomSpringNum;
    public float vol;

    // Start is called before the first frame update
    void Start()
    {

    }

    public void PlayPlops()
    {
        AudioClip[] StonePlops = {RockPlopD, RockSkipC, RockSkipB, RockSkipA };
        RandomPlopNum = UnityEngine.Random.Range(0, StonePlops.Length);
        vol = 1f;
        GetComponent<AudioSource>().PlayOneShot(StonePlops[RandomPlopNum], vol);
    }

    private void PlayCroak()
    {
        GetComponent<AudioSource>().PlayOneShot(FrogCroakA, 1f);
    }

    public void PlayDeathNoise()
    {
        GetComponent<AudioSource>().PlayOneShot(DeathNoiseSound, 1f);
    }

    private void PlayBounce()
    {
        AudioClip[] SpringBoardClips = { SpringBoardA, SpringBoardB };
        RandomSpringNum = UnityEngine.Random.Range(0, SpringBoardClips.Length);
        vol = 1f;
        GetComponent<AudioSource>().PlayOneShot(SpringBoardClips[RandomSpringNum], vol);
    }
}
