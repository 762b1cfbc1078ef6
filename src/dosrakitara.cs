/*
 * A Truck-tagged collider entering this trigger pauses audio, sets time scale to zero and shows
 * Okpanel. OKbtn undoes the pause, replaces the first wolf and array with the second ones and sets
 * the static abc flag.
 */
using UnityEngine;

public class dosrakitara : MonoBehaviour
{
    public GameObject phalawolf, dosrawolf, array, array1;
    public GameObject Okpanel;
    public static bool abc;
    void Start()
    {

    }

    void Update()
    {

    }
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Truck")
        {
            AudioListener.pause = true;
            // With timeScale at 0, Time.deltaTime reads 0, so deltaTime-based timers stall until
            // OKbtn restores 1.
            Time.timeScale = 0;
            Okpanel.SetActive(true);
        }

    }
    public void OKbtn()
    {
        AudioListener.pause = false;
        Time.timeScale = 1;
        Okpanel.SetActive(false);
        array.SetActive(false);
        phalawolf.SetActive(false);
        dosrawolf.SetActive(true);
        array1.SetActive(true);
        abc = true;
    }
}
