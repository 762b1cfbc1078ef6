/*
 * When an object tagged Truck collides with this animal, it plays the death animation, disables
 * its box collider, makes the jeep's rigidbody kinematic and clears Forwrd.abc. Update then counts
 * frame time and, after just over two seconds, swaps the canvases and scene objects in one step.
 */
using UnityEngine;

public class WolfandTiger : MonoBehaviour {
    public GameObject Truck;
    public GameObject rcccanvas;
    public GameObject normalcanvas;
    public GameObject shooting;
    float timer;
    bool hit;
    public GameObject stdestination, Array;
    void Start () {
		
	}

	void Update () {
        if(hit == true)
        {
            timer += Time.deltaTime;
            // Resetting timer and hit makes the swap run once per collision.
            if(timer > 2.0f)
            {
                normalcanvas.SetActive(false);
                stdestination.SetActive(true);
                Array.SetActive(true);
                gameObject.GetComponent<Animation>().Stop();
                shooting.SetActive(false);
                Truck.SetActive(true);
                rcccanvas.SetActive(true);
                timer = 0;
                hit = false;
            }
        }
	}
    void OnCollisionEnter(Collision col)
    {
        if(col.gameObject.tag == "Truck")
        {
            Forwrd.abc = false;
            GameObject.Find("jeep").GetComponent<Rigidbody>().isKinematic = true;
            gameObject.GetComponent<Animation>().Play("4LegsDeath");
            gameObject.GetComponent<BoxCollider>().enabled = false;
            hit = true;
        }

    }
}
